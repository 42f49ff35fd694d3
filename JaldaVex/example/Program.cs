// Example host for HtmlEditor: Example.exe [file.html [media-folder]] edits the file and writes it
// back on closing; with no file named it opens empty and writes nothing.
using System;
using System.IO;
using System.Windows.Forms;

namespace JaldaVex.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "HtmlEditor example", Width = 800, Height = 600 };
            var editor = new HtmlEditor { Dock = DockStyle.Fill };
            form.Controls.Add(editor);
            editor.CheckPremiumVersion += () => MessageBox.Show(form, "This tool is part of the premium edition.", "HtmlEditor");
            if (args.Length > 0)
            {
                string file = args[0];
                if (args.Length > 1)
                {
                    editor.SetMediaFolder(args[1]);
                }
                form.Load += (sender, e) => editor.SetHtml(File.Exists(file) ? File.ReadAllText(file) : "");
                form.FormClosing += (sender, e) => File.WriteAllText(file, editor.GetHtml());
            }
            Application.Run(form);
        }
    }
}
