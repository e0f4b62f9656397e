namespace WindowsFormsApplication1
{
    partial class Form2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.log_xml = new System.Windows.Forms.RichTextBox();
            this.log_clear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // log_xml
            // 
            this.log_xml.Location = new System.Drawing.Point(-2, 1);
            this.log_xml.Name = "log_xml";
            this.log_xml.ReadOnly = true;
            this.log_xml.Size = new System.Drawing.Size(580, 251);
            this.log_xml.TabIndex = 0;
            this.log_xml.Text = "";
            this.log_xml.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.log_xml_LinkClicked);
            // 
            // log_clear
            // 
            this.log_clear.Location = new System.Drawing.Point(252, 257);
            this.log_clear.Name = "log_clear";
            this.log_clear.Size = new System.Drawing.Size(75, 23);
            this.log_clear.TabIndex = 1;
            this.log_clear.Text = "清除记录";
            this.log_clear.UseVisualStyleBackColor = true;
            this.log_clear.Click += new System.EventHandler(this.log_clear_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 285);
            this.Controls.Add(this.log_clear);
            this.Controls.Add(this.log_xml);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.Text = "操作记录";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.RichTextBox log_xml;
        private System.Windows.Forms.Button log_clear;
    }
}
