/*
 * xUnit tests that drive HtmlEditor the way a host does, on a real form that is shown with a 700
 * by 450 client area. xUnit builds a new instance for each test, so every test gets its own form,
 * editor and empty temporary media folder, and Dispose removes them afterwards. Helpers reach the
 * editor's own TextControl, ButtonBar and ToolStrip by type, read the raw HTML that TextControl
 * holds, and call protected On* methods through reflection to simulate user input. They also write
 * small PNG files and answer the editor's modal picture dialog from a timer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TXTextControl;
using Xunit;

namespace JaldaVex.Tests
{
    /// <summary>Drives HtmlEditor as a host does: on a shown form, 640 x 400 pixels.</summary>
    public class HtmlEditorTests : IDisposable
    {
        /// <summary>
        /// Showing the form in the constructor creates the window handles of the form and the
        /// editor it holds, so text, selection and events act as they do in a running host.
        /// </summary>
        private readonly Form form = new Form { ClientSize = new Size(700, 450) };
        private readonly HtmlEditor editor = new HtmlEditor();
        /// <summary>
        /// Guid format "N" gives 32 hex digits with no hyphens, so each test has its own folder.
        /// The path ends with the directory separator, matching the trailing backslash of the
        /// literal folders passed to SetMediaFolder in the tests below.
        /// </summary>
        private readonly string media = Path.Combine(Path.GetTempPath(), "jaldavex-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public HtmlEditorTests()
        {
            form.Controls.Add(editor);
            form.Show();
            // The folder starts empty, so the tests that call Directory.GetFiles(media).Single()
            // or Assert.Empty see only files the editor wrote.
            Directory.CreateDirectory(media);
        }

        public void Dispose()
        {
            // Disposing the form also disposes the editor it contains, and the recursive delete
            // removes any pictures the editor saved in the media folder.
            form.Dispose();
            Directory.Delete(media, true);
        }

        /// <summary>
        /// These search only the editor's direct child controls, and Single throws unless exactly
        /// one child of that type exists.
        /// </summary>
        private TextControl TextControl1 { get { return editor.Controls.OfType<TextControl>().Single(); } }
        private ButtonBar ButtonBar1 { get { return editor.Controls.OfType<ButtonBar>().Single(); } }
        private ToolStrip ToolStrip1 { get { return editor.Controls.OfType<ToolStrip>().Single(); } }

        private string StandInHtml()
        {
            string html;
            TextControl1.Save(out html, StringStreamType.HTMLFormat);
            return html;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The method is looked up on Control itself, and MethodInfo.Invoke calls virtual
            // methods virtually, so an override in the given control runs. A misspelled name makes
            // GetMethod return null and the call throws.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private string Picture(int width, int height)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.SetResolution(96, 96);
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            // Walks the tree depth first, listing each child before its own descendants.
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        /// <summary>Once the picture dialog is open, picks the file in it, or cancels it when file is null.</summary>
        private void PickInDialog(string file)
        {
            // A WinForms timer ticks on the UI thread through the message loop, which keeps
            // running while InsertImage shows its modal dialog. That is why callers start this
            // before calling InsertImage, which does not return until the dialog closes.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                // Any open form other than the test form is taken as the dialog; ticks before it
                // opens find nothing and simply wait for the next tick.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form);
                if (dialog != null)
                {
                    // Stopping first keeps a later tick from acting on the dialog again while the
                    // click closes it.
                    timer.Stop();
                    Control[] controls = Descendants(dialog).ToArray();
                    if (file != null)
                    {
                        // The file-name box is the ComboBox whose exact type is ComboBox and whose
                        // text is still empty.
                        controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                    }
                    controls.OfType<Button>().First(b => b.Text == (file != null ? "Open" : "Cancel")).PerformClick();
                }
            };
            timer.Start();
        }

        [Fact]
        public void SetHtmlThenGetHtmlGivesTheTextBackInsideBody()
        {
            editor.SetHtml("<p>Hello &amp; welcome</p>");
            // Without RegexOptions.Singleline, "." stops at a line break, so this match needs the
            // body tags and the text on the same line of GetHtml's output.
            Assert.Matches("<body[^>]*>.*Hello &amp; welcome.*</body>", editor.GetHtml());
        }

        [Fact]
        public void SetHtmlWrapsAFragmentInTheEditorsFontSizeAndShowsItsText()
        {
            // The size uses the current culture's number format, so the expected style string
            // follows whatever Font.Size.ToString prints.
            string size = editor.Font.Size.ToString();
            Assert.Equal("<html><body style=\"font-size:" + size + "pt;\"><p>One &lt;two&gt;</p></body></html>", editor.SetHtml("<p>One &lt;two&gt;</p>"));
            Assert.Equal("One <two>", editor.Text);
        }

        [Fact]
        public void SetHtmlSizesPicturesOnlyWhenTheDocumentHasNoSizes()
        {
            // No element has a width or height, so only the first picture, a.png, is given width
            // 600 and height auto.
            Assert.Contains("<img width=\"600\" height=\"auto\" src=\"a.png\">", editor.SetHtml("<img src=\"a.png\"><img src=\"b.png\">"));
            Assert.DoesNotContain("auto", editor.SetHtml("<img src=\"a.png\"><img width=\"5\" src=\"b.png\">"));
            Assert.DoesNotContain("auto", editor.SetHtml("<img src=\"a.png\"><p height=\"5\">x</p>"));
        }

        [Fact]
        public void SetHtmlExpandsBothMediaFolderPlaceholdersWithForwardSlashes()
        {
            editor.SetMediaFolder("C:\\media\\");
            // Both spellings of the placeholder, with underscores and with spaces, become the
            // folder with its backslashes turned into forward slashes.
            string html = editor.SetHtml("<img src=\"###_MEDIA_FOLDER_###a.png\"><img src=\"### MEDIA FOLDER ###b.png\">");
            Assert.Contains("src=\"C:/media/a.png\"", html);
            Assert.Contains("src=\"C:/media/b.png\"", html);
        }

        [Fact]
        public void GetHtmlSavesDataPicturesIntoTheMediaFolderAndListsThem()
        {
            editor.SetMediaFolder(media);
            string data = Convert.ToBase64String(File.ReadAllBytes(Picture(4, 3)));
            editor.SetHtml("<p>x<img src=\"data:image/png;base64," + data + "\"></p>");
            string html = editor.GetHtml();
            string file = Directory.GetFiles(media).Single();
            string name = Path.GetFileName(file);
            // The saved file is named with 32 lowercase hex digits and takes its extension from
            // the image/png type in the data URI.
            Assert.Matches("^[0-9a-f]{32}\\.png$", name);
            Assert.Contains("<img src=\"###_MEDIA_FOLDER_###" + name + "\"", html);
            Assert.DoesNotContain("width", html);
            Assert.Equal(name, editor.GetPictureIds());
        }

        [Fact]
        public void GetHtmlPutsThePlaceholderForEitherSlashStyleDropsFileUrisAndSizes()
        {
            string a = new string('a', 32) + ".png", b = new string('b', 32) + ".jpg";
            editor.SetMediaFolder("C:\\media\\");
            // Four pictures: a as a file URI in the media folder, b as a backslash path, a again
            // as a forward-slash path, and c in another folder.
            editor.SetHtml("<html><body><img src=\"file:///C:/media/" + a + "\"><img src=\"C:\\media\\" + b + "\"><img src=\"C:/media/" + a + "\"><img src=\"C:/elsewhere/" + new string('c', 32) + ".png\"></body></html>");
            string html = editor.GetHtml();
            Assert.Contains("<img src=\"###_MEDIA_FOLDER_###" + a + "\">", html);
            Assert.Contains("<img src=\"###_MEDIA_FOLDER_###" + b + "\">", html);
            Assert.DoesNotContain("file:///", html);
            // a is listed once although it appears twice, c is left out because it lies outside
            // the media folder, and the names are joined with "#".
            Assert.Equal(a + "#" + b, editor.GetPictureIds());
            editor.SetHtml("<p>no pictures</p>");
            editor.GetHtml();
            // The list reflects only the latest GetHtml call, so a document without pictures gives
            // an empty string.
            Assert.Equal("", editor.GetPictureIds());
        }

        [Fact]
        public void GetHtmlRemovesNumericSizesOnly()
        {
            editor.SetMediaFolder(media);
            string picture = Picture(50, 20);
            editor.SetHtml("<html><body><img src=\"" + picture + "\" width=\"50\" height=\"20\"></body></html>");
            Assert.Contains("width=\"50\" height=\"20\"", StandInHtml());
            string html = editor.GetHtml();
            // The picture lies in the temp folder, outside the media subfolder, so it keeps its
            // own path.
            Assert.Contains("<img src=\"" + picture + "\"", html);
            Assert.DoesNotContain("width", html);
        }

        [Fact]
        public void InsertImageCopiesThePickedFileIntoTheMediaFolderAndShrinksAWidePicture()
        {
            editor.SetMediaFolder(media);
            editor.SetHtml("<p>x</p>");
            PickInDialog(Picture(2000, 1000));
            editor.InsertImage();
            string copy = Directory.GetFiles(media).Single();
            Assert.Matches("^[0-9a-f]{32}\\.png$", Path.GetFileName(copy));
            // TextControl holds the copy's full path here, not the placeholder that GetHtml
            // writes.
            Assert.Contains("<img src=\"" + copy + "\" width=\"600\" height=\"300\">", StandInHtml());
        }

        [Fact]
        public void InsertImageWithNoMediaFolderUsesMediaTestAndKeepsASmallPictureSize()
        {
            string folder = Path.Combine(Application.StartupPath, "Media_Test");
            // Media_Test is never cleaned up, so the test counts the files already there and
            // expects exactly one more.
            int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            PickInDialog(Picture(100, 50));
            editor.InsertImage();
            Assert.Equal(before + 1, Directory.GetFiles(folder).Length);
            // A picture 100 pixels wide is under 600, so it keeps its own size.
            Assert.Matches("<img src=\"[^\"]*Media_Test[^\"]*\" width=\"100\" height=\"50\">", StandInHtml());
        }

        [Fact]
        public void InsertImageInsertsNothingWhenTheDialogIsCancelled()
        {
            editor.SetMediaFolder(media);
            PickInDialog(null);
            editor.InsertImage();
            Assert.Empty(Directory.GetFiles(media));
            Assert.False(editor.HasContent());
        }

        [Fact]
        public void TextJobsReadAndReplaceTheText()
        {
            Assert.False(editor.HasContent());
            editor.Text = "one";
            editor.AppendText(" two");
            editor.AppendHtml("<p>three &amp; four</p>");
            // AppendText adds " two" with no break, and the appended paragraph adds no separator
            // before "three"; the entity comes back decoded as "&".
            Assert.Equal("one twothree & four", editor.BodyText);
            Assert.True(editor.HasContent());
            editor.BodyText = "five";
            Assert.Equal("five", editor.Text);
            editor.Clear();
            Assert.False(editor.HasContent());
            // ResetText empties the text, just as Clear does.
            editor.Text = "six";
            editor.ResetText();
            Assert.Equal("", editor.Text);
        }

        [Fact]
        public void SelectionJobsSelectReadAndReplace()
        {
            editor.Text = "Hello world";
            editor.SelectText(6, 5);
            Assert.Equal(6, editor.SelectionStart);
            Assert.Equal(5, editor.SelectionLength);
            Assert.Equal("world", editor.SelectedText);
            Assert.Equal("world", editor.GetSelectedText());
            editor.SelectedText = "there";
            Assert.Equal("Hello there", editor.Text);
            editor.SelectAll();
            Assert.Equal(11, editor.SelectionLength);
            editor.DeselectAll();
            Assert.Equal(0, editor.SelectionLength);
            editor.SelectionStart = 2;
            editor.SelectionLength = 3;
            Assert.Equal("llo", editor.SelectedText);
        }

        [Theory]
        [InlineData("abc\r\n", 3)]
        [InlineData("abc\r", 3)]
        [InlineData("abc\n", 3)]
        [InlineData("abc", 3)]
        public void FocusPutsTheCaretAtTheEndBeforeATrailingLineBreak(string text, int caret)
        {
            // The getter must return the line break unchanged, so the later caret check tests only
            // Focus.
            TextControl1.Text = text;
            Assert.Equal(text, TextControl1.Text);
            // Focus puts the caret at the end but before a trailing "\r\n", "\r" or "\n", so each
            // case lands at 3. SetFocus, by contrast, leaves the caret at 0.
            editor.Focus();
            Assert.Equal(caret, editor.SelectionStart);
            editor.SetFocus();
            Assert.Equal(0, editor.SelectionStart);
        }

        [Fact]
        public void FormattingChangesTheSelection()
        {
            editor.Text = "Hello world";
            editor.SelectText(0, 5);
            editor.SelectionFontSize = 20;
            Assert.Equal(20, editor.SelectionFontSize);
            string family = FontFamily.GenericMonospace.Name;
            editor.SelectionFontName = family;
            Assert.Equal(family, editor.SelectionFontName);
            editor.SelectionColor = Color.Red;
            Assert.Equal(Color.Red.ToArgb(), editor.SelectionColor.ToArgb());
            editor.SelectionBackColor = Color.Yellow;
            Assert.Equal(Color.Yellow.ToArgb(), editor.SelectionBackColor.ToArgb());
            editor.SelectionFont = new Font(family, 10.5f);
            // The requested 10.5 points reads back as 10.
            Assert.Equal(10f, editor.SelectionFont.Size);
            Assert.Equal(family, editor.SelectionFont.Name);
        }

        [Fact]
        public void TheFontBarPickersChangeTheSelectionAndDisableFontBarDisablesThem()
        {
            editor.Text = "Hello";
            editor.SelectAll();
            ((ComboBox)ButtonBar1.Controls[1]).SelectedItem = "14";
            Assert.Equal(14, editor.SelectionFontSize);
            // Controls[0] of the button bar is the font-name box and Controls[1] is the font-size
            // box.
            var names = (ComboBox)ButtonBar1.Controls[0];
            names.SelectedIndex = names.Items.Count - 1;
            Assert.Equal(names.Text, editor.SelectionFontName);
            editor.DisableFontBar();
            Assert.False(ButtonBar1.Controls[0].Enabled);
            Assert.False(ButtonBar1.Controls[1].Enabled);
        }

        [Fact]
        public void ClipboardJobsActOnlyWithSelectedText()
        {
            editor.Text = "cut me";
            editor.SelectText(0, 0);
            // With nothing selected, Cut leaves the text alone; cutting "cut " then leaves "me",
            // and pasting at 2 gives "mecut ".
            editor.Cut();
            Assert.Equal("cut me", editor.Text);
            editor.SelectText(0, 4);
            editor.Cut();
            Assert.Equal("me", editor.Text);
            // CanPaste returns an object, so the result is cast to bool.
            Assert.True((bool)editor.CanPaste(DataFormats.GetFormat(DataFormats.Text)));
            editor.SelectText(2, 0);
            editor.Paste();
            Assert.Equal("mecut ", editor.Text);
            editor.SelectText(0, 2);
            editor.Copy();
            editor.SelectText(6, 0);
            editor.Paste(DataFormats.GetFormat(DataFormats.Text));
            Assert.Equal("mecut ", editor.Text);
            editor.Paste(DataFormats.GetFormat(DataFormats.Bitmap));
            Assert.Equal("mecut me", editor.Text);
        }

        [Fact]
        public void UndoAndRedo()
        {
            Assert.False(editor.CanUndo);
            editor.Text = "copy this";
            editor.SelectText(5, 4);
            editor.SelectedText = "";
            // Setting Text clears the undo history, so the earlier deletion cannot be undone.
            editor.Text = "one";
            Assert.False(editor.CanUndo);
            editor.SelectText(0, 0);
            editor.SelectedText = "two ";
            Assert.True(editor.CanUndo);
            // Undo removes the inserted "two ", and Redo puts it back to give "two one"; Clear
            // then empties the history.
            editor.Undo();
            Assert.Equal("one", editor.Text);
            Assert.True(editor.CanRedo);
            editor.Redo();
            Assert.Equal("two one", editor.Text);
            editor.Clear();
            Assert.False(editor.CanUndo);
        }

        [Fact]
        public void ProtectMakesTheTextReadOnlyAndHidesTheBars()
        {
            editor.Protect = true;
            Assert.True(TextControl1.ReadOnly);
            Assert.True(editor.Protect);
            // Protect hides and disables both bars together and makes the text read-only.
            Assert.False(ButtonBar1.Visible || ButtonBar1.Enabled || ToolStrip1.Visible || ToolStrip1.Enabled);
            editor.Protect = false;
            Assert.False(TextControl1.ReadOnly);
            Assert.True(ButtonBar1.Visible && ButtonBar1.Enabled && ToolStrip1.Visible && ToolStrip1.Enabled);
        }

        [Fact]
        public void ToolBarsMoveAndEnableAndEnabledEnablesTheText()
        {
            editor.VisibleToolBar = false;
            // Without the tool strip, the text starts 4 pixels down and fills the remaining
            // height. With it, the text starts 8 pixels below the strip's height, for example at
            // 33 when the strip is 25 pixels tall.
            Assert.Equal(4, TextControl1.Top);
            Assert.Equal(editor.Height - 4, TextControl1.Height);
            editor.VisibleToolBar = true;
            Assert.Equal(ToolStrip1.Height + 8, TextControl1.Top);
            Assert.Equal(editor.Height - ToolStrip1.Height - 8, TextControl1.Height);
            editor.EnableToolBar = false;
            Assert.False(ButtonBar1.Enabled || ToolStrip1.Enabled);
            editor.Enabled = false;
            Assert.False(TextControl1.Enabled);
        }

        [Theory]
        [InlineData(5, 10)]
        [InlineData(150, 150)]
        [InlineData(500, 400)]
        public void ZoomFactorIsKeptWithin10To400(int zoom, int expected)
        {
            // Values are clamped to the range 10 to 400, so 5 becomes 10, 500 becomes 400, and 150
            // stays.
            editor.ZoomFactor = zoom;
            Assert.Equal(expected, editor.ZoomFactor);
        }

        [Fact]
        public void PageSizeFontAndAllowDropPassToTheText()
        {
            editor.PageSizeWidth = 210;
            editor.PageSizeHeight = 297;
            Assert.Equal(210, editor.PageSizeWidth);
            Assert.Equal(297, editor.PageSizeHeight);
            var font = new Font(FontFamily.GenericSerif, 12f);
            editor.Font = font;
            // The editor passes on the same Font instance rather than a copy.
            Assert.Same(font, TextControl1.Font);
            editor.AllowDrop = true;
            Assert.True(TextControl1.AllowDrop);
        }

        [Fact]
        public void TheFreeEditionRaisesCheckPremiumVersionAndRefusesDrops()
        {
            int checks = 0;
            editor.CheckPremiumVersion += () => checks++;
            foreach (ToolStripItem item in ToolStrip1.Items)
            {
                item.PerformClick();
            }
            Raise(ButtonBar1.Controls[0], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // Four is the total from clicking every tool strip item plus one mouse press on the
            // font-name box, so adding an item that raises the event changes this count.
            Assert.Equal(4, checks);
            Assert.Equal("", editor.Text);
            var drop = new DragEventArgs(new DataObject("x"), 0, 10, 10, DragDropEffects.Copy, DragDropEffects.Copy);
            Raise(TextControl1, "OnDragDrop", drop);
            // The editor handles the drop by setting Effect to None, and the test raises the drop
            // on TextControl directly.
            Assert.Equal(DragDropEffects.None, drop.Effect);
        }

        [Fact]
        public void EventsArePassedOn()
        {
            int changes = 0, selections = 0, focus = 0, clicks = 0, downs = 0, ups = 0;
            editor.TextChanged += (sender, e) => changes++;
            editor.SelectionChanged += (sender, e) => selections++;
            editor.GotFocus += (sender, e) => focus++;
            editor.MouseClick += (sender, e) => clicks++;
            editor.KeyDown += (sender, e) => downs++;
            editor.KeyUp += (sender, e) => ups++;
            editor.Text = "abc";
            Assert.True(changes > 0);
            editor.SelectText(1, 1);
            Assert.True(selections > 0);
            Raise(TextControl1, "OnGotFocus", EventArgs.Empty);
            Raise(TextControl1, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(TextControl1, "OnKeyDown", new KeyEventArgs(Keys.A));
            Raise(TextControl1, "OnKeyUp", new KeyEventArgs(Keys.A));
            // Each On* call on TextControl reaches the editor's handler exactly once. Text and
            // selection changes are only required to fire at least once, because one change can
            // raise them more than once.
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { focus, clicks, downs, ups });
        }

        [Fact]
        public void DoubleClickingAPictureRaisesOnImageClickedWithItsFileName()
        {
            string picture = Picture(30, 30), clicked = null;
            editor.OnImageClicked += name => clicked = name;
            editor.SetHtml("<p>ab<img src='" + picture + "'>cd</p>");
            // Character index 2 is the picture's place after "ab", and the extra pixel moves the
            // double click just inside it.
            Point where = TextControl1.GetPositionFromCharIndex(2);
            Raise(TextControl1, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, where.X + 1, where.Y + 1, 0));
            // The handler receives the src value exactly as it was written, here the temporary
            // file's full path.
            Assert.Equal(picture, clicked);
        }

        [Fact]
        public void SetContextMenuSetsTheTextsMenu()
        {
            var menu = new ContextMenuStrip();
            editor.SetContextMenu = menu;
            Assert.Same(menu, TextControl1.ContextMenuStrip);
            // The getter returns the same menu instance that was set on TextControl.
            Assert.Same(menu, editor.SetContextMenu);
        }
    }
}
