using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class Form1Tests : FormTest
    {
        [Fact]
        public void StartRestoresTheLastApiAddress()
        {
            using (Form1 form = ShowMain())
            {
                Assert.Equal("", Find<TextBox>(form, "api").Text);
            }
            // Written after the first form closes; &amp; is XML for &, and the next form must show
            // the decoded address.
            File.WriteAllText("originsubmit.xml", "<urls action=\"http://127.0.0.1:1/urls?site=a&amp;token=b\" />");
            using (Form1 form = ShowMain())
            {
                Assert.Equal("http://127.0.0.1:1/urls?site=a&token=b", Find<TextBox>(form, "api").Text);
            }
        }

        [Fact]
        public void AboutShowsTheSameOwnedDialogEachTime()
        {
            List<Form> shown = new List<Form>();
            using (Form1 form = ShowMain())
            {
                for (int i = 0; i < 2; i++)
                {
                    // WhenShown fires once and disposes its timer, so it is armed again before
                    // each click; closing the dialog ends that click's modal loop.
                    WhenShown(f => { shown.Add(f); f.Close(); });
                    Find<Button>(form, "page").PerformClick();
                }
                Assert.Equal(2, shown.Count);
                Assert.IsType<Form3>(shown[0]);
                Assert.Same(form, shown[0].Owner);
                // A form shown modally is hidden, not disposed, when closed, so one instance
                // serves both clicks.
                Assert.Same(shown[0], shown[1]);
            }
        }

        [Fact]
        public void SubmitShowsTheSummaryAndLogsEachLine()
        {
            // The token completes the query the stub needs; without it the stub answers 400.
            string api = StartApi() + "&token=abc";
            string echo;
            using (Form1 form = ShowMain())
            {
                Find<TextBox>(form, "api").Text = api;
                // Traced through the stub: the first line is on the site and counts, so remain
                // goes 10 to 9; the second has another host; the blank line is skipped; not-a-url
                // is no absolute http address.
                Find<TextBox>(form, "urls").Text = "http://www.example.com/a\r\nhttp://other.example/b\r\n\r\nnot-a-url";
                Find<Button>(form, "submit").PerformClick();
                echo = Find<RichTextBox>(form, "echo").Text;
            }
            // The JSON is indented, hence the space after the colon, and has no nested object, so
            // its first } ends it before the summary lines.
            Assert.StartsWith("{", echo);
            Assert.Contains("\"success_original\": 1", echo);
            Assert.True(echo.IndexOf("}") < echo.IndexOf("成功提交量：1"));
            Assert.Contains("配额剩余量：9", echo);
            Assert.Contains("网址不合法：not-a-url", echo);
            Assert.Contains("域名不匹配：http://other.example/b", echo);

            XmlDocument log = new XmlDocument();
            log.Load("originsubmit.xml");
            Assert.Equal(api, log.DocumentElement.GetAttribute("action"));
            Assert.Equal("9", log.DocumentElement.GetAttribute("remain"));
            Assert.NotEqual("", log.DocumentElement.GetAttribute("date"));
            XmlNodeList urls = log.SelectNodes("/urls/url");
            // The blank line is not logged, but rejected addresses are, in typed order; time and
            // date come from the clock, so they are only checked as non-empty.
            Assert.Equal(3, urls.Count);
            Assert.Equal("http://www.example.com/a", urls[0]["data"].InnerText);
            Assert.Equal("http://other.example/b", urls[1]["data"].InnerText);
            Assert.Equal("not-a-url", urls[2]["data"].InnerText);
            Assert.All(urls.Cast<XmlNode>(), url => Assert.NotEqual("", url["time"].InnerText));
        }

        [Fact]
        public void SubmitCountsDownFromFiveEachTime()
        {
            using (Form1 form = ShowMain())
            {
                Button submit = Find<Button>(form, "submit");
                Find<TextBox>(form, "api").Text = StartApi() + "&token=abc";
                Find<TextBox>(form, "urls").Text = "http://www.example.com/a";
                submit.PerformClick();
                Assert.False(submit.Enabled);
                List<string> texts = new List<string> { submit.Text };
                DateTime deadline = DateTime.Now.AddSeconds(10);
                // DoEvents pumps the messages that drive the countdown; each label change is kept
                // once, and the deadline ends the loop if the button never returns.
                while (!submit.Enabled && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    if (submit.Text != texts[texts.Count - 1])
                    {
                        texts.Add(submit.Text);
                    }
                }
                Assert.Equal(new[] { "提交(5)", "提交(4)", "提交(3)", "提交(2)", "提交(1)", "提交" }, texts);
                Assert.True(submit.Enabled);
                // Works only because the button is enabled again, and restarts the countdown at 5.
                submit.PerformClick();
                Assert.Equal("提交(5)", submit.Text);
            }
        }

        [Fact]
        public void SubmitWithAnEmptyUrlBoxOnlyWarns()
        {
            List<string> boxes = new List<string>();
            using (Form1 form = ShowMain())
            {
                Button submit = Find<Button>(form, "submit");
                Find<TextBox>(form, "api").Text = StartApi() + "&token=abc";
                // Only whitespace lines: one 提交失败 box, no countdown and no log file.
                Find<TextBox>(form, "urls").Text = " \r\n ";
                WhenShown(f => { boxes.Add(f.Text); f.Close(); });
                submit.PerformClick();
                Assert.True(submit.Enabled);
                Assert.Equal("提交", submit.Text);
            }
            Assert.Equal(new[] { "提交失败" }, boxes);
            Assert.False(File.Exists("originsubmit.xml"));
        }

        [Fact]
        public void FailedRequestShowsTheErrorAndStillLogs()
        {
            List<string> boxes = new List<string>();
            using (Form1 form = ShowMain())
            {
                // No token, so the stub answers 400; the form shows an 错误 box yet still logs both
                // addresses.
                Find<TextBox>(form, "api").Text = StartApi();
                Find<TextBox>(form, "urls").Text = "http://www.example.com/a\r\nhttp://www.example.com/b";
                WhenShown(f => { boxes.Add(f.Text); f.Close(); });
                Find<Button>(form, "submit").PerformClick();
            }
            Assert.Equal(new[] { "错误" }, boxes);
            XmlDocument log = new XmlDocument();
            log.Load("originsubmit.xml");
            Assert.Equal(2, log.SelectNodes("/urls/url/data").Count);
        }
    }
}
