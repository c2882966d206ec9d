/*
 * Closes a form with a Cancel result when Escape is released and the user confirms the prompt.
 */
using System.Windows.Forms;

namespace SyriLio.Common
{
    class KeysHandle
    {
        public static void HandleKeyUp(object sender, KeyEventArgs e)
        {
            Form f = sender as Form;

            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    // Setting DialogResult before Close lets a modal caller read Cancel.
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                    return;
                }
            }

        }
    }
}
