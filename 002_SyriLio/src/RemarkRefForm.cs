/*
 * Fixed dialog that lets the user pick a remark from userInfo.remarkReference and writes it into
 * remarkBox. The caller must set userInfo before showing the form, and remarkBox before
 * confirming. Confirm returns OK only when an item is current, and cancel returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyriLio.Common;

namespace SyriLio
{
	    /// <summary>
	    /// Summary description for RemarkRefForm.
	    /// </summary>
	public class RemarkRefForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button confirmBtn;
		private System.Windows.Forms.Button cancelBtn;
		private System.Windows.Forms.ComboBox RemarkcomboBox;
		private System.Windows.Forms.BindingSource bindingSource;
		public  UserInfo userInfo;

		private System.Windows.Forms.TextBox remarkTextBox;

		public System.Windows.Forms.TextBox remarkBox
		{
			get{ return remarkTextBox;}
			set{remarkTextBox =value;}
		}
	
 
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public RemarkRefForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.confirmBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.RemarkcomboBox = new System.Windows.Forms.ComboBox();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // confirmBtn
            // 
            this.confirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.confirmBtn.Location = new System.Drawing.Point(21, 33);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(72, 20);
            this.confirmBtn.TabIndex = 1;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cancelBtn.Location = new System.Drawing.Point(108, 33);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(72, 20);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // RemarkcomboBox
            // 
            this.RemarkcomboBox.Location = new System.Drawing.Point(4, 4);
            this.RemarkcomboBox.Name = "RemarkcomboBox";
            this.RemarkcomboBox.Size = new System.Drawing.Size(193, 23);
            this.RemarkcomboBox.TabIndex = 2;
            // 
            // RemarkRefForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.OliveDrab;
            this.ClientSize = new System.Drawing.Size(200, 60);
            this.ControlBox = false;
            this.Controls.Add(this.RemarkcomboBox);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.confirmBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "RemarkRefForm";
            this.Text = "RemarkRefForm";
            this.Load += new System.EventHandler(this.RemarkRefForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void RemarkRefForm_Load(object sender, System.EventArgs e)
		{
			
			this.Width = 200;
			this.Height = 60;
			Rectangle r = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
			// Centers on the primary screen; a 240x320 screen gives Left (240-200)/2 = 20 and Top
			// (320-60)/2 = 130.
			this.Left = (r.Width - this.Width) / 2;
			this.Top = (r.Height - this.Height) / 2;
            //备注下拉
            bindingSource.DataSource = userInfo.remarkReference;
			// Binding through the BindingSource makes a combo selection move
			// bindingSource.Current, which confirm reads.
			RemarkcomboBox.DataSource= bindingSource;
			// The list shows each item's remark member, but confirm copies Current.ToString(),
			// whatever that returns for the item type.
			RemarkcomboBox.DisplayMember="remark";
		}

		private void confirmBtn_Click(object sender, System.EventArgs e)
		{
			// Current is null when the remark list is empty; there is nothing to pick then.
			if (bindingSource.Current == null)
			{
				return;
			}
			remarkBox.Text= bindingSource.Current.ToString();
            this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cancelBtn_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
