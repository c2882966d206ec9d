/*
 * Changes the logged-in user's password. It first checks that the old and new passwords are filled
 * in and that the new one matches the confirmation. It then posts a form-encoded request with
 * userInfo.account to the PDA server's update-password endpoint. The dialog closes with OK only
 * when the reply reports success; otherwise it stays open. userInfo must be set before OK is
 * pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using SyriLio.Common;
using SyriLio.Entity.Base;

namespace SyriLio
{
    /// <summary>
    /// 修改登录用户密码
    /// </summary>
    public class UpdatePassword : Form
    {
        public UserInfo userInfo { get; set; }

        public UpdatePassword()
        {
            InitializeComponent();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // The confirmation box is not checked for empty here, because the equality check below
            // already rejects an empty confirmation when a new password is given.
            if (string.IsNullOrEmpty(OldPasswordTxt.Text) || string.IsNullOrEmpty(NewPasswordTxt.Text))
            {
                CommonHandles.Warn("请输入原密码及新密码。");
                return;
            }
            if (!NewPasswordTxt.Text.Equals(ConfirmPasswordTxt.Text))
            {
                CommonHandles.Warn("两次输入的新密码不一致。");
                return;
            }
            CommonHandles.ShowLoading();
            try
            {
                // The server host is read from the SystemInfo table, using the ipPda setting name
                // as the key.
                string pda = systemInfoTableAdapter.ScalarQuery(PDASettings.PDASettingEnum.ipPda.ToString());
                string postUrl = string.Format(@"http://{0}/blade-data/api/user/update-password", pda);
                // Each value is escaped so that characters such as & or = inside a password cannot
                // split or break the form fields.
                string postData = string.Format("account={0}&oldPassword={1}&newPassword={2}",
                    Uri.EscapeDataString(userInfo.account), Uri.EscapeDataString(OldPasswordTxt.Text), Uri.EscapeDataString(NewPasswordTxt.Text));
                string data = HttpClient.sendPost(postUrl, postData);
                CommonHandles.HideLoading();
                PDAResponseMessage<object> res = JsonConvert.DeserializeObject<PDAResponseMessage<object>>(data);
                // A reply that does not parse to an object, or that has success false, counts as a
                // failure; the server's msg is shown when there is one.
                if (res != null && res.success)
                {
                    CommonHandles.Msg("密码修改成功。");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    CommonHandles.Warn("密码修改失败：" + (res == null ? string.Empty : res.msg));
                }
            }
            catch (Exception ex)
            {
                // A network or parse error is caught here: the loading indicator is hidden and the
                // message shown, and the form stays open so the user can try again.
                CommonHandles.HideLoading();
                CommonHandles.Error(ex.Message);
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 数据库对象
        private DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter;
        #endregion

        #region 窗体设计
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox OldPasswordTxt;
        private TextBox NewPasswordTxt;
        private TextBox ConfirmPasswordTxt;
        private Button OkBtn;
        private Button CancelBtn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.OldPasswordTxt = new TextBox();
            this.NewPasswordTxt = new TextBox();
            this.ConfirmPasswordTxt = new TextBox();
            this.OkBtn = new Button();
            this.CancelBtn = new Button();
            this.systemInfoTableAdapter = new DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 20);
            this.label1.Text = "原密码";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // OldPasswordTxt
            // 
            this.OldPasswordTxt.Location = new Point(76, 12);
            this.OldPasswordTxt.Name = "OldPasswordTxt";
            this.OldPasswordTxt.PasswordChar = '*';
            this.OldPasswordTxt.Size = new Size(150, 23);
            this.OldPasswordTxt.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new Point(3, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 20);
            this.label2.Text = "新密码";
            this.label2.TextAlign = ContentAlignment.TopRight;
            // 
            // NewPasswordTxt
            // 
            this.NewPasswordTxt.Location = new Point(76, 41);
            this.NewPasswordTxt.Name = "NewPasswordTxt";
            this.NewPasswordTxt.PasswordChar = '*';
            this.NewPasswordTxt.Size = new Size(150, 23);
            this.NewPasswordTxt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new Point(3, 73);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 20);
            this.label3.Text = "确认密码";
            this.label3.TextAlign = ContentAlignment.TopRight;
            // 
            // ConfirmPasswordTxt
            // 
            this.ConfirmPasswordTxt.Location = new Point(76, 70);
            this.ConfirmPasswordTxt.Name = "ConfirmPasswordTxt";
            this.ConfirmPasswordTxt.PasswordChar = '*';
            this.ConfirmPasswordTxt.Size = new Size(150, 23);
            this.ConfirmPasswordTxt.TabIndex = 2;
            // 
            // OkBtn
            // 
            this.OkBtn.Location = new Point(42, 106);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new Size(65, 25);
            this.OkBtn.TabIndex = 3;
            this.OkBtn.Text = "确定";
            this.OkBtn.Click += new EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new Point(133, 106);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(65, 25);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            // 
            // UpdatePassword
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(240, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OldPasswordTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NewPasswordTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ConfirmPasswordTxt);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.CancelBtn);
            this.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdatePassword";
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
