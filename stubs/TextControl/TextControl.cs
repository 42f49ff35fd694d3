// Stand-in for the text-control library that HtmlEditor imports (no registry serves that word-processing
// engine, so it is not rebuilt): a RichTextBox that does the text, selection, fonts, colours, clipboard,
// read-only and zoom, with its own small HTML load and save, undo history and pictures kept in the text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TXTextControl
{
    public class TextControl : RichTextBox
    {
        // Each picture stands in the text as one private-use character: the first picture of the
        // document is U+E000, the next U+E001, and so on, indexing the images list.
        private const char FirstImageMark = '\uE000';
        private readonly List<Image> images = new List<Image>();
        private ButtonBar buttonBar;

        // The edit history, kept here because Mono's RichTextBox undoes an inserted string with one
        // character too many and runs on into the edits before it. Each edit is found by comparing the
        // text before and after a change; consecutive typed characters make one edit.
        private readonly Stack<Edit> undoEdits = new Stack<Edit>();
        private readonly Stack<Edit> redoEdits = new Stack<Edit>();
        private string lastText = "";
        private bool replaying;

        private class Edit
        {
            public int Start;
            public string Removed;
            public string Inserted;
        }

        public event ImageEventHandler ImageDoubleClicked;
        public event ImageEventHandler ImageClicked;
        public event ImageEventHandler ImageCreated;
        public event ImageEventHandler ImageRightClicked;
        public event EventHandler PageChanged;
        public event EventHandler Changed;
        public event TextContextMenuEventHandler TextContextMenuOpening;

        public TextControl()
        {
            // A font of its own, so that a parent reading this control's Font does not read itself.
            Font = (Font)Control.DefaultFont.Clone();
            Selection = new Selection(this);
            InputFormat = new InputFormat();
            PageSize = new PageSize();
        }

        public Selection Selection { get; private set; }
        public InputFormat InputFormat { get; private set; }
        public PageSize PageSize { get; private set; }
        public MeasuringUnit PageUnit { get; set; }

        public new bool CanUndo
        {
            get { return undoEdits.Count > 0; }
        }

        public new bool CanRedo
        {
            get { return redoEdits.Count > 0; }
        }

        public new void Undo()
        {
            if (CanUndo)
            {
                Edit edit = undoEdits.Pop();
                Replay(edit.Start, edit.Inserted.Length, edit.Removed);
                redoEdits.Push(edit);
            }
        }

        public new void Redo()
        {
            if (CanRedo)
            {
                Edit edit = redoEdits.Pop();
                Replay(edit.Start, edit.Removed.Length, edit.Inserted);
                undoEdits.Push(edit);
            }
        }

        public new void ClearUndo()
        {
            base.ClearUndo();
            undoEdits.Clear();
            redoEdits.Clear();
        }

        private void Replay(int start, int length, string text)
        {
            replaying = true;
            Select(start, length);
            SelectedText = text;
            replaying = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string text = base.Text;
            if (!replaying)
            {
                int same = 0;
                while (same < lastText.Length && same < text.Length && lastText[same] == text[same])
                {
                    same++;
                }
                int sameEnd = 0;
                while (sameEnd < lastText.Length - same && sameEnd < text.Length - same && lastText[lastText.Length - 1 - sameEnd] == text[text.Length - 1 - sameEnd])
                {
                    sameEnd++;
                }
                var edit = new Edit { Start = same, Removed = lastText.Substring(same, lastText.Length - same - sameEnd), Inserted = text.Substring(same, text.Length - same - sameEnd) };
                Edit last = (undoEdits.Count > 0) ? undoEdits.Peek() : null;
                if (last != null && redoEdits.Count == 0 && edit.Removed.Length == 0 && edit.Inserted.Length == 1 && last.Removed.Length == 0 && last.Start + last.Inserted.Length == edit.Start)
                {
                    last.Inserted += edit.Inserted;
                }
                else if (edit.Removed.Length + edit.Inserted.Length > 0)
                {
                    undoEdits.Push(edit);
                    redoEdits.Clear();
                }
            }
            lastText = text;
            base.OnTextChanged(e);
        }

        /// <summary>Ctrl+Z and Ctrl+Y take back and make again the edits of this control's history.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!ReadOnly && keyData == (Keys.Control | Keys.Z))
            {
                Undo();
                return true;
            }
            if (!ReadOnly && keyData == (Keys.Control | Keys.Y))
            {
                Redo();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Setting the whole text, as ResetText also does, starts the undo history again.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                ClearUndo();
            }
        }

        public new ScrollBars ScrollBars
        {
            get { return (ScrollBars)base.ScrollBars; }
            set { base.ScrollBars = (RichTextBoxScrollBars)value; }
        }

        public EditMode EditMode
        {
            get { return ReadOnly ? EditMode.ReadOnly : EditMode.ReadWrite; }
            set { ReadOnly = value == EditMode.ReadOnly; }
        }

        /// <summary>The font bar whose pickers apply to this control's selection.</summary>
        public ButtonBar ButtonBar
        {
            get { return buttonBar; }
            set
            {
                buttonBar = value;
                if (value != null)
                {
                    value.TextControl = this;
                }
            }
        }

        /// <summary>The zoom in percent.</summary>
        public new int ZoomFactor
        {
            get { return (int)Math.Round(base.ZoomFactor * 100); }
        }

        public void Zoom(int percent)
        {
            base.ZoomFactor = percent / 100f;
        }

        public new bool CanPaste
        {
            get { return base.CanPaste(DataFormats.GetFormat(DataFormats.Text)) || base.CanPaste(DataFormats.GetFormat(DataFormats.Rtf)); }
        }

        /// <summary>Inserts the clipboard's text in place of the selection.</summary>
        public new void Paste()
        {
            SelectedText = Clipboard.GetText();
        }

        public void Paste(ClipboardFormat format)
        {
            Paste();
        }

        public void Load(string value, StringStreamType type)
        {
            images.Clear();
            Text = "";
            Append(value, type, AppendSettings.None);
            ClearUndo();
        }

        public void Append(string value, StringStreamType type, AppendSettings settings)
        {
            int firstNewImage = images.Count;
            string text = (type == StringStreamType.HTMLFormat) ? FromHtml(value) : value;
            Select(TextLength, 0);
            SelectedText = text;
            for (int i = firstNewImage; i < images.Count; i++)
            {
                if (ImageCreated != null)
                {
                    ImageCreated(this, new ImageEventArgs(images[i]));
                }
            }
        }

        public void Save(out string value, StringStreamType type)
        {
            value = (type == StringStreamType.HTMLFormat) ? ToHtml() : Text;
        }

        /// <summary>A typed character takes the input format's colours where they are set.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!InputFormat.TextColor.IsEmpty)
            {
                SelectionColor = InputFormat.TextColor;
            }
            if (!InputFormat.TextBackColor.IsEmpty)
            {
                SelectionBackColor = InputFormat.TextBackColor;
            }
            base.OnKeyPress(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int index = GetCharIndexFromPosition(e.Location);
            Image image = (index < TextLength) ? ImageOf(Text[index]) : null;
            if (image != null && ImageDoubleClicked != null)
            {
                ImageDoubleClicked(this, new ImageEventArgs(image));
            }
        }

        private Image ImageOf(char mark)
        {
            int index = mark - FirstImageMark;
            return (index >= 0 && index < images.Count) ? images[index] : null;
        }

        /// <summary>
        /// The text of an HTML document's body: paragraphs and line breaks become line breaks,
        /// character entities are decoded, each &lt;img&gt; becomes a picture, other tags are dropped.
        /// </summary>
        private string FromHtml(string html)
        {
            Match body = Regex.Match(html, "<body[^>]*>(.*?)(</body>|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (body.Success)
            {
                html = body.Groups[1].Value;
            }
            var text = new StringBuilder();
            foreach (Match m in Regex.Matches(html, "<(/?)(\\w+)([^>]*)>|([^<]+)"))
            {
                bool lineStart = text.Length == 0 || text[text.Length - 1] == '\n';
                if (m.Groups[4].Success)
                {
                    string run = WebUtility.HtmlDecode(Regex.Replace(m.Groups[4].Value, "[\r\n\t]+", " "));
                    text.Append(lineStart ? run.TrimStart(' ') : run);
                }
                else
                {
                    string tag = m.Groups[2].Value.ToLowerInvariant();
                    bool closing = m.Groups[1].Value == "/";
                    if (tag == "br" || (tag == "p" && (closing || !lineStart)))
                    {
                        text.Append('\n');
                    }
                    else if (tag == "img" && !closing)
                    {
                        text.Append(AddImage(m.Groups[3].Value));
                    }
                }
            }
            if (text.Length > 0 && text[text.Length - 1] == '\n')
            {
                text.Length--;
            }
            return text.ToString();
        }

        private char AddImage(string attributes)
        {
            var image = new Image { FileName = Attribute(attributes, "src"), HorizontalScaling = 100, VerticalScaling = 100 };
            try
            {
                byte[] bytes = image.FileName.StartsWith("data:")
                    ? Convert.FromBase64String(image.FileName.Substring(image.FileName.IndexOf(',') + 1))
                    : File.ReadAllBytes(image.FileName);
                using (var picture = System.Drawing.Image.FromStream(new MemoryStream(bytes)))
                {
                    image.Size = new Size((int)Math.Round(picture.Width * 1440 / picture.HorizontalResolution),
                                          (int)Math.Round(picture.Height * 1440 / picture.VerticalResolution));
                    int width, height;
                    if (int.TryParse(Attribute(attributes, "width"), out width))
                    {
                        image.HorizontalScaling = width * 100 / picture.Width;
                    }
                    if (int.TryParse(Attribute(attributes, "height"), out height))
                    {
                        image.VerticalScaling = height * 100 / picture.Height;
                    }
                }
            }
            catch (Exception)
            {
                // A picture that cannot be read stays in the text with no size.
            }
            images.Add(image);
            return (char)(FirstImageMark + images.Count - 1);
        }

        private static string Attribute(string attributes, string name)
        {
            Match m = Regex.Match(attributes, "\\b" + name + "\\s*=\\s*(\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);
            return m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
        }

        /// <summary>A whole HTML document: a paragraph a line, each picture an &lt;img&gt; with src in double quotes.</summary>
        private string ToHtml()
        {
            var html = new StringBuilder("<html><body><p>");
            foreach (string part in Regex.Split(Text, "(\r\n|[\r\n\uE000-\uF8FF])"))
            {
                Image image = (part.Length == 1) ? ImageOf(part[0]) : null;
                if (part == "\r\n" || part == "\r" || part == "\n")
                {
                    html.Append("</p><p>");
                }
                else if (image != null)
                {
                    html.Append("<img src=\"" + image.FileName + "\"");
                    if (image.Size.Width > 0)
                    {
                        // Twips to pixels at 96 dots an inch (15 twips a pixel), scaled.
                        html.Append(" width=\"" + image.Size.Width * image.HorizontalScaling / 1500 + "\" height=\"" + image.Size.Height * image.VerticalScaling / 1500 + "\"");
                    }
                    html.Append(">");
                }
                else
                {
                    html.Append(WebUtility.HtmlEncode(part));
                }
            }
            return html.Append("</p></body></html>").ToString();
        }
    }
}
