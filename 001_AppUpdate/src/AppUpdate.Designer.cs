using System.Windows.Forms;
namespace AppUpdate
{
    partial class AppUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelFileSise = new System.Windows.Forms.Label();
            this.labelProcess = new System.Windows.Forms.Label();
            this.UpdateBtn = new System.Windows.Forms.Button();
            this.btnComplete = new System.Windows.Forms.Button();
            this.Message = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(7, 7);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(184, 20);
            // 
            // labelFileSise
            // 
            this.labelFileSise.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelFileSise.Location = new System.Drawing.Point(7, 30);
            this.labelFileSise.Name = "labelFileSise";
            this.labelFileSise.Size = new System.Drawing.Size(117, 15);
            this.labelFileSise.Text = "文件大小：";
            // 
            // labelProcess
            // 
            this.labelProcess.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelProcess.Location = new System.Drawing.Point(129, 30);
            this.labelProcess.Name = "labelProcess";
            this.labelProcess.Size = new System.Drawing.Size(62, 15);
            this.labelProcess.Text = "0%";
            this.labelProcess.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UpdateBtn
            // 
            this.UpdateBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.UpdateBtn.Location = new System.Drawing.Point(18, 109);
            this.UpdateBtn.Name = "UpdateBtn";
            this.UpdateBtn.Size = new System.Drawing.Size(72, 20);
            this.UpdateBtn.TabIndex = 4;
            this.UpdateBtn.Text = "更新";
            this.UpdateBtn.Click += new System.EventHandler(this.UpdateBtn_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnComplete.Location = new System.Drawing.Point(96, 109);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(72, 20);
            this.btnComplete.TabIndex = 4;
            this.btnComplete.Text = "完成";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // Message
            // 
            this.Message.AcceptsReturn = true;
            this.Message.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.Message.Location = new System.Drawing.Point(7, 48);
            this.Message.Multiline = true;
            this.Message.Name = "Message";
            this.Message.ReadOnly = true;
            this.Message.Size = new System.Drawing.Size(184, 55);
            this.Message.TabIndex = 10;
            // 
            // AppUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(198, 137);
            this.ControlBox = false;
            this.Controls.Add(this.Message);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.UpdateBtn);
            this.Controls.Add(this.labelProcess);
            this.Controls.Add(this.labelFileSise);
            this.Controls.Add(this.progressBar);
            this.MaximizeBox = false;
            this.Name = "AppUpdate";
            this.Text = "更新";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AppUpdate_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelFileSise;
        private System.Windows.Forms.Label labelProcess;
        private Button UpdateBtn;
        private Button btnComplete;
        private TextBox Message;
    }
}
