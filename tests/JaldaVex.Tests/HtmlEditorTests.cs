using System.Windows.Forms;
using Xunit;

namespace JaldaVex.Tests
{
    public class HtmlEditorTests
    {
        [Fact]
        public void SetHtmlThenGetHtmlGivesTheTextBackInsideBody()
        {
            using (var form = new Form())
            {
                var editor = new HtmlEditor();
                form.Controls.Add(editor);
                editor.SetHtml("<p>Hello &amp; welcome</p>");
                Assert.Matches("<body[^>]*>.*Hello &amp; welcome.*</body>", editor.GetHtml());
            }
        }
    }
}
