/*
 * Small dialog that builds a sterilization reference: the user picks a date and one of 45 codes,
 * and confirming writes the date as yyyyMMdd followed by the code into a TextBox the caller
 * supplied through SterilizationBox. Form_Load centres the form and fills the combo box. Confirm
 * and cancel each set DialogResult before closing, so a ShowDialog caller can tell them apart.
 * SterilizationBox must be assigned before confirm is pressed, because the click handler writes to
 * it directly.
 */
using System;
using System.Drawing;
using SalesPoint.Device;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SyriLio
{
	public class SterilizationRefForm : System.Windows.Forms.Form
	{

		#region Windows 窗体设计器生成的代码
		public SterilizationRefForm()
		{
		    //
			// Windows 窗体设计器支持所必需的
			//
			 InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Windows 窗体设计器生成的代码
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.confirmBtn = new System.Windows.Forms.Button();
			this.cancelBtn = new System.Windows.Forms.Button();
			this.comboBox = new System.Windows.Forms.ComboBox();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.postDate = new System.Windows.Forms.DateTimePicker();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// confirmBtn
			// 
			this.confirmBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.confirmBtn.Location = new System.Drawing.Point(22, 63);
			this.confirmBtn.Name = "confirmBtn";
			this.confirmBtn.Size = new System.Drawing.Size(72, 20);
			this.confirmBtn.TabIndex = 1;
			this.confirmBtn.Text = "确认";
			this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
			// 
			// cancelBtn
			// 
			this.cancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.cancelBtn.Location = new System.Drawing.Point(109, 63);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Size = new System.Drawing.Size(72, 20);
			this.cancelBtn.TabIndex = 1;
			this.cancelBtn.Text = "取消";
			this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
			// 
			// comboBox
			// 
			this.comboBox.Location = new System.Drawing.Point(4, 34);
			this.comboBox.Name = "comboBox";
			this.comboBox.Size = new System.Drawing.Size(193, 23);
			this.comboBox.TabIndex = 2;
			// 
			// postDate
			// 
			this.postDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.postDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.postDate.Location = new System.Drawing.Point(4, 6);
			this.postDate.Name = "postDate";
			this.postDate.Size = new System.Drawing.Size(193, 22);
			this.postDate.TabIndex = 40;
			// 
			// SterilizationRefForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.OliveDrab;
			this.ClientSize = new System.Drawing.Size(200, 84);
			this.ControlBox = false;
			this.Controls.Add(this.postDate);
			this.Controls.Add(this.comboBox);
			this.Controls.Add(this.cancelBtn);
			this.Controls.Add(this.confirmBtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "SterilizationRefForm";
			this.Text = "RemarkRefForm";
			this.Load += new System.EventHandler(this.Form_Load);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion


		private void Form_Load(object sender, System.EventArgs e)
		{
			// Centring uses integer division on the primary screen; e.g. a 240-wide screen and a
			// 206-wide form give Left = (240 - 206) / 2 = 17.
			Rectangle r = Screen.PrimaryScreen.Bounds;
			this.Left = (r.Width - this.Width) / 2;
			this.Top = (r.Height - this.Height) / 2;
			

			// Fifteen letters A to O, each with suffixes 1 to 3, give 45 entries whose key and
			// value are the same string.
			ArrayList list = new ArrayList();
			list.Add(new DictionaryEntry("A1","A1"));
			list.Add(new DictionaryEntry("A2","A2"));
			list.Add(new DictionaryEntry("A3","A3"));

			list.Add(new DictionaryEntry("B1","B1"));
			list.Add(new DictionaryEntry("B2","B2"));
			list.Add(new DictionaryEntry("B3","B3"));

			list.Add(new DictionaryEntry("C1","C1"));
			list.Add(new DictionaryEntry("C2","C2"));
			list.Add(new DictionaryEntry("C3","C3"));

			list.Add(new DictionaryEntry("D1","D1"));
			list.Add(new DictionaryEntry("D2","D2"));
			list.Add(new DictionaryEntry("D3","D3"));

			list.Add(new DictionaryEntry("E1","E1"));
			list.Add(new DictionaryEntry("E2","E2"));
			list.Add(new DictionaryEntry("E3","E3"));

			list.Add(new DictionaryEntry("F1","F1"));
			list.Add(new DictionaryEntry("F2","F2"));
			list.Add(new DictionaryEntry("F3","F3"));

			list.Add(new DictionaryEntry("G1","G1"));
			list.Add(new DictionaryEntry("G2","G2"));
			list.Add(new DictionaryEntry("G3","G3"));

			list.Add(new DictionaryEntry("H1","H1"));
			list.Add(new DictionaryEntry("H2","H2"));
			list.Add(new DictionaryEntry("H3","H3"));

			list.Add(new DictionaryEntry("I1","I1"));
			list.Add(new DictionaryEntry("I2","I2"));
			list.Add(new DictionaryEntry("I3","I3"));

			list.Add(new DictionaryEntry("J1","J1"));
			list.Add(new DictionaryEntry("J2","J2"));
			list.Add(new DictionaryEntry("J3","J3"));

			list.Add(new DictionaryEntry("K1","K1"));
			list.Add(new DictionaryEntry("K2","K2"));
			list.Add(new DictionaryEntry("K3","K3"));

			list.Add(new DictionaryEntry("L1","L1"));
			list.Add(new DictionaryEntry("L2","L2"));
			list.Add(new DictionaryEntry("L3","L3"));

			list.Add(new DictionaryEntry("M1","M1"));
			list.Add(new DictionaryEntry("M2","M2"));
			list.Add(new DictionaryEntry("M3","M3"));

			list.Add(new DictionaryEntry("N1","N1"));
			list.Add(new DictionaryEntry("N2","N2"));
			list.Add(new DictionaryEntry("N3","N3"));

			list.Add(new DictionaryEntry("O1","O1"));
			list.Add(new DictionaryEntry("O2","O2"));
			list.Add(new DictionaryEntry("O3","O3"));
			// The combo shows each DictionaryEntry's Value and returns its Key through
			// SelectedValue; both are equal here.
			comboBox.DataSource = list;
			comboBox.DisplayMember = "Value";
			comboBox.ValueMember = "Key";
		}
		private void confirmBtn_Click(object sender, System.EventArgs e)
		{
			// The date part is always eight digits, so the code starts at the ninth character of
			// the result.
			SterilizationBox.Text = postDate.Value.ToString("yyyyMMdd") + comboBox.SelectedValue.ToString();
			this.DialogResult  = DialogResult.OK;
			this.Close();
		}
		private void cancelBtn_Click(object sender, System.EventArgs e)
		{
			this.DialogResult   = DialogResult.Cancel;
			this.Close();
		}

		#region Property
		/// <summary>
		/// The form writes its result into the caller's own TextBox instead of returning a string.
		/// </summary>
		public System.Windows.Forms.TextBox SterilizationBox
		{
			get
			{
				return sterilizationTextBox;
			}
			set
			{
				sterilizationTextBox = value;
			}
		}
		#endregion

		private System.Windows.Forms.Button confirmBtn;
		private System.Windows.Forms.Button cancelBtn;
		private System.Windows.Forms.ComboBox comboBox;
		private System.Windows.Forms.BindingSource bindingSource;
		private System.Windows.Forms.DateTimePicker postDate;
		public UserInfo userInfo;
		System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox sterilizationTextBox;
	}
}
