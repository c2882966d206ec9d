/*
 * Loads named system settings from one table into the form's controls, lets the user edit them,
 * and writes them back. SettingForm_Load reads the table through the designer-created adapter,
 * picks each setting by its name column, and parses the stored text into booleans and enum values.
 * Save_Btn_Click reads the table again, writes each control's value into the matching row, and
 * saves those rows with adapter.Update. When userInfo is set, Save_Btn_Click also copies each
 * value into it, so the caller sees the new settings without reading the table again. The two
 * CheckStateChanged handlers keep each strategy radio group tied to its checkbox.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SyriLio
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Optional session object. When it is set before the form loads, the change-password
        /// button is shown and every saved setting is also copied into it.
        /// </summary>
        public UserInfo userInfo { get; set; }
        public SettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copy of the settings table taken when the form loads. Only the load handler reads it;
        /// saving reads a fresh copy instead.
        /// </summary>
        private DataSet.SystemInfo.SystemInfoDataTable systemInfo { get; set; }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            // Every lookup below takes element [0] of Select. Each named row must exist, because
            // an empty result array makes the index throw and the form fails to load.
            this.systemInfo = this.adapter.GetData();
            IpPdaTxt.Text = this.systemInfo.Select("name = 'ipPda'")[0][this.systemInfo.valueColumn].ToString();
            PrinterTxt.Text = this.systemInfo.Select("name = 'printer'")[0][this.systemInfo.valueColumn].ToString();
            string mouldAssembling = this.systemInfo.Select("name = 'mouldAssembling'")[0][this.systemInfo.valueColumn].ToString();
            string safetyInventory = this.systemInfo.Select("name = 'safetyInventory'")[0][this.systemInfo.valueColumn].ToString();


            string Business = this.systemInfo.Select("name = 'businessType'")[0][this.systemInfo.valueColumn].ToString();
            // Enum.Parse with ignoreCase accepts either a member name or numeric text. That
            // matters because Save_Btn_Click stores the enum's integer value, not its name. Text
            // that matches neither throws.
            Common.BusinessEnum business = (Common.BusinessEnum)Enum.Parse(typeof(Common.BusinessEnum), Business, true);

            // If the stored value matches none of the three checked members, all three radios keep
            // their designer default of unchecked.
            if (business == Common.BusinessEnum.FinishedProduct)
            {
                this.radioButtonCP.Checked = true;
                this.radioButtonDY.Checked = false;
                this.radioButtonWL.Checked = false;
            }
            else if (business == Common.BusinessEnum.LowValueConsumptionGoods)
            {
                this.radioButtonCP.Checked = false;
                this.radioButtonDY.Checked = true;
                this.radioButtonWL.Checked = false;
            }
            else if (business == Common.BusinessEnum.Materiel)
            {
                
                this.radioButtonCP.Checked = false;
                this.radioButtonDY.Checked = false;
                this.radioButtonWL.Checked = true; 
            }

            string inventoryMethod = this.systemInfo.Select("name = 'InventoryMethod'")[0][this.systemInfo.valueColumn].ToString();
            Common.InventoryEnum inventory = (Common.InventoryEnum)Enum.Parse(typeof(Common.InventoryEnum), inventoryMethod, true);
            if (inventory == Common.InventoryEnum.BrightDisk)
            {
                this.radioButtonBrightDisk.Checked = true;
                this.radioButtonBlindDisk.Checked = false;
            }
            else if (inventory == Common.InventoryEnum.BlindDisk)
            {
                this.radioButtonBrightDisk.Checked = false;
                this.radioButtonBlindDisk.Checked = true;
            }
            // This runs before the checkbox is loaded from the table, while it still has its
            // designer default of unchecked, so the exceed radios start disabled with "None"
            // chosen. CheckStateChanged fires only when the state actually changes. Loading
            // "False" fires nothing, so without this step the radios would stay enabled; loading
            // "True" fires the handler, which enables them again.
            if (!this.CheckedExceedStorage.Checked)
            {
                this.radioButtonExceedNone.Checked = true;
                radioButtonExceedTips.Enabled = false;
                radioButtonExceedforbid.Enabled = false;
                radioButtonExceedNone.Enabled = false;
            }
            string exceedStorage = this.systemInfo.Select("name = 'exceedStorage'")[0][this.systemInfo.valueColumn].ToString();
            // Convert.ToBoolean accepts "True" or "False" in any case, which matches the
            // bool.ToString() text that Save_Btn_Click writes. Any other text throws
            // FormatException.
            this.CheckedExceedStorage.Checked = System.Convert.ToBoolean(exceedStorage);

            // The stored strategy is applied even when the checkbox above is unchecked. A checked
            // radio can therefore end up disabled.
            string _exceedStorage = this.systemInfo.Select("name = 'exceedStoragey'")[0][this.systemInfo.valueColumn].ToString();
            Common.ExceedStorageEnum exceedStoragey = (Common.ExceedStorageEnum)Enum.Parse(typeof(Common.ExceedStorageEnum), _exceedStorage, true);
            if (exceedStoragey == Common.ExceedStorageEnum.Tips)
            {
                this.radioButtonExceedTips.Checked = true;
                this.radioButtonExceedforbid.Checked = false;
            }
            else if (exceedStoragey == Common.ExceedStorageEnum.Forbid)
            {
                this.radioButtonExceedforbid.Checked = true;
                this.radioButtonExceedTips.Checked = false;
            }
            else if (exceedStoragey == Common.ExceedStorageEnum.None)
            {
                this.radioButtonExceedTips.Checked = false;
                this.radioButtonExceedforbid.Checked = false;
                this.radioButtonExceedNone.Checked = true;
            }
            // Same order as the exceed block above: the radios are disabled before the stored
            // checkbox value is applied, so a stored "False" still leaves them disabled.
            if (!this.CheckBoxHybridStorage.Checked)
            {
                this.radioButtonNone.Checked = true;
                radioButtonforbid.Enabled = false;
                radioButtonNone.Enabled = false;
                radioButtonTips.Enabled = false;
            }
            string hybridStorage = this.systemInfo.Select("name = 'HybridStorage'")[0][this.systemInfo.valueColumn].ToString();
            this.CheckBoxHybridStorage.Checked = System.Convert.ToBoolean(hybridStorage);

            string _hybridStorage = this.systemInfo.Select("name = 'HybridStorageStrategy'")[0][this.systemInfo.valueColumn].ToString();
            Common.HybridStorageEnum hybridStorageStrategy = (Common.HybridStorageEnum)Enum.Parse(typeof(Common.HybridStorageEnum), _hybridStorage, true);
            if (hybridStorageStrategy == Common.HybridStorageEnum.Tips)
            {
                this.radioButtonTips.Checked = true;
                this.radioButtonforbid.Checked = false;
            }
            else if (hybridStorageStrategy == Common.HybridStorageEnum.Forbid)
            {
                this.radioButtonforbid.Checked = true;
                this.radioButtonTips.Checked = false;
            }
            else if (hybridStorageStrategy == Common.HybridStorageEnum.None)
            {
                this.radioButtonTips.Checked = false;
                this.radioButtonforbid.Checked = false;
                this.radioButtonNone.Checked = true;
            }
            this.mouldAssembling.Checked = System.Convert.ToBoolean(mouldAssembling);
            this.safetyInventory.Checked = System.Convert.ToBoolean(safetyInventory);
            // The change-password button is shown only when the caller supplied a user before
            // loading. Setting userInfo after Load has no effect on the button.
            if (null != userInfo)
            {
                this.update_password.Visible = true;
            }
        }

        private void Close_Btn_Click(object sender, EventArgs e)
        {
            // Closes only after the user confirms. DialogResult.OK tells the caller the form was
            // closed without a save-and-close, which sets Yes instead.
            if (Common.CommonHandles.Ask("确认关闭？") == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Save_Btn_Click(object sender, EventArgs e)
        {
            // The loading indicator is hidden only after Update returns, so an exception in
            // between leaves it shown.
            Common.CommonHandles.ShowLoading();
            // A fresh read rather than the copy held in the systemInfo property, so rows are saved
            // against the table's current state.
            var systemInfo = this.adapter.GetData();
            // Only these ten settings are written. A name missing from the table is skipped here
            // rather than failing, unlike in the load handler.
            System.Data.DataRow[] rows = systemInfo.Select("name IN ('ipPda', 'printer', 'mouldAssembling', 'businessType', 'InventoryMethod', 'HybridStorage', 'HybridStorageStrategy', 'safetyInventory', 'exceedStorage', 'exceedStoragey')");
            foreach (System.Data.DataRow row in rows)
            {
                // Equals on the boxed cell compares strings with case sensitivity, while the
                // Select filter above follows the table's CaseSensitive setting. Only an exact
                // name match is updated.
                if (row[systemInfo.nameColumn].Equals("ipPda"))
                {
                    row[systemInfo.valueColumn] = IpPdaTxt.Text;
                }
                if (row[systemInfo.nameColumn].Equals("printer"))
                {
                    row[systemInfo.valueColumn] = PrinterTxt.Text;
                }
                if (row[systemInfo.nameColumn].Equals("mouldAssembling"))
                {
                    // Booleans are saved as bool.ToString() text ("True"/"False"), which the load
                    // handler reads back with Convert.ToBoolean.
                    row[systemInfo.valueColumn] = mouldAssembling.Checked.ToString();
                    if (null != userInfo)
                    {
                        userInfo.showMouldAssembling = mouldAssembling.Checked;
                    }
                   
                }
                if(row[systemInfo.nameColumn].Equals("safetyInventory"))
                {
                    row[systemInfo.valueColumn] = safetyInventory.Checked.ToString();
                    if (null != userInfo)
                    {
                        userInfo.safetyInventory = safetyInventory.Checked;
                    }
 
                }
                if (row[systemInfo.nameColumn].Equals("InventoryMethod"))
                {
                    // If neither inventory radio is checked, for example because the stored value
                    // matched neither on load, the row and userInfo are left unchanged.
                    if (radioButtonBlindDisk.Checked)
                    {
                        // Saves the numeric value of the enum. The load handler's Enum.Parse reads
                        // that numeric text back.
                        row[systemInfo.valueColumn] = (int)Common.InventoryEnum.BlindDisk;
                        if (null != userInfo)
                        {
                            userInfo.inventoryMethod = Common.InventoryEnum.BlindDisk;
                        }
                    }
                    else if (radioButtonBrightDisk.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.InventoryEnum.BrightDisk;
                        if (null != userInfo)
                        {
                            userInfo.inventoryMethod = Common.InventoryEnum.BrightDisk;
                        }
                    }
                }
                if(row[systemInfo.nameColumn].Equals("businessType"))
                {
                    if (radioButtonCP.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.BusinessEnum.FinishedProduct;
                        if (null != userInfo)
                        {
                            userInfo.businessType = Common.BusinessEnum.FinishedProduct;
                        }
                    }
                    else if (radioButtonDY.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.BusinessEnum.LowValueConsumptionGoods;
                        if (null != userInfo)
                        {
                            userInfo.businessType = Common.BusinessEnum.LowValueConsumptionGoods;
                        }
                    }
                    else if (radioButtonWL.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.BusinessEnum.Materiel;
                        if (null != userInfo)
                        {
                            userInfo.businessType = Common.BusinessEnum.Materiel;
                        }
                    }
                }
                if(row[systemInfo.nameColumn].Equals("HybridStorage"))
                {
                    row[systemInfo.valueColumn] = CheckBoxHybridStorage.Checked.ToString();
                    if (null != userInfo)
                    {
                        userInfo.mixedBatchInspection = CheckBoxHybridStorage.Checked;
                    }
                }
                if (row[systemInfo.nameColumn].Equals("HybridStorageStrategy"))
                {
                    // "None" is tested first. When the multi-batch checkbox is unchecked, its
                    // handler has already forced this radio on, so that case always saves None.
                    if (radioButtonNone.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.HybridStorageEnum.None;
                        if (null != userInfo)
                        {
                            userInfo.hybridStorage = Common.HybridStorageEnum.None;
                        }
                    }
                    else if (radioButtonTips.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.HybridStorageEnum.Tips;
                        if (null != userInfo)
                        {
                            userInfo.hybridStorage = Common.HybridStorageEnum.Tips;
                        }
                    }
                    else if (radioButtonforbid.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.HybridStorageEnum.Forbid;
                        if (null != userInfo)
                        {
                            userInfo.hybridStorage = Common.HybridStorageEnum.Forbid;
                        }
                    }
                }
                if (row[systemInfo.nameColumn].Equals("exceedStorage"))
                {
                    row[systemInfo.valueColumn] = this.CheckedExceedStorage.Checked.ToString();
                    if (null != userInfo)
                    {
                        userInfo.exceedControl =this.CheckedExceedStorage.Checked;
                    }
                }
                if (row[systemInfo.nameColumn].Equals("exceedStoragey"))
                {
                    // Same order and behavior as the multi-batch strategy above, driven by the
                    // exceed checkbox's handler.
                    if (radioButtonExceedNone.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.ExceedStorageEnum.None;
                        if (null != userInfo)
                        {
                            userInfo.exceedStorage = Common.ExceedStorageEnum.None;
                        }
                    }
                    else if (radioButtonExceedTips.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.ExceedStorageEnum.Tips;
                        if (null != userInfo)
                        {
                            userInfo.exceedStorage = Common.ExceedStorageEnum.Tips;
                        }
                    }
                    else if (radioButtonExceedforbid.Checked)
                    {
                        row[systemInfo.valueColumn] = (int)Common.ExceedStorageEnum.Forbid;
                        if (null != userInfo)
                        {
                            userInfo.exceedStorage = Common.ExceedStorageEnum.Forbid;
                        }
                    }
                }
            }

            // Update saves the changed rows and returns how many were affected. With zero affected
            // rows, no message is shown and the form stays open.
            int affectedRows = this.adapter.Update(rows);
            Common.CommonHandles.HideLoading();
            if (affectedRows > 0)
            {
                if (Common.CommonHandles.Ask("保存成功，需要关闭该窗口吗？") == DialogResult.Yes)
                {
                    // DialogResult.Yes tells the caller that the settings were saved before the
                    // form closed.
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
            }

        }

        private void CheckBoxHybridStorage_CheckStateChanged(object sender, EventArgs e)
        {
            // Shared pattern for both strategy groups: unchecking forces "None" and disables all
            // three radios, so the strategy saves as None. Checking re-enables them and keeps the
            // current choice. The indeterminate state changes nothing.
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.CheckState == CheckState.Unchecked)
            {
                this.radioButtonNone.Checked = true;
                radioButtonforbid.Enabled = false;
                radioButtonNone.Enabled = false;
                radioButtonTips.Enabled = false;
            }
            else if (checkBox.CheckState == CheckState.Checked)
            {
                radioButtonforbid.Enabled = true;
                radioButtonNone.Enabled = true;
                radioButtonTips.Enabled = true;
            }
        }
        private void CheckBoxexceedStorage_CheckStateChanged(object sender, EventArgs e)
        {
            // Mirrors the multi-batch handler for the exceed-strategy radios. The load handler
            // relies on it firing when a stored "True" checks the box.
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.CheckState == CheckState.Unchecked)
            {
                this.radioButtonExceedNone.Checked = true;
                radioButtonExceedforbid.Enabled = false;
                radioButtonExceedNone.Enabled = false;
                radioButtonExceedTips.Enabled = false;
            }
            else if (checkBox.CheckState == CheckState.Checked)
            {
                radioButtonExceedforbid.Enabled = true;
                radioButtonExceedNone.Enabled = true;
                radioButtonExceedTips.Enabled = true;
            }
        }


        private void update_password_Click(object sender, EventArgs e)
        {
            // The password form gets the same userInfo instance. Its dialog result is not used
            // here.
            UpdatePassword form = new UpdatePassword();
            form.userInfo = userInfo;
            if (DialogResult.OK == form.ShowDialog())
            {
          
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form.Dispose();

        }
    }
}
