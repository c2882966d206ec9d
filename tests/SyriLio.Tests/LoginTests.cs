using System.Reflection;
using System.Windows.Forms;
using SyriLio.DataSet.SystemInfoTableAdapters;
using Xunit;

namespace SyriLio.Tests
{
    public class LoginTests
    {
        internal static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void LoginSyncsMasterDataRefusesWrongPasswordAndOpensMenu()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            SyriLio.Menu menu = null;
            Dialogs.OnForm = f =>
            {
                // Every modal form is cancelled and any Menu among them is kept, so a successful
                // login returns at once along with the menu it opened.
                menu = f as SyriLio.Menu ?? menu;
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            var login = new Login();
            login.Show();
            Assert.Equal(2, new SyriLio.DataSet.TenantTableAdapters.TenantTableAdapter().GetAll().Rows.Count);
            Assert.Equal(8, new SyriLio.DataSet.DeviceMenuTableAdapters.DeviceMenuTableAdapter().GetAll().Rows.Count);

            Get<TextBox>(login, "UserNameTxt").Text = "admin";
            Get<TextBox>(login, "UserPasswordTxt").Text = "wrong";
            Get<Button>(login, "LoginBtn").PerformClick();
            Assert.Contains(Dialogs.Messages, m => m.Contains("登陆失败"));
            Assert.Null(menu);

            Get<TextBox>(login, "UserPasswordTxt").Text = "123456";
            Get<Button>(login, "LoginBtn").PerformClick();
            Assert.True(menu != null, string.Join("|", Dialogs.Messages));
            Assert.Equal("admin", menu.userInfo.account);
            Assert.Equal("1001", menu.userInfo.stockLocation);
            Assert.Equal("W01", menu.userInfo.stockCode);
            // The server address the login used is stored under ipSap.
            Assert.Equal(StandInServer.Address, new SystemInfoTableAdapter().ScalarQuery("ipSap"));
            login.Close();
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var form = new SettingForm();
            form.Show();
            Get<TextBox>(form, "PrinterTxt").Text = "ZEBRA-01";
            Get<CheckBox>(form, "mouldAssembling").Checked = true;
            Get<RadioButton>(form, "radioButtonBlindDisk").Checked = true;
            Get<Button>(form, "Save_Btn").PerformClick();
            Assert.Equal(DialogResult.Yes, form.DialogResult);

            var again = new SettingForm();
            again.Show();
            Assert.Equal("ZEBRA-01", Get<TextBox>(again, "PrinterTxt").Text);
            Assert.True(Get<CheckBox>(again, "mouldAssembling").Checked);
            Assert.True(Get<RadioButton>(again, "radioButtonBlindDisk").Checked);
            again.Close();
            // The saved settings stay in the table, so these two are written back for the tests
            // that follow.
            var settings = new SystemInfoTableAdapter();
            settings.UpdateByName("False", "mouldAssembling");
            settings.UpdateByName("0", "InventoryMethod");
        }

        [Fact]
        public void PasswordChangeReachesTheServerAndItsDialogIsDisposed()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            Form dialog = null;
            Dialogs.OnForm = f =>
            {
                // Only the first visible UpdatePassword dialog is filled. The OK click is posted,
                // so it runs after this tick and the timer can answer the success box.
                if (dialog != null || !(f is UpdatePassword) || !f.Visible) return true;
                dialog = f;
                Get<TextBox>(f, "OldPasswordTxt").Text = Get<TextBox>(f, "NewPasswordTxt").Text = Get<TextBox>(f, "ConfirmPasswordTxt").Text = "123456";
                f.BeginInvoke((System.Action)(() => Get<Button>(f, "OkBtn").PerformClick()));
                return true;
            };
            var form = new SettingForm { userInfo = StandInServer.User() };
            form.Show();
            Get<Button>(form, "update_password").PerformClick();
            form.Close();

            Assert.Contains(Dialogs.Messages, m => m.Contains("密码修改成功"));
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void FailedFactorySyncKeepsTheCachedFactories()
        {
            StandInServer.Instance.ToString();
            Dialogs.Start();
            var login = new Login();
            login.Show();
            var tenants = StandInServer.Instance.Data["tenants"];
            StandInServer.Instance.Data.Remove("tenants");
            try
            {
                Get<Button>(login, "updateBtn").PerformClick();
            }
            finally
            {
                StandInServer.Instance.Data["tenants"] = tenants;
            }
            Assert.Contains(Dialogs.Messages, m => m.Contains("工厂数据不可用"));
            Assert.Equal(2, new SyriLio.DataSet.TenantTableAdapters.TenantTableAdapter().GetAll().Rows.Count);
            Assert.Equal(2, Get<ComboBox>(login, "tenantCombo").Items.Count);
            login.Close();
        }
    }
}
