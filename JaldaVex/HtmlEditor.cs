/*
 * Wraps a TextControl rich-text editor as a WinForms user control that loads and saves HTML, adds
 * text-colour, background-colour and picture buttons beside its button bar, and re-raises the
 * editor's events as its own. Loading goes through SetHtml, which sizes bare img tags, wraps
 * fragments in html and body with a font size, and expands the media-folder placeholder to
 * mediaFolder. Saving goes through GetHtml, which writes base64-embedded images to files in that
 * folder, turns the folder path back into the placeholder, strips numeric width and height
 * attributes and collects picture file names into _pictureIds. Inserted pictures are copied into
 * the same folder under GUID names, so mediaFolder is state shared by insertion, loading and
 * saving. When IsPremiumVersion is false, the colour and picture buttons raise CheckPremiumVersion
 * instead of acting, a mouse press on the button bar raises it as well, and drops onto the editor
 * report no effect.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TXTextControl;

namespace JaldaVex
{
    [DesignerGenerated]
    public partial class HtmlEditor : UserControl
    {

        /// <summary>
        /// Raised with the image's file name when an image in the editor is double-clicked, not on
        /// a single click.
        /// </summary>
        public event OnImageClickedEventHandler OnImageClicked;
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Raised for three editor events: TextChanged, PageChanged and Changed all forward here
        /// with the editor as sender.
        /// </summary>
        public event TextChangedEventHandler TextChanged;
        public event LinkClickedEventHandler LinkClicked;
        public event GotFocusEventHandler GotFocus;
        public event MouseClickEventHandler MouseClick;
        public event KeyDownEventHandler KeyDown;
        public event KeyUpEventHandler KeyUp;
        public event ChangedEventHandler Changed;
        public event TextContextMenuOpeningEventHandler TextContextMenuOpening;
        /// <summary>
        /// Raised when a user without the premium flag presses the button bar, uses a colour or
        /// picture button, or tries a gated feature; the handler decides what to show.
        /// </summary>
        public event CheckPremiumVersionEventHandler CheckPremiumVersion;
        /// <summary>
        /// Folder where pictures are stored and that replaces the media placeholder on load; empty
        /// means the fallback folders chosen in LoadFileIntoMediaFolder and LoadAndSaveImage.
        /// </summary>
        private string mediaFolder = "";
        /// <summary>
        /// '#'-separated list of picture file names found by the last GetHtml call, for example
        /// "a.png#b.jpg"; read through GetPictureIds.
        /// </summary>
        private string _pictureIds = "";
        /// <summary>
        /// Sets scroll bars and millimetre page units after the designer has built the child
        /// controls, and puts the editor back at (5, 40) below the toolbars.
        /// </summary>
        public HtmlEditor()
        {
            InitializeComponent();
            TextControl1.ScrollBars = ScrollBars.Both;
            TextControl1.PageUnit = MeasuringUnit.Millimeter;
            TextControl1.Location = new Point(5, 40);
        }
        private void ButtonBar1_Click(object sender, EventArgs e)
        {
        }
        private void ButtonBar1_MouseHover(object sender, EventArgs e)
        {
        }
        private void ButtonBar1_MouseClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Only raises CheckPremiumVersion; it does not cancel the press, so the button bar still
        /// handles the click.
        /// </summary>
        private void ButtonBar1_MouseDown(object sender, MouseEventArgs e)
        {
            if (!_IsPremiumVersion)
            {
                CheckPremiumVersion?.Invoke();
            }
        }
        /// <summary>
        /// Gated on the premium flag: non-premium users trigger CheckPremiumVersion, everyone else
        /// gets the file dialog in InsertImage.
        /// </summary>
        private void imageButton_Click(object sender, EventArgs e)
        {
            if (!_IsPremiumVersion)
            {
                CheckPremiumVersion?.Invoke();
            }
            else
            {
                InsertImage();
            }
        }
        /// <summary>
        /// After a colour is picked, the button's ForeColor keeps the choice, its tooltip shows the
        /// colour name and the editor's input format takes it as text colour; cancelling the dialog
        /// changes nothing and any exception is swallowed.
        /// </summary>
        private void colorButton_Click(object sender, EventArgs e)
        {
            if (!_IsPremiumVersion)
            {
                CheckPremiumVersion?.Invoke();
            }
            else
            {
                try
                {
                    using (ColorDialog dialog = new ColorDialog())
                    {
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            colorButton.ForeColor = dialog.Color;
                            // Color.ToString gives text like "Color [Red]", so removing "Color"
                            // leaves " [Red]" for the tooltip; the second Replace does the same
                            // for a text containing "Farbe".
                            string colorName = colorButton.ForeColor.ToString();
                            colorName = colorName.Replace("Color", "");
                            colorName = colorName.Replace("Farbe", "");
                            colorButton.ToolTipText = colorName;
                            TextControl1.InputFormat.TextColor = colorButton.ForeColor;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Same flow as colorButton_Click, but the chosen colour goes to the input format's
        /// background colour; the button's ForeColor still records the choice so its tooltip can be
        /// built from it.
        /// </summary>
        private void backColorButton_Click(object sender, EventArgs e)
        {
            if (!_IsPremiumVersion)
            {
                CheckPremiumVersion?.Invoke();
            }
            else
            {
                try
                {
                    using (ColorDialog dialog = new ColorDialog())
                    {
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            backColorButton.ForeColor = dialog.Color;
                            string colorName = backColorButton.ForeColor.ToString();
                            colorName = colorName.Replace("Color", "");
                            colorName = colorName.Replace("Farbe", "");
                            backColorButton.ToolTipText = colorName;
                            TextControl1.InputFormat.TextBackColor = backColorButton.ForeColor;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Gate for the colour, background, picture and drag-drop features; false by default until
        /// the host sets IsPremiumVersion.
        /// </summary>
        private bool _IsPremiumVersion;
        public bool IsPremiumVersion
        {
            get { return _IsPremiumVersion; }
            set { _IsPremiumVersion = value; }
        }

        /// <summary>
        /// The getter reads only ButtonBar1; the setter shows or hides both bars and moves the
        /// editor to fill the space left over.
        /// </summary>
        public bool VisibleToolBar
        {
            get { return ButtonBar1.Visible; }
            set
            {
                ButtonBar1.Visible = value;
                toolStrip1.Visible = value;
                if (toolStrip1.Visible)
                {
                    // With a 25-pixel strip the editor starts at 33 and, in a 400-pixel-high
                    // control, gets a height of 400 - 25 - 8 = 367.
                    TextControl1.Top = toolStrip1.Height + 8;
                    TextControl1.Height = this.Height - toolStrip1.Height - 8;
                }
                else
                {
                    // With the bars hidden the editor starts at 4 and takes the rest of the
                    // control's height.
                    TextControl1.Top = 4;
                    TextControl1.Height = this.Height - 4;
                }
            }
        }

        /// <summary>
        /// Enables or disables both bars together; the getter reports only ButtonBar1's state.
        /// </summary>
        public bool EnableToolBar
        {
            get { return ButtonBar1.Enabled; }
            set
            {
                ButtonBar1.Enabled = value;
                toolStrip1.Enabled = value;
            }
        }
        /// <summary>
        /// Disables the first two child controls of the button bar; with fewer than two children
        /// nothing happens.
        /// </summary>
        public void DisableFontBar()
        {
            if (ButtonBar1.Controls.Count >= 2)
            {
                ButtonBar1.Controls[0].Enabled = false;
                ButtonBar1.Controls[1].Enabled = false;
            }
        }
        public ContextMenuStrip SetContextMenu
        {
            get { return TextControl1.ContextMenuStrip; }
            set { TextControl1.ContextMenuStrip = value; }
        }
        /// <summary>
        /// Only meaningful after GetHtml, which clears and refills the list.
        /// </summary>
        public string GetPictureIds()
        {
            return _pictureIds;
  
        }
        /// <summary>
        /// Copies the chosen picture into the media folder and appends an img tag for the copy, so
        /// the document refers to the copy and not the original file.
        /// </summary>
        public void InsertImage()
        {
            string fileFullName = "";
            using (OpenFileDialog file = new OpenFileDialog())
            {
                file.Filter = "Picture files (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
                if (file.ShowDialog(this) == DialogResult.OK)
                {
                    fileFullName = file.FileName;
                }
            }
            // A cancelled dialog leaves the name empty; LoadFileIntoMediaFolder then returns an
            // empty string and nothing is inserted.
            fileFullName = LoadFileIntoMediaFolder(fileFullName);
            if (!string.IsNullOrEmpty(fileFullName))
            {
                var imgFile = new Bitmap(fileFullName);
                int width = 0;
                int height = 0;
                // Pictures wider than the control's width minus 40 are shrunk to that width
                // keeping their aspect ratio: with Width 640 and a 1200x800 picture, width = 600
                // and height = round(800 / 1200 * 600) = 400.
                if (imgFile.Size.Width > (Width - 40))
                {
                    width = (Width - 40);
                    height = (int)Math.Round((double)imgFile.Size.Height / imgFile.Size.Width * width);
                }
                // The bitmap is only needed for its size; it is disposed before the tag is
                // appended. Narrower pictures keep width and height at 0, which makes
                // EmbedImageMarker omit the size attributes.
                imgFile.Dispose();
                EmbedImageMarker(fileFullName, width, height);
            }
        }
        /// <summary>
        /// Saves the editor as HTML, then post-processes it; _pictureIds is cleared first because
        /// ReplaceBase64Images refills it by appending.
        /// </summary>
        public string GetHtml()
        {
            string value = "";
            TextControl1.Save(out value, StringStreamType.HTMLFormat);
            _pictureIds = "";
            return ReplaceBase64Images(value);
        }
        /// <summary>
        /// Rewrites the HTML before loading it and returns the text actually loaded, so callers can
        /// see the changes.
        /// </summary>
        public string SetHtml(string value)
        {
            // The 450 is replaced by the control's width minus 40, e.g. Width 640 gives <img
            // width="600" height="auto" ; this is applied to every img tag only when the text has
            // img tags and no width= or height= anywhere.
            string stylePicture = "<img width=\"450\" height=\"auto\" ";
            stylePicture = stylePicture.Replace("450", (Width - 40).ToString());
            if (value.Contains("<img") && !value.Contains("width=") && !value.Contains("height="))
            {
                value = value.Replace("<img ", stylePicture);
            }
            // The editor's current font size becomes the body font size, e.g. 10 gives
            // style="font-size:10pt;".
            string textFontSize = TextControl1.Font.Size.ToString();
            // A fragment without <html> is wrapped in html and body tags carrying that font size.
            if (!value.Contains("<html>"))
            {
                value = "<html><body style=\"font-size:" + textFontSize + "pt;\">" + value + "</body></html>";
            }
            // A plain <body> tag in full documents gets the same font-size style.
            if (value.Contains("<body>") && !value.Contains("<body style=\"font-size:\""))
            {
                value = value.Replace("<body>", "<body style=\"font-size:" + textFontSize + "pt;\">");
            }
            if (!value.Contains("font-size:"))
            {
                value = value.Replace("<body>", "<body style=\"font-size:" + textFontSize + "pt;\">");
            }
            // Both placeholder spellings expand to the media folder with forward slashes,
            // reversing what ReplaceBase64Images writes on save.
            value = value.Replace("###_MEDIA_FOLDER_###", mediaFolder.Replace("\\", "/"));
            value = value.Replace("### MEDIA FOLDER ###", mediaFolder.Replace("\\", "/"));
            TextControl1.Load(value, StringStreamType.HTMLFormat);
            return value;
        }
        /// <summary>
        /// Checks only the plain text length of the editor.
        /// </summary>
        public bool HasContent()
        {
            return TextControl1.Text.Length > 0;
        }
        /// <summary>
        /// Must be set before inserting, loading or saving pictures so they use the same folder;
        /// file names are joined to it by plain concatenation, so it needs a trailing separator.
        /// </summary>
        public void SetMediaFolder(string value)
        {
            mediaFolder = value;
        }
        /// <summary>
        /// Ignores the format and reports whether the editor can paste anything.
        /// </summary>
        public object CanPaste(DataFormats.Format clipFormat)
        {
            return TextControl1.CanPaste;
        }
        /// <summary>
        /// Acts only for the bitmap clipboard format, and then pastes as RTF; other formats do
        /// nothing.
        /// </summary>
        public void Paste(DataFormats.Format clipFormat)
        {
            if (clipFormat.Name == DataFormats.Bitmap)
            {
                TextControl1.Paste(ClipboardFormat.RTF);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string SelectedText
        {
            get
            {
                // Like the other selection properties below, this returns a default value when the
                // editor has no Selection object and ignores writes in that case.
                return TextControl1.Selection != null ? TextControl1.Selection.Text : "";
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.Text = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int SelectionLength
        {
            get
            {
                return TextControl1.Selection != null ? TextControl1.Selection.Length : 0;
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.Length = value;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int SelectionStart
        {
            get
            {
                return TextControl1.Selection != null ? TextControl1.Selection.Start : 0;
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.Start = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int SelectionFontSize
        {
            get
            {
                return TextControl1.Selection != null ? TextControl1.Selection.FontSize : 0;
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.FontSize = value;
                }
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectionFontName
        {
            get
            {
                return TextControl1.Selection != null ? TextControl1.Selection.FontName : "";
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.FontName = value;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double PageSizeWidth
        {
            get
            {
                return TextControl1.PageSize.Width;
            }
            set
            {
                TextControl1.PageSize.Width = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double PageSizeHeight
        {
            get
            {
                return TextControl1.PageSize.Height;
            }
            set
            {
                TextControl1.PageSize.Height = value;
            }
        }
        public override string Text
        {
            get
            {
                return TextControl1.Text;
            }
            set
            {
                TextControl1.Text = value;
            }
        }
        public override bool AllowDrop
        {
            get { return TextControl1.AllowDrop; }
            set { TextControl1.AllowDrop = value; }
        }
        public override Font Font
        {
            get { return TextControl1.Font; }
            set { TextControl1.Font = value; }
        }
        /// <summary>
        /// Values are clamped to 10–400 before zooming: 500 becomes 400 and 5 becomes 10.
        /// </summary>
        public int ZoomFactor
        {
            get { return TextControl1.ZoomFactor; }
            set
            {
                if (value > 400)
                {
                    value = 400;
                }
                if (value < 10)
                {
                    value = 10;
                }
                TextControl1.Zoom(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Color SelectionBackColor
        {
            get
            {
                // new Color() is the empty colour, so callers can test IsEmpty to detect the
                // missing selection.
                return TextControl1.Selection != null ? TextControl1.Selection.TextBackColor : new Color();
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.TextBackColor = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Color SelectionColor
        {
            get
            {
                return TextControl1.Selection != null ? TextControl1.Selection.ForeColor : new Color();
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.ForeColor = value;
                }
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Font SelectionFont
        {
            // The getter builds a new Font from the selection's name and size each time, or
            // returns null without a selection.
            get
            {
                if (TextControl1.Selection != null)
                {
                    return new Font(TextControl1.Selection.FontName, TextControl1.Selection.FontSize);
                }
                return null;
            }
            set
            {
                if (TextControl1.Selection != null)
                {
                    TextControl1.Selection.FontName = value.Name;
                }
                if (TextControl1.Selection != null)
                {
                    // The size is rounded to a whole number with Math.Round's default rounding to
                    // even, so 10.5 becomes 10 and 11.5 becomes 12.
                    TextControl1.Selection.FontSize = (int)Math.Round(value.Size);
                }
            }
        }
        public bool Enabled
        {
            get { return TextControl1.Enabled; }
            set { TextControl1.Enabled = value; }
        }
        public bool CanUndo
        {
            get { return TextControl1.CanUndo; }
        }
        public bool CanRedo
        {
            get { return TextControl1.CanRedo; }
        }
        public void Undo()
        {
            if (TextControl1.CanUndo)
            {
                TextControl1.Undo();
            }
        }
        public void Redo()
        {
            if (TextControl1.CanRedo)
            {
                TextControl1.Redo();
            }
        }
        /// <summary>
        /// Cuts only when some text is selected; any exception from the editor or clipboard is
        /// swallowed.
        /// </summary>
        public void Cut()
        {
            try
            {
                if (SelectedText.Length > 0)
                {
                    TextControl1.Cut();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies only when some text is selected; exceptions are swallowed.
        /// </summary>
        public void Copy()
        {
            try
            {
                if (SelectedText.Length > 0)
                {
                    TextControl1.Copy();
                }
            }
            catch (Exception)
            {
            }
        }
        public void Paste()
        {
            try
            {
                TextControl1.Paste();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// True makes the editor read-only and disables and hides both bars; false reverses all of
        /// these.
        /// </summary>
        public bool Protect
        {
            get { return TextControl1.EditMode == EditMode.ReadOnly; }
            set
            {
                TextControl1.EditMode = (value) ? EditMode.ReadOnly : EditMode.ReadWrite;
                TextControl1.ButtonBar.Enabled = !value;
                ButtonBar1.Enabled = !value;
                toolStrip1.Enabled = !value;
                ButtonBar1.Visible = !value;
                toolStrip1.Visible = !value;
            }
        }
        /// <summary>
        /// Focuses the editor and puts the caret at the end, but before a trailing line break: for
        /// "abc\r\n" (length 5) the caret goes to 3, for "abc" to 3 as well.
        /// </summary>
        public void Focus()
        {
            TextControl1.Select();
            if (TextControl1.Text.Length > 0)
            {
                if (TextControl1.Text.EndsWith("\r\n"))
                {
                    TextControl1.Select(TextControl1.Text.Length - 2, 0);
                }
                else if (TextControl1.Text.EndsWith("\r"))
                {
                    TextControl1.Select(TextControl1.Text.Length - 1, 0);
                }
                else if (TextControl1.Text.EndsWith("\n"))
                {
                    TextControl1.Select(TextControl1.Text.Length - 1, 0);
                }
                else
                    TextControl1.Select(TextControl1.Text.Length, 0);
            }
        }
        /// <summary>
        /// Focuses the editor and puts the caret at the very start.
        /// </summary>
        public void SetFocus()
        {
            TextControl1.Select();
            TextControl1.Select(0, 0);
        }
        public override void ResetText()
        {
            TextControl1.ResetText();
        }
        public void DeselectAll()
        {
            TextControl1.Selection.Length = 0;
        }
        public void SelectAll()
        {
            TextControl1.SelectAll();
        }
        public void SelectText()
        {
            TextControl1.Select();
        }
        public void SelectText(int start, int length)
        {
            TextControl1.Select(start, length);
        }
        /// <summary>
        /// Plain text is appended without an undo step, unlike AppendHtml.
        /// </summary>
        public void AppendText(string value)
        {
            TextControl1.Append(value, StringStreamType.PlainText, AppendSettings.None);
        }
        public void AppendHtml(string value)
        {
            TextControl1.Append(value, StringStreamType.HTMLFormat, AppendSettings.AllowUndo);
        }
        private void TextControl1_ImageDoubleClicked(object sender, ImageEventArgs e)
        {
            OnImageClicked?.Invoke(e.Image.FileName);
        }

        public delegate void OnImageClickedEventHandler(string fullFileName);
        private void TextControl1_ImageClicked(object sender, ImageEventArgs e)
        {
        }
        /// <summary>
        /// Runs for each new image: images are set to save by file name, and the image is scaled
        /// down when it is at least as wide as the control's width minus 40.
        /// </summary>
        private void TextControl1_ImageCreated(object sender, ImageEventArgs e)
        {
            e.Image.SaveMode = ImageSaveMode.Filename;
            Graphics graphics = TextControl1.CreateGraphics();
            // 1440 twips per inch divided by the screen DPI gives twips per pixel, e.g. 1440 / 96
            // = 15, used to turn the image width into pixels.
            Single exactTwipsPerPixel = (Single)((double)1440 / graphics.DpiX);
            graphics.Dispose();
            int twipsPerPixel = (int)Math.Round(exactTwipsPerPixel);
            // With 15 twips per pixel and Width 640, a 12000-twip image is 800 pixels; 800 >= 600
            // gives a scale of 600 / 800 * 100 = 75 percent on both axes.
            if (Single.Parse((e.Image.Size.Width / (double)twipsPerPixel).ToString()) >= (Width - 40))
            {
                var scaleWidth = (Width - 40) / Single.Parse((e.Image.Size.Width / (double)twipsPerPixel).ToString()) * 100;
                e.Image.VerticalScaling = Convert.ToInt32(scaleWidth);
                e.Image.HorizontalScaling = Convert.ToInt32(scaleWidth);
            }
            else
            {
                // Smaller images are reset to full size on both axes.
                e.Image.VerticalScaling = 100;
                e.Image.HorizontalScaling = 100;
            }
        }
        private void TextControl1_ImageRightClicked(object sender, ImageEventArgs e)
        {
        }
        private void TextControl1_SelectionChanged(object sender, EventArgs e)
        {
            SelectionChanged?.Invoke(sender, e);
        }
        private void TextControl1_TextChanged(object sender, EventArgs e)
        {
            TextChanged?.Invoke(sender, e);
        }
        private void TextControl1_PageChanged(object sender, EventArgs e)
        {
            TextChanged?.Invoke(sender, e);
        }
        private void TextControl1_GotFocus(object sender, EventArgs e)
        {
            GotFocus?.Invoke(sender, e);
        }
        private void TextControl1_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(sender, e);
        }
        private void TextControl1_MouseClick(object sender, MouseEventArgs e)
        {
            MouseClick?.Invoke(sender, e);
        }
        private void TextControl1_KeyUp(object sender, KeyEventArgs e)
        {
            KeyUp?.Invoke(sender, e);
        }
        private void TextControl1_Changed(object sender, EventArgs e)
        {
            TextChanged?.Invoke(sender, e);
        }
        private void TextControl1_ContextMenuChanged(object sender, EventArgs e)
        {
        }
        private void TextControl1_DoubleClick(object sender, EventArgs e)
        {
        }
        private void TextControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void TextControl1_TextContextMenuOpening(object sender, TextContextMenuEventArgs e)
        {
        }
        private void TextControl1_AcceptsTabChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Alias for Text, which reads and writes the editor's plain text.
        /// </summary>
        public string BodyText { get { return this.Text; } set { this.Text = value; } }
        private string _DocumentText;
        public string DocumentText { get { return _DocumentText; } set { _DocumentText = value; } }
        private Color _EditorBackColor;
        public Color EditorBackColor { get { return _EditorBackColor; } set { _EditorBackColor = value; } }
        private Color _EditorForeColor;
        public Color EditorForeColor { get { return _EditorForeColor; } set { _EditorForeColor = value; } }
        private int _FontSize;
        public int FontSize { get { return _FontSize; } set { _FontSize = value; } }
        private string _Html;
        public string Html { get { return _Html; } set { _Html = value; } }

        /// <summary>
        /// Copies the file into the media folder under a new 32-character GUID name with the
        /// original extension and returns the new full path, or an empty string if the source or
        /// folder is missing or the copy is not found afterwards.
        /// </summary>
        private string LoadFileIntoMediaFolder(string fullFileName)
        {
            if (File.Exists(fullFileName))
            {
                string path = mediaFolder;
                // Without a media folder, a subfolder of the application's startup folder is used
                // and created on demand; that path already ends with a separator.
                if (path.Length == 0)
                {
                    path = Path.Combine(Application.StartupPath, "Media_Test") + Path.DirectorySeparatorChar;
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
                if (Directory.Exists(path))
                {
                    string destination = Guid.NewGuid().ToString("N");
                    string fileExtension = Path.GetExtension(fullFileName);
                    string destinationFullName = path + destination + fileExtension;
                    // Overwrite is allowed, though a fresh GUID name makes a clash unlikely; copy
                    // failures throw to the caller.
                    File.Copy(fullFileName, destinationFullName, true);
                    if (File.Exists(destinationFullName))
                    {
                        return destinationFullName;
                    }
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Appends the tag as HTML with undo allowed; the size is written only when both width and
        /// height are positive, otherwise the editor decides the size.
        /// </summary>
        private void EmbedImageMarker(string fullFileName, int width, int height)
        {
            if (width > 0 && height > 0)
            {
                TextControl1.Append("<img src='" + fullFileName + "' width='" + width.ToString() + "' height='" + height.ToString() + "'></img>", StringStreamType.HTMLFormat, AppendSettings.AllowUndo);
            }
            else
            {
                TextControl1.Append("<img src='" + fullFileName + "'></img>", StringStreamType.HTMLFormat, AppendSettings.AllowUndo);
            }
        }
        private string ReplaceBase64Images(string html)
        {
            // IgnorePatternWhitespace makes the spaces in this pattern ignored, so it matches
            // src="data:image/png;base64,..." and group 1 takes everything up to the closing
            // quote.
            MatchCollection matches = Regex.Matches(html, "src=\"(data: image/[^;]+; base64[^\"]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match m in matches)
            {
                //data:image/jpg;base64,/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDAA
                string dataUri = m.Groups[1].Value;
                // 11 is the length of "data:image/", so for "data:image/png;base64,..." the
                // subtype runs from 11 to the ";" at 14, giving ".png".
                int startIndex = dataUri.ToLower().IndexOf("data:image/") + 11;
                int length = dataUri.ToLower().IndexOf(";base64,") - startIndex;
                string fileExtension = "." + dataUri.Substring(startIndex, length);
                startIndex = dataUri.ToLower().IndexOf("data:image/");
                // Adding 8, the length of ";base64,", makes the header "data:image/png;base64,",
                // which is removed to leave only the base64 payload.
                length = dataUri.ToLower().IndexOf(";base64,", startIndex) + 8 - startIndex;
                string base64Header = dataUri.Substring(startIndex, length); 
                string base64String = dataUri.Replace(base64Header, "");
                string newFileFullName = LoadAndSaveImage(base64String, fileExtension);
                // If no file was written, LoadAndSaveImage returned an empty string and the data
                // URI stays in the HTML.
                if (File.Exists(newFileFullName))
                {
                    html = html.Replace(m.Groups[1].Value, newFileFullName);
                    if (mediaFolder.Length > 0)
                    {
                        html = html.Replace(mediaFolder.Replace("\\", "/"), "###_MEDIA_FOLDER_###");
                        html = html.Replace(mediaFolder, "###_MEDIA_FOLDER_###");
                    }
                }
            }

            // Paths are replaced in both slash styles because the saved HTML can hold either form.
            if (mediaFolder.Length > 0)
            {
                html = html.Replace(mediaFolder.Replace("\\", "/"), "###_MEDIA_FOLDER_###");
                html = html.Replace(mediaFolder, "###_MEDIA_FOLDER_###");
            }
            html = html.Replace("file:///", "");

            // Every numeric width="N" is first turned into width="" and then removed, so <img
            // width="300" height="200" src=...> ends with no size attributes; the same happens for
            // height.
            matches = Regex.Matches(html, "width=\"(\\d+)\"", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match m in matches)
            {
                string attribute = m.Value;
                html = html.Replace(attribute, "width=\"\"");
            }
            matches = Regex.Matches(html, "height=\"(\\d+)\"", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            foreach (Match m in matches)
            {
                string attribute = m.Value;
                html = html.Replace(attribute, "height=\"\"");
            }
            if (html.Contains("width=\"\""))
            {
                html = html.Replace("width=\"\"", "");
            }
            if (html.Contains("height=\"\""))
            {
                html = html.Replace("height=\"\"", "");
            }
            // The result is ignored; the call is made for its side effect of filling _pictureIds.
            GetPicturesOutOfHtml(html);
            return html;
        }

        /// <summary>
        /// Decodes the payload, checks it is an image, and writes it under a new GUID name to the
        /// media folder or a fixed fallback folder that is not created here; returns the path or an
        /// empty string. Invalid base64 or image data throws to the caller.
        /// </summary>
        private string LoadAndSaveImage(string base64String, string extension)
        {
            var imageBytes = Convert.FromBase64String(base64String);
            using (var ms = new MemoryStream(imageBytes))
            {
                using (var image = System.Drawing.Image.FromStream(ms))
                {
                    if (image != null)
                    {
                        string path = mediaFolder;
                        if (path.Length == 0)
                        {
                            path = "C:\\MivaRia6_20\\Database\\Media\\";
                        }
                        if (Directory.Exists(path))
                        {
                            string imageFullFileName = "";
                            string newFileName = Guid.NewGuid().ToString("N");
                            string ext = extension;
                            // The extension includes its dot, so fewer than 3 characters means a
                            // missing or one-letter subtype: ".x" is saved as JPEG with ".jpg".
                            if (ext.Length < 3)
                            {
                                ext = ".jpg";
                                imageFullFileName = path + newFileName + ext;
                                image.Save(imageFullFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            else
                            {
                                imageFullFileName = path + newFileName + ext;
                                image.Save(imageFullFileName);
                            }

                            // Pumps pending window messages before checking that the file exists.
                            Application.DoEvents();
                            if (File.Exists(imageFullFileName))
                            {
                                return imageFullFileName;
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Collects the file name after the media placeholder in each lowercase &lt;img tag,
        /// keeping only names whose first dot is at index 32, as with the GUID names made here, and
        /// appends new ones to _pictureIds separated by '#'.
        /// </summary>
        private bool GetPicturesOutOfHtml(string html)
        {
            string tag = "<(img)\\b[^>]*>";
            Regex rx = new Regex(tag, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            MatchCollection matches = rx.Matches(html);
            foreach (Match match in matches)
            {
                string value = match.Value;
                if (value.StartsWith("<img"))
                {
                    // 20 is the length of "###_MEDIA_FOLDER_###", so the name runs from just after
                    // the placeholder to the next double quote.
                    int start = value.IndexOf("###_MEDIA_FOLDER_###") + 20;
                    int length = value.IndexOf("\"", start) - start;
                    if (length > 0)
                    {
                        string file = value.Substring(start, length);
                        if (file.IndexOf(".") == 32)
                        {
                            // Contains checks the accumulated text, so a name already listed is
                            // not added twice.
                            if (!_pictureIds.Contains(file))
                            {
                                _pictureIds += file + "#";
                            }
                        }
                    }
                }
            }
            // Removes the separator left after the last name: "a.png#b.jpg#" becomes
            // "a.png#b.jpg".
            if (_pictureIds.EndsWith("#"))
            {
                _pictureIds = _pictureIds.Substring(0, _pictureIds.Length - 1);
            }

            return true;
        }
        public void Clear()
        {
            this.TextControl1.ResetText();
        }
        public string GetSelectedText()
        {
            return TextControl1.Selection.Text;
        }
        public delegate void TextChangedEventHandler(object sender, EventArgs e);
        public delegate void SelectionChangedEventHandler(object sender, EventArgs e);
        public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);
        public delegate void GotFocusEventHandler(object sender, EventArgs e);
        public delegate void MouseClickEventHandler(object sender, MouseEventArgs e);
        public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);
        public delegate void KeyUpEventHandler(object sender, KeyEventArgs e);
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public delegate void TextContextMenuOpeningEventHandler(object sender, TextContextMenuEventArgs e);
        public delegate void CheckPremiumVersionEventHandler();

        private void ButtonBar1_DragDrop(object sender, DragEventArgs e)
        {
            
        }
        /// <summary>
        /// Without the premium flag the drop reports no effect; premium users get the editor's
        /// default handling.
        /// </summary>
        private void TextControl1_DragDrop(object sender, DragEventArgs e)
        {
            if(!_IsPremiumVersion)
            {
                e.Effect = DragDropEffects.None; 
            }
        }
        private void ButtonBar1_FontChanged(object sender, EventArgs e)
        {
        }

    }
}
