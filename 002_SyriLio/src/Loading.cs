/*
 * Shows a borderless, always-on-top orange 200×40 form with one centered label, placed at the
 * middle of the primary screen; callers change the shown text through Message.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SyriLio
{
    /// <summary>
    /// 正在执行操作，请稍候。
    /// </summary>
    public class Loading : Form
    {
        /// <summary>
        /// 正在执行操作，请稍候。
        /// </summary>
        public string Message
        {
            set
            {
                // Message is set-only and writes straight into the label, which exists only once
                // the constructor's InitializeComponent has run.
                labMsg.Text = value;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放页面
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器
        /// </summary>
        private System.Windows.Forms.Label labMsg;

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.labMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labMsg
            // 
            this.labMsg.ForeColor = System.Drawing.SystemColors.Window;
            this.labMsg.Location = new System.Drawing.Point(2, 11);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(197, 18);
            this.labMsg.Text = "正在执行操作，请稍候。。";
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Orange;
            this.ClientSize = new System.Drawing.Size(200, 40);
            this.ControlBox = false;
            this.Controls.Add(this.labMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Loading";
            this.Text = "Loading";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Loading()
        {
            InitializeComponent();
            // Size is set again after InitializeComponent, so the centering math below uses
            // exactly 200×40.
            this.Width = 200;
            this.Height = 40;
            System.Drawing.Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            // Centering uses full screen bounds; for a 1920×1080 screen, Left = (1920−200)/2 = 860
            // and Top = (1080−40)/2 = 520.
            this.Left = (rect.Width - this.Width) / 2;
            this.Top = (rect.Height - this.Height) / 2;

        }
    }
}
