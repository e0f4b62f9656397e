/*
 * Sends the address list typed by the user as one UTF-8 POST body to the endpoint address, shows
 * the raw reply, then replaces it with the reply plus counts read from the JSON answer. The shared
 * state is originsubmit.xml, opened by a relative path. submit_Click appends each non-blank
 * address to that file with a timestamp and stores the endpoint and the remaining quota as root
 * attributes. Form1_Load reads the endpoint back, and the history window opened by log_Click reads
 * the same file. After each submit, timer1 keeps the button disabled for a countdown of count
 * seconds.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created once with the form and reused by page_Click. A form closed after ShowDialog is
        /// hidden, not disposed, so the same instance can be shown again. Its owner and position
        /// are set in Form1_Load.
        /// </summary>
        private Form3 f3 = new Form3();

        /// <summary>
        /// Seconds left in the post-submit countdown. 5 is both the start and the reset value, so
        /// with timer1's 1000 ms interval the button stays disabled for about five seconds.
        /// </summary>
        private int count = 5;
        /// <summary>
        /// Trace from a click: the button shows 提交(5), then ticks one to four show 4, 3, 2 and 1.
        /// Tick five brings count to 0, which restores the label, stops the timer, re-enables the
        /// button and resets count to 5.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //倒计时  
            --count;
            if (count > 0)
            {
                submit.Text = "提交(" + count.ToString() + ")";
            }
            else//时间到  
            {
                submit.Text = "提交";
                timer1.Stop();

                this.submit.Enabled = true;
                count = 5;

            }
        }
 
        private void submit_Click(object sender, EventArgs e)
        {
            // Both fields must be non-blank after trimming. Otherwise nothing is sent or logged
            // and only the message below appears.
            if (urls.Text.Trim() != "" && api.Text.Trim() != "")
            {
				//保存操作
                XmlDocument log_xml = new XmlDocument();
                log_xml.XmlResolver = null;
                XmlElement root;
                if (File.Exists("originsubmit.xml"))
                {
                    log_xml.Load("originsubmit.xml");
                    root = log_xml.DocumentElement;
                }
                else
                {
                    // A new file gets a declaration and a "urls" root. Form2's clear action looks
                    // up the root by that same name.
                    XmlDeclaration xmldecl = log_xml.CreateXmlDeclaration("1.0", "utf-8", null);
                    log_xml.AppendChild(xmldecl);
                    root = log_xml.CreateElement("urls");
                    log_xml.AppendChild(root);
                }


                //提交请求按钮
                submit.Enabled = false;
                echo.Text = "";
                // Shows the starting number straight away, because the first tick comes only after
                // one interval.
                submit.Text = "提交(" + count.ToString() + ")";
                timer1.Start();

                //提交请求
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(api.Text.Trim());
                    request.ContentType="text/plain";
                    request.Method = "POST";
                    Encoding encoding = Encoding.UTF8;
                    byte[] bs = encoding.GetBytes(urls.Text.Trim());
                    // The length is the encoded byte count, not the character count. For example,
                    // two Chinese characters in an address take 6 bytes, not 2. Trimming drops
                    // blank lines only at the ends; inner line breaks are sent as typed.
                    request.ContentLength = bs.Length;
                    Stream reqStream = request.GetRequestStream();
                    reqStream.Write(bs, 0, bs.Length);
                    reqStream.Close();
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream resStream = response.GetResponseStream();
                    StreamReader sr = new StreamReader(resStream, encoding);
                    string s = sr.ReadToEnd();
                    sr.Close();
                    resStream.Close(); 
                    // The raw answer is shown at once, so one that is not JSON is still seen.
                    echo.Text = s;

                    //保存操作至XML文档
                    root.SetAttribute("action", api.Text.Trim());

                    //解析JSON数据
                    JObject jo = (JObject)JsonConvert.DeserializeObject(s);
                    // Separates the raw reply from the summary below, and each summary line adds
                    // its own leading line break.
                    s += "\r\n";
                    // success_original takes precedence, and success is shown only when it is
                    // absent.
                    if (jo.Property("success_original") != null)
                    {
                        s += "\r\n成功提交量：" + jo["success_original"].ToString();
                    }
                    else if (jo.Property("success") != null)
                    {
                        s += "\r\n成功提交量：" + jo["success"].ToString();
                    }
                    // The remaining quota and the current date are stored together, which Form2
                    // needs before it shows them in its title.
                    if (jo.Property("remain_original") != null)        
                    {
                        s += "\r\n配额剩余量：" + jo["remain_original"].ToString();
                        //保存配额剩余量至XML文档
                        root.SetAttribute("remain", jo["remain_original"].ToString());
                        root.SetAttribute("date", DateTime.Now.ToString());//当前日期
                    }
                    if (jo.Property("not_valid") != null)
                    {
                        // Flattens the JSON array to one address per line. For example, ["a","b"]
                        // prints over several lines, the removals reduce it to a,b, and the comma
                        // becomes a break plus six full-width spaces that line up with the
                        // six-character label.
                        s += "\r\n网址不合法：" + jo["not_valid"].ToString().Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\"", "").Replace("[", "").Replace("]", "").Replace(",", "\r\n　　　　　　");
                    }
                    if (jo.Property("not_same_site") != null)
                    {
                        s += "\r\n域名不匹配：" + jo["not_same_site"].ToString().Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\"", "").Replace("[", "").Replace("]", "").Replace(",", "\r\n　　　　　　");
                    }
                    echo.Text = s;
                }
                catch (Exception err)
                {
                    // A response that is not JSON stays in the result box as it is, without a
                    // message. Other errors are shown. Either way, execution continues and the
                    // addresses below are still logged.
                    if ("Newtonsoft.Json.JsonReaderException" != err.GetType().ToString())     
                    { 
                        MessageBox.Show(err.Message, "错误");
                    }
                }

                //保存操作记录，写入XML文档
                string[] rows = urls.Lines;//获取每行网址数组
                // Each entry takes its own DateTime.Now. Lines saved in one click therefore
                // usually share the same second text, and Form2 uses that text as its grouping
                // key.
                for (int i = 0; i < rows.Length; i++)
                {
                    if (rows[i].Trim() != "")
                    {
                        XmlElement url = log_xml.CreateElement("url");
                        root.AppendChild(url);

                        XmlElement time = log_xml.CreateElement("time");
                        time.InnerText = DateTime.Now.ToString();
                        url.AppendChild(time);

                        XmlElement data = log_xml.CreateElement("data");
                        data.InnerText = rows[i].Trim();
                        url.AppendChild(data);
                    }
                }
                // Runs even when the request or parsing failed, so addresses are logged whether or
                // not the server accepted them.
                log_xml.Save("originsubmit.xml");
            }
            else
            {
                MessageBox.Show("接口调用地址和网址均不可为空！", "提交失败");
            }
        }

        /// <summary>
        /// Restores the endpoint from the action attribute of the last save, so the user need not
        /// retype it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //从XML文档返回提交接口
            if (File.Exists("originsubmit.xml"))
            {
                XmlDocument log_xml = new XmlDocument();
                log_xml.XmlResolver = null;
                log_xml.Load("originsubmit.xml");
                XmlElement root = log_xml.DocumentElement;
                XmlAttribute action = root.Attributes["action"];
                if (action != null)
                {
                    this.api.Text = action.Value;
                }
            }
			
            // Owner and centring are set once here because the same f3 instance is reused on every
            // click.
            f3.Owner = this; //子窗体的父窗体是本窗体
            f3.StartPosition = FormStartPosition.CenterParent;//显示在父窗体中心
        }

        //首次自动加载广告页（首次加载期间隐藏网页浏览器控件）
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //判断当 DocumentCompleted 事件属于 WebBrowser 的主 Document 时，方显示控件
            if (webBrowser1.Document.Url == e.Url)
            {
                // Frames raise their own DocumentCompleted with their own URL, so only the top
                // document's event matches here.
                webBrowser1.Visible = true;
            }
            //下面这句可以让 WebBrowser 在没有完全载完就直接显示出来
            if (webBrowser1.ReadyState < WebBrowserReadyState.Complete) webBrowser1.Visible = true;
        }

		//操作记录
        private void log_Click(object sender, EventArgs e)//点击弹出第2个窗体，即查询窗体Form2。
        {
            // A new window on each click makes Form2_Load reread the file, so it includes entries
            // saved in this session.
            Form2 form2 = new Form2();
            form2.Owner = this; //子窗体的父窗体是本窗体
            form2.StartPosition = FormStartPosition.CenterParent;//显示在父窗体中心
            form2.ShowDialog();
        }

        private void page_Click(object sender, EventArgs e)
        {
            f3.ShowDialog();
        }

    }
}
