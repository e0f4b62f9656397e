/*
 * Shows the history from originsubmit.xml, newest group first, with addresses grouped by the time
 * text stored with them. The title bar also gets the last saved quota and date. The XmlDocument
 * loaded in Form2_Load is kept in doc so that log_clear_Click can strip the entries from it and
 * save it back. If the file was missing when the window opened, clearing does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Stays null when the file did not exist at load time.
        /// </summary>
        XmlDocument doc;
        private void Form2_Load(object sender, EventArgs e)
        {
            if (File.Exists("originsubmit.xml"))
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string key = null;

                //倒序读取记录
                XmlTextReader r = new XmlTextReader("originsubmit.xml");//定义XML文档的地址并读取
                r.XmlResolver = null;
                // A time element sets the current key, and each following data element is appended
                // to that key with a newline. Entries with identical time text merge into one
                // group. Form1 writes time before data inside every url, so a key is set before
                // any data.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.Element)//判断节点是否是元素
                    {
                        if (r.Name == "time")
                        {
                            key = r.ReadElementString().Trim();
                            if (!dic.ContainsKey(key))
                            {
                                dic.Add(key, "");
                            }
                        }
                        if (r.Name == "data")
                        {
                            dic[key] += r.ReadElementString().Trim() + "\n";
                        }
                    }
                }
                r.Close();
                // Walks from the last index to the first. Each group prints as [time], its
                // addresses and a blank line, and the final Trim removes the trailing newlines.
                for (int i = dic.Count - 1; i > -1; i--)
                {
                    var ele = dic.ElementAt(i);
                    log_xml.AppendText("[" + ele.Key + "]\n" + ele.Value + "\n");//记录带时间节点
                }
                log_xml.Text = log_xml.Text.Trim();

				//显示标题栏当前日期的配额剩余量
                doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("originsubmit.xml");
                XmlElement root = doc.DocumentElement;
                // Both attributes are needed; Form1 writes them together only when the reply had
                // remain_original.
                if (root.Attributes["date"] != null && root.Attributes["remain"] != null)
                {
                    this.Text = this.Text + " （" + root.Attributes["date"].Value + " 原创提交配额剩余量 = " + root.Attributes["remain"].Value +"）";
                }
            }
        }
        private void log_clear_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确定要永久性清除全部原创提交记录吗？", "清除确认", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes && doc != null)
            {
                // Removing from the live ChildNodes list shifts later nodes down, so one pass
                // skips every other node. With [a,b,c,d], the first pass removes a and c, the next
                // removes b and the last removes d. Only child nodes go; root attributes such as
                // action stay.
                while(true)
                {
                    XmlNodeList List = doc.SelectSingleNode("urls").ChildNodes;
                    if (List.Count == 0)
                    {
                        break;
                    }
                    for (int i = 0; i < List.Count; i++)
                    {
                        XmlNode element = List[i];
                        element.ParentNode.RemoveChild(element);
                    }
                }

                doc.Save("originsubmit.xml");
                log_xml.Text = "";
            }
        }


        private void log_xml_LinkClicked(object sender, LinkClickedEventArgs e)
        { 
            // RichTextBox turns addresses in the text into links, and the link text is passed to
            // the shell to open.
            System.Diagnostics.Process.Start(e.LinkText);//设置点击富文本框的链接以浏览器打开
        }
    }
}
