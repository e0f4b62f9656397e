/*
 * Checks the log window that Form1's 操作记录 button opens over originsubmit.xml: how it groups
 * entries by time, titles itself from the root attributes, and asks before clearing. Each test
 * writes the file itself, then inspects the window while it is open modally.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class Form2Tests : FormTest
    {
        /// <summary>
        /// One entry at an earlier time and two sharing a later one, giving two groups.
        /// </summary>
        private const string TwoTimes = "<urls action=\"http://127.0.0.1:1/urls\" remain=\"7\" date=\"2026/12/13 10:00:00\">"
            + "<url><time>2026/12/13 9:00:00</time><data>http://www.example.com/old</data></url>"
            + "<url><time>2026/12/13 10:00:00</time><data>http://www.example.com/new1</data></url>"
            + "<url><time>2026/12/13 10:00:00</time><data>http://www.example.com/new2</data></url></urls>";

        // Opens the log window through Form1's 操作记录 button and hands it to act.
        private static void OpenLog(System.Action<Form> act)
        {
            using (Form1 form = ShowMain())
            {
                // The log window is modal, so act runs from the timer inside the click, and
                // closing it lets the click return.
                WhenShown(log => { act(log); log.Close(); });
                Find<Button>(form, "log").PerformClick();
            }
        }

        [Fact]
        public void LogListsTheGroupsNewestFirst()
        {
            File.WriteAllText("originsubmit.xml", TwoTimes);
            string text = null, title = null;
            OpenLog(log => { text = Find<RichTextBox>(log, "log_xml").Text; title = log.Text; });
            // Groups come in reverse file order, each a bracketed time over its addresses, with a
            // blank line between; without root attributes the title is just 操作记录.
            Assert.Equal("[2026/12/13 10:00:00]\nhttp://www.example.com/new1\nhttp://www.example.com/new2\n\n[2026/12/13 9:00:00]\nhttp://www.example.com/old", text);
            Assert.Equal("操作记录 （2026/12/13 10:00:00 原创提交配额剩余量 = 7）", title);

            File.WriteAllText("originsubmit.xml", "<urls><url><time>t</time><data>http://www.example.com/a</data></url></urls>");
            OpenLog(log => title = log.Text);
            Assert.Equal("操作记录", title);
        }

        [Fact]
        public void ClearAsksFirstAndKeepsTheRootAttributes()
        {
            File.WriteAllText("originsubmit.xml", TwoTimes);
            string box = null, fileAfterNo = null, textAfterNo = null, textAfterYes = null;
            OpenLog(log =>
            {
                Button clear = Find<Button>(log, "log_clear");
                RichTextBox view = Find<RichTextBox>(log, "log_xml");
                // This box is caught inside the log window's modal loop; setting DialogResult on a
                // modal form closes it, here as No.
                WhenShown(f => { box = f.Text; f.DialogResult = DialogResult.No; });
                clear.PerformClick();
                fileAfterNo = File.ReadAllText("originsubmit.xml");
                textAfterNo = view.Text;
                WhenShown(f => ((Button)f.AcceptButton).PerformClick());
                clear.PerformClick();
                textAfterYes = view.Text;
            });
            Assert.Equal("清除确认", box);
            // A refused clear leaves the file byte for byte and the view unchanged.
            Assert.Equal(TwoTimes, fileAfterNo);
            Assert.Contains("http://www.example.com/old", textAfterNo);
            Assert.Equal("", textAfterYes);

            XmlDocument doc = new XmlDocument();
            doc.Load("originsubmit.xml");
            // Clicking the AcceptButton cleared every url child but kept action, remain and date.
            Assert.Equal(0, doc.DocumentElement.ChildNodes.Count);
            Assert.Equal("http://127.0.0.1:1/urls", doc.DocumentElement.GetAttribute("action"));
            Assert.Equal("7", doc.DocumentElement.GetAttribute("remain"));
            Assert.Equal("2026/12/13 10:00:00", doc.DocumentElement.GetAttribute("date"));
        }
    }
}
