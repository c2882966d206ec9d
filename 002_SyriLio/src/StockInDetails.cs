/*
 * Shows one stock-in line at a time from a bound list and lets the user scan a shelf location,
 * enter a put-away quantity in the main or auxiliary unit, and submit it. The constructor starts
 * the scanner device and Closing shuts it down in reverse order. Init fills every control from
 * bindingSource.Current and runs on load, after navigation and after a submit. A submit checks the
 * line's status, the quantity, the location, the optional mixed-batch rule and the combined-box
 * rule, then writes CargoLocation and Num into the current line and sends it through
 * Comm.OneTheShelfSubmit. Callers must set userInfo and bindingSource before the form loads,
 * because Load reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using System.Threading;
using SyriLio.Entity;

namespace SyriLio
{
    public partial class StockInDetails : Form
    {


        #region MyProperties
        /// <summary>
        /// Supplies the warehouse code, location, factory, mixed-batch settings and the flag that
        /// decides whether the combined-box tab is kept.
        /// </summary>
        public UserInfo userInfo { get; set; }


        /// <summary>
        /// Holds StockInLine items; Current is the line shown and edited, and a finished line is
        /// removed from it.
        /// </summary>
        public BindingSource bindingSource { get; set; }

        /// <summary>
        /// Holds only the latest submit result, because it is cleared before each add; it is handed
        /// to the Print form.
        /// </summary>
        private List<SyriLio.Entity.Base.ProcessResult> processInfos { get; set; }


        /// <summary>
        /// Passed unchanged to the Print form.
        /// </summary>
        public String tag { get; set; }
        #endregion
        public StockInDetails()
        {
            InitializeComponent();
            // InitializeComponent already wires StockInDetails_KeyDown, so after this call both
            // handlers run for every key.
            initSupoinScan();
        }

        public void initSupoinScan()
        {
            // The device core is started before the scanner, with a half-second pause between
            // them.
            SalesPoint.Device.Core.Sys.Initilize();
            Thread.Sleep(500);
            SalesPoint.Device.Scan.Scanner.Initilize();
            // KeyPreview lets the form's KeyDown handlers see keys pressed while any child control
            // has focus.
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(ScanEventHandler);
        }

        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // The scan is read only for a key in Comm.keys. With the location box focused and a
            // non-blank code it goes on to the server lookup.
            if (!Comm.keys.Contains(e.KeyValue)) return;
            // The scan runs whichever control has focus, but its result is used only when the
            // location box is focused.
            string code = SalesPoint.Device.Scan.Scanner.StartScanDim2(SalesPoint.Device.Scan.ScanType.Any);
            if (txtCargo.Focused && !string.IsNullOrEmpty(code.Trim()))
            {
                // The box is emptied before the lookup, so an unknown location or a failed request
                // leaves it blank rather than holding the rejected code.
                txtCargo.Text = string.Empty;
                CommonHandles.ShowLoading();
                // The server address comes from the local SystemInfo table under the key "ipPda",
                // and the warehouse code comes from userInfo.
                String ipStr = systemInfoTableAdapter1.ScalarQuery("ipPda");
                string url = string.Format("http://{0}/blade-data/api/cargolocation/detail?warehouseCode={1}&cargoLocation={2}", ipStr, userInfo.stockCode, code);
                string json = HttpClient.sendGet(url);
                CommonHandles.HideLoading();
                if (!string.IsNullOrEmpty(json))
                {
                    CargoLocation cargoLocation = Newtonsoft.Json.JsonConvert.DeserializeObject<CargoLocation>(json);
                    // Any record in data counts as the location existing in this warehouse.
                    if (cargoLocation.data.Count > 0)
                    {
                        this.txtCargo.Text = code;

                    }
                    else
                    {
                        CommonHandles.Warn("货位不存在，请检查。");
                        return;
                    }
                }
                else
                {
                    CommonHandles.Warn("未能从接口获取到数据，请重试或联系管理员。");
                    return;
                }
                // This puts the cursor at the end of the accepted code; only the success path
                // reaches it.
                this.txtCargo.Select(this.txtCargo.Text.Length, 0);
            }
        }

        /// <summary>
        /// Applies the mixed-batch rule for the scanned location and material. True lets the submit
        /// continue. With None the check always passes. With Tips, existing stock at the location
        /// asks the user whether to continue. With Forbid, existing stock blocks the submit. A null
        /// or empty query result lets the submit continue in both modes.
        /// </summary>
        private Boolean HybridStorageVerification()
        {
            // flag stays false unless the user answers Yes in Tips mode, so Forbid with existing
            // stock, or a mode other than the three tested, returns false.
            Boolean flag = false;
            StockQueryRequestEntity stockQueryRequestEntity = StockQueryRequestEntity.Instance;
            // A new HEAD is built on each call, so the query always carries the current location
            // and material.
            stockQueryRequestEntity.HEAD = new StockQueryRequestItem();
            stockQueryRequestEntity.HEAD.LGNUM = userInfo.stockCode;
            stockQueryRequestEntity.HEAD.LGORT = userInfo.stockLocation;
            stockQueryRequestEntity.HEAD.WERKS = userInfo.factoryCode;
            stockQueryRequestEntity.HEAD.LGPLA = this.txtCargo.Text.Trim();
            stockQueryRequestEntity.HEAD.MATNR = this.TxtMaterialCode.Text.Trim();

            List<String> zkcxms = new List<string>();
            zkcxms.Add(string.Empty);

            List<StockQueryRespnoseItem> list;
            if (userInfo.hybridStorage == HybridStorageEnum.Tips)
            {
                list = Comm.StockQuery(stockQueryRequestEntity, zkcxms, null);
                if (list != null && list.Count > 0)
                {

                    if (CommonHandles.Ask("该仓位已存在物料的其他批次，是否继续入该仓位？") == DialogResult.Yes)
                    {
                        flag = true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else if (userInfo.hybridStorage == HybridStorageEnum.Forbid)
            {
                list = Comm.StockQuery(stockQueryRequestEntity, zkcxms, null);
                if (list != null && list.Count > 0)
                {
                    CommonHandles.Warn("不允许混批存放，请选择其他仓位。");
                }
                else
                {
                    return true;
                }
            }
            else if (userInfo.hybridStorage == HybridStorageEnum.None)
            {
                return true;
            }

            return flag;
        }

        /// <summary>
        /// A null item, for example from an empty list, leaves every control unchanged. Setting
        /// labelwsj and label3 fires their TextChanged handlers, which compute auxiliary values
        /// with whatever unit list the combo holds at that moment.
        /// </summary>
        private void Init(StockInLine item)
        {
            if (null != item)
            {
                this.TxtMaterialCode.Text = item.MATNR;
                this.TxtMaterialName.Text = item.ZZCOMMONNAME;
                this.TxtBatch.Text = item.CHARG;
                this.TxtSpec.Text = item.ZZDRUGSPEC;
                this.TxtSupplierBatch.Text = item.ZZLICHA;
                this.txtCargo.Text = item.CargoLocation;
                // This value is overwritten further down with OFMEA, so the box always opens at
                // the full open quantity.
                this.TxtCurrentNum.Text = (item.Num == 0 ? string.Empty : item.Num.ToString());
                this.labelwsj.Text = item.OFMEA.ToString();
                this.labelStatus.Text = item.Status.ToString();
                this.label3.Text = item.OnShelves.ToString();

                // A ZZPACKAGING value of "X" marks a combined-box line. Its batch and quantity
                // fields are enabled and filled only in that case; other lines show them empty.
                this.ZZLICHA_MAIN.Enabled = item.ZZPACKAGING.Equals("X");
                this.ZZMENGE_MAIN.Enabled = item.ZZPACKAGING.Equals("X");
                this.ZZLICHA_AUXILIARY.Enabled = item.ZZPACKAGING.Equals("X");
                this.ZZMENGE_AUXILIARY.Enabled = item.ZZPACKAGING.Equals("X");
                this.ZZPACKAGING.Checked = item.ZZPACKAGING.Equals("X");
                if (item.ZZPACKAGING.Equals("X"))
                {
                    this.ZZLICHA_MAIN.Text = item.ZZLICHA_MAIN;
                    this.ZZMENGE_MAIN.Text = item.ZZMENGE_MAIN;
                    this.ZZLICHA_AUXILIARY.Text = item.ZZLICHA_AUXILIARY;
                    this.ZZMENGE_AUXILIARY.Text = item.ZZMENGE_AUXILIARY;
                }
                else
                {
                    this.ZZLICHA_MAIN.Text = string.Empty;
                    this.ZZMENGE_MAIN.Text = string.Empty;
                    this.ZZLICHA_AUXILIARY.Text = string.Empty;
                    this.ZZMENGE_AUXILIARY.Text = string.Empty;
                }

                // The main-unit combo gets a one-entry list built from the line's own unit; the
                // designer disables it, so the main unit can't be changed.
                MaterialUnitEntity main = new MaterialUnitEntity();
                main.MEINH = item.MEINS;
                main.MSEH3 = item.MEINS_TXT;
                List<MaterialUnitEntity> mains = new List<MaterialUnitEntity>();
                mains.Add(main);
                comboBoxMainUnit.DataSource = mains;
                comboBoxMainUnit.DisplayMember = "MSEH3";

                // 辅单位
                if (null == item.Units)
                {
                    // Units are fetched once per line and cached on the item, so revisiting the
                    // line makes no second call.
                    item.Units = Comm.GetMaterialUnits(item.MATNR);
                }
                this.comboBoxAuxiliaryUnit.DataSource = item.Units;
                this.comboBoxAuxiliaryUnit.DisplayMember = "MSEH3";

                // The box defaults to the open quantity and Num is set to match, so submitting
                // without edits puts away everything open: with OFMEA 12 the box shows 12, Num
                // becomes 12 and the auxiliary box is computed from the selected unit.
                this.TxtCurrentNum.Text = item.OFMEA.ToString();
                (bindingSource.Current as StockInLine).Num = decimal.Parse(this.TxtCurrentNum.Text);
                CommonHandles.ComputeAuxiliaryValue(this.TxtCurrentNum, this.comboBoxAuxiliaryUnit, this.TxtCurrentNumAuxiliary);
            }
        }

        /// <summary>
        /// Stops the scanner before the device core, the reverse of the start order in
        /// initSupoinScan.
        /// </summary>
        private void StockInDetails_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SalesPoint.Device.Scan.Scanner.Deinitilize();
            Thread.Sleep(500);
            SalesPoint.Device.Core.Sys.Deinitilize();
        }

        private void SubmitBtn_Click(object sender, EventArgs e)
        {


            StockInLine inLine = bindingSource.Current as StockInLine;

            // Delete status marks a line that is already fully shelved.
            if (inLine.Status == RowStatus.Delete)
            {
                MessageBox.Show("该物料已上架完毕，请勿重复提交。", "提示");
            }
            else if (!CommonHandles.isDecimal(this.TxtCurrentNum.Text.Trim()))
            {
                CommonHandles.Warn("您输入的上架数量格式不正确，请重新输入。");

                this.TxtCurrentNum.Text = string.Empty;
                this.TxtCurrentNum.Focus();
            }
            else if (string.IsNullOrEmpty(this.txtCargo.Text))
            {
                CommonHandles.Warn("请录入上架仓位。");
                this.txtCargo.Focus();
            }
            else
            {
                // The mixed-batch check runs before the quantity range check, so the user may be
                // asked about the location before a bad quantity is rejected.
                if (userInfo.mixedBatchInspection)
                {
                    if (!HybridStorageVerification())
                    {
                        return;
                    }
                }

                decimal currentNum = decimal.Parse(TxtCurrentNum.Text.Trim());
                // The quantity must lie in (0, OFMEA]: with OFMEA 10, an entry of 10 passes, while
                // 0 and 10.5 are rejected.
                if (inLine.OFMEA < currentNum || currentNum <= 0)
                {
                    MessageBox.Show("上架数量不正确，请重新输入。", "提示");
                    this.TxtCurrentNum.Focus();

                }
                else
                {
                    // A combined-box line must be put away whole: with OFMEA 10, entering 6 shows
                    // the warning and resets the box to 10.
                    if (inLine.ZZPACKAGING.Equals("X"))
                    {
                        if (currentNum != inLine.OFMEA)
                        {
                            MessageBox.Show("合箱不允许拆分上架", "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            this.TxtCurrentNum.Text = inLine.OFMEA.ToString();
                            this.TxtCurrentNum.Focus();
                            return;
                        }

                    }

                    (bindingSource.Current as StockInLine).CargoLocation = txtCargo.Text;
                    (bindingSource.Current as StockInLine).Num = decimal.Parse(TxtCurrentNum.Text);
                    // The location and quantity were just written into the current line, which is
                    // sent together with userInfo; a null result skips everything below and leaves
                    // the inputs as they are.
                    var rs = Comm.OneTheShelfSubmit(bindingSource.Current as StockInLine, userInfo);
                    if (null != rs)
                    {
                        if (null == processInfos)
                        {
                            processInfos = new List<SyriLio.Entity.Base.ProcessResult>();
                        }
                        else
                        {
                            processInfos.Clear();
                        }

                        processInfos.Add(rs);
                        // The message joins the server's text with the returned document number
                        // and asks whether to open the result view.
                        String message = rs.MSGTXT + "，转储单编号：" + rs.TANUM + "," + "是否查看结果";
                        if (CommonHandles.Ask(message) == DialogResult.Yes)
                        {
                            print();
                        }


                        // Init refreshes the labels from the line as it now stands, and ClearData
                        // then empties the location and both quantity boxes that Init had just
                        // filled.
                        Init(bindingSource.Current as StockInLine);
                        ClearData();

                        // The line is finished when nothing remains open. It is removed, and the
                        // screen shows the line that takes its place or closes with OK after the
                        // last one.
                        if (inLine.OFMEA == 0)
                        {
                            bindingSource.RemoveCurrent();
                            if (bindingSource.Count > 0)
                            {
                                Init(bindingSource.Current as StockInLine);
                            }
                            else
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }

                        }

                    }
                }



            }



        }

        /// <summary>
        /// Shows the result view modally with the stored results and userInfo; its dialog result
        /// changes nothing here.
        /// </summary>
        private void print()
        {
            Print print = new Print(processInfos, userInfo, tag);
            if (DialogResult.Yes == print.ShowDialog())
            {

            }
        }

        /// <summary>
        /// Clears only the location and both quantity boxes; the labels and the combined-box fields
        /// keep their values.
        /// </summary>
        private void ClearData()
        {
            this.txtCargo.Text = string.Empty;
            this.TxtCurrentNum.Text = string.Empty;
            this.TxtCurrentNumAuxiliary.Text = string.Empty;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            if (CommonHandles.Ask("确认退出吗？") == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void NextBtn_Click(object sender, EventArgs e)
        {
            NextRecord();
        }

        private void NextRecord()
        {
            // Init then fills the location box again from the item's CargoLocation. At the last
            // item MoveNext does not move, so the same line is reloaded.
            ClearData();
            bindingSource.MoveNext();
            Init(bindingSource.Current as StockInLine);
        }



        private void previousBtn_Click(object sender, EventArgs e)
        {
            PreviousRecord();
        }

        private void PreviousRecord()
        {
            ClearData();
            bindingSource.MovePrevious();
            Init(bindingSource.Current as StockInLine);
        }

        private void StockInDetails_Load(object sender, EventArgs e)
        {
            if (!userInfo.showMouldAssembling)
            {
                tabControl.SuspendLayout();
                // Index 1 is the combined-box page in the designer's order; removing it hides that
                // input when the user's setting is off.
                this.tabControl.TabPages.RemoveAt(1);
                tabControl.ResumeLayout(true);
            }
            Init(bindingSource.Current as StockInLine);
        }

        private void labelwsj_TextChanged(object sender, EventArgs e)
        {

            // Converts the open quantity into the selected auxiliary unit and shows it in label2;
            // label3_TextChanged does the same for the shelved quantity into label4.
            CommonHandles.ComputeAuxiliaryValue(sender as Label, this.comboBoxAuxiliaryUnit, this.label2);
        }

        private void label3_TextChanged(object sender, EventArgs e)
        {
            CommonHandles.ComputeAuxiliaryValue(sender as Label, this.comboBoxAuxiliaryUnit, this.label4);
        }

        private void comboBoxAuxiliaryUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Both auxiliary labels are recomputed for the new unit.
            this.labelwsj_TextChanged(this.labelwsj, null);
            this.label3_TextChanged(this.label3, null);

            // The auxiliary entry was typed in the old unit, so it is cleared instead of being
            // converted.
            this.TxtCurrentNumAuxiliary.Text = string.Empty;

        }

        private void TxtCurrentNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, punctuation and control keys such as backspace get through. A second
            // '.' is blocked, so typing '.' into "1.5" is ignored, but other punctuation passes,
            // which is why submit still checks the format.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (Char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar == '.')
                {
                    if ((sender as TextBox).Text.Contains('.'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void TxtCurrentNum_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter commits the entry: Num is updated and the auxiliary box is recomputed
            // from the selected unit.
            if (e.KeyCode == Keys.Enter)
            {
                TextBox textBox = sender as TextBox;
                if (CommonHandles.isDecimal(textBox.Text))
                {
                    (bindingSource.Current as StockInLine).Num = decimal.Parse(textBox.Text);
                    CommonHandles.ComputeAuxiliaryValue(sender as TextBox, this.comboBoxAuxiliaryUnit, this.TxtCurrentNumAuxiliary);
                }
                else
                {
                    CommonHandles.Warn("数量输入不正确。");
                    textBox.Focus();
                }
            }
        }

        private void TxtCurrentNumAuxiliary_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TextBox textBox = sender as TextBox;
                if (CommonHandles.isDecimal(textBox.Text))
                {
                    // This fills the main-quantity box from the auxiliary entry but does not set
                    // Num; submit reads Num from the main box later.
                    CommonHandles.ComputeMainValue(textBox, this.comboBoxAuxiliaryUnit, this.TxtCurrentNum);
                }
                else
                {
                    CommonHandles.Warn("数量输入不正确。");
                }
            }
        }

        private void StockInDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape works like the cancel button: it closes with DialogResult.Cancel only after
            // the user confirms.
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

    }
}
