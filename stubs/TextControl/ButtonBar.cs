// Stand-in for the text-control library that HtmlEditor imports: the font bar, whose first two
// controls pick the font name and size of the selection of the TextControl that holds the bar.
using System.Drawing;
using System.Windows.Forms;

namespace TXTextControl
{
    public class ButtonBar : UserControl
    {
        private readonly ComboBox fontNameBox = new ComboBox();
        private readonly ComboBox fontSizeBox = new ComboBox();
        internal TextControl TextControl;

        public ButtonBar()
        {
            fontNameBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fontSizeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fontNameBox.SetBounds(2, 2, 160, 24);
            fontSizeBox.SetBounds(166, 2, 50, 24);
            foreach (FontFamily family in FontFamily.Families)
            {
                fontNameBox.Items.Add(family.Name);
            }
            fontSizeBox.Items.AddRange(new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "28", "36", "48", "72" });
            fontNameBox.SelectedIndexChanged += (sender, e) => { if (TextControl != null) TextControl.Selection.FontName = fontNameBox.Text; };
            fontSizeBox.SelectedIndexChanged += (sender, e) => { if (TextControl != null) TextControl.Selection.FontSize = int.Parse(fontSizeBox.Text); };
            Controls.Add(fontNameBox);
            Controls.Add(fontSizeBox);
            // A press on a picker is a press on the bar.
            foreach (Control picker in Controls)
            {
                picker.MouseDown += (sender, e) => OnMouseDown(e);
            }
            Size = new Size(220, 28);
        }
    }
}
