namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.submit = new System.Windows.Forms.Button();
            this.api = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.urls = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.echo = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.log = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.page = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // submit
            // 
            this.submit.Location = new System.Drawing.Point(383, 289);
            this.submit.Name = "submit";
            this.submit.Size = new System.Drawing.Size(75, 23);
            this.submit.TabIndex = 0;
            this.submit.Text = "提交";
            this.submit.UseVisualStyleBackColor = true;
            this.submit.Click += new System.EventHandler(this.submit_Click);
            // 
            // api
            // 
            this.api.Location = new System.Drawing.Point(10, 25);
            this.api.Name = "api";
            this.api.Size = new System.Drawing.Size(794, 25);
            this.api.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.api);
            this.groupBox1.Location = new System.Drawing.Point(8, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(816, 64);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "接口调用地址：";
            // 
            // urls
            // 
            this.urls.Location = new System.Drawing.Point(10, 24);
            this.urls.Multiline = true;
            this.urls.Name = "urls";
            this.urls.Size = new System.Drawing.Size(794, 159);
            this.urls.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.urls);
            this.groupBox2.Location = new System.Drawing.Point(8, 81);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(816, 197);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "网址（每行输入一个URL）：";
            // 
            // echo
            // 
            this.echo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.echo.Location = new System.Drawing.Point(9, 24);
            this.echo.Name = "echo";
            this.echo.ReadOnly = true;
            this.echo.Size = new System.Drawing.Size(794, 121);
            this.echo.TabIndex = 0;
            this.echo.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.echo);
            this.groupBox3.Location = new System.Drawing.Point(9, 311);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(816, 156);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "返回信息：";
            // 
            // log
            // 
            this.log.Location = new System.Drawing.Point(737, 289);
            this.log.Name = "log";
            this.log.Size = new System.Drawing.Size(88, 23);
            this.log.TabIndex = 10;
            this.log.Text = "操作记录";
            this.log.UseVisualStyleBackColor = true;
            this.log.Click += new System.EventHandler(this.log_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(497, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "接口调用地址：";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(589, 292);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(40, 20);
            this.webBrowser1.TabIndex = 11;
            this.webBrowser1.Url = new System.Uri("http://www.submit-tool.example/originalsubmit/", System.UriKind.Absolute);
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // page
            // 
            this.page.Location = new System.Drawing.Point(656, 289);
            this.page.Name = "page";
            this.page.Size = new System.Drawing.Size(75, 23);
            this.page.TabIndex = 11;
            this.page.Text = "关于";
            this.page.UseVisualStyleBackColor = true;
            this.page.Click += new System.EventHandler(this.page_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(832, 476);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.page);
            this.Controls.Add(this.log);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.submit);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "百度站长平台原创提交工具 v1.1 【 百度站长社区ID：cyvator | QQ：12345678 】";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox api;
        private System.Windows.Forms.Button log;
        private System.Windows.Forms.Button submit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox echo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox urls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button page;
    }
}
