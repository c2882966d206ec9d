/*
 * Shows one stock-out line at a time from a BindingSource, checks the scanned location, material
 * and batch against it, and submits it. The caller must set userInfo and bindingSource before the
 * form loads, because Load and every handler read them. The constructor starts a hardware scanner
 * and Closing stops it. Scans arrive through KeyDown and are routed by which box has focus: the
 * location first, then the material. Confirm validates the current line, posts it through
 * Comm.OffTheShelfOutSubmit, marks it Delete and removes it from the list, then moves on or closes
 * with OK after the last line.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json;
using SyriLio.Common;
using SyriLio.Entity;

namespace SyriLio
{
    public partial class StockOutDetails : Form
    {
        /// <summary>
        /// 用户信息
        /// </summary>
        public UserInfo userInfo { get; set; }
        /// <summary>
        /// Holds the StockOutLine items. Current is the line on screen, and every handler casts
        /// Current to StockOutLine, so the list must hold only that type.
        /// </summary>
        public BindingSource bindingSource { get; set; }

        public StockOutDetails()
        {
            InitializeComponent();
            // The scanner and device core are initialised here and released in
            // StockOutDetails_Closing, so each form instance owns the scanner for its lifetime.
            initSupoinScan();
        }

        /// <summary>
        /// ScanEventHandler is added to KeyDown next to the designer's StockOutDetails_KeyDown, so
        /// both handlers run for every key.
        /// </summary>
        public void initSupoinScan()
        {
            SalesPoint.Device.Core.Sys.Initilize();
            SalesPoint.Device.Scan.Scanner.Initilize();
            KeyPreview = true;
            this.KeyDown += new KeyEventHandler(ScanEventHandler);
        }

        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // The scanner is read only for a key in Comm.keys, and a scan is handled only when the
            // barcode is not blank.
            if (!Comm.keys.Contains(e.KeyValue)) return;
            string barcode = SalesPoint.Device.Scan.Scanner.StartScanDim2(SalesPoint.Device.Scan.ScanType.None);
            if (!string.IsNullOrEmpty(barcode.Trim()))
            {
                // With the location box focused, the barcode is looked up through the
                // cargo-location API. The API host is read from the SystemInfo key "ipPda", and
                // the warehouse is the user's stockCode. The barcode is kept only when the
                // returned data list is non-empty; otherwise a warning is shown, the box stays
                // empty and focus does not move.
                if (txtCargo.Focused)
                {
                    txtCargo.Text = string.Empty;
                    //调接口
                    CommonHandles.ShowLoading();
                    string ip = systemInfoTableAdapter1.ScalarQuery("ipPda");
                    string uri = string.Format("http://{0}/blade-data/api/cargolocation/detail?warehouseCode={1}&cargoLocation={2}",
                        ip, userInfo.stockCode, barcode);
                    string result = HttpClient.sendGet(uri);
                    CommonHandles.HideLoading();
                    if (!string.IsNullOrEmpty(result))
                    {
                        var cargoLocation = JsonConvert.DeserializeObject<CargoLocation>(result);
                        if (cargoLocation.data.Count > 0)
                        {
                            txtCargo.Text = barcode;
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
                    // After a valid location, focus moves to the material box so the next scan is
                    // read as material.
                    textMaterialCode.Focus();
                }
                else if (textMaterialCode.Focused)
                {
                    // A barcode with a dash fills both boxes: "M100-B7" gives material "M100" and
                    // batch "B7", and any further dash-separated parts are dropped. Without a dash
                    // only the material is set and the batch box keeps its text.
                    if (barcode.Contains("-"))
                    {
                        var str = barcode.Split('-');
                        textMaterialCode.Text = str[0];
                        textBatchCode.Text = str[1];
                    }
                    else
                    {
                        textMaterialCode.Text = barcode;
                    }

                    // Focus goes back to the location box, so scans alternate between location and
                    // material.
                    txtCargo.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the line's fields into the labels and boxes; a null item leaves every control
        /// unchanged. The quantity box is read-only and is filled with the target quantity VSOLM,
        /// which is the value Submit later compares against.
        /// </summary>
        private void Init(StockOutLine item)
        {
            if (null != item)
            {
                TxtMaterialCode.Text = item.MATNR;
                TxtMaterialName.Text = item.ZZCOMMONNAME;
                TxtBatch.Text = item.CHARG;
                TxtSpec.Text = item.ZZDRUGSPEC;
                TxtSupplierBatch.Text = item.ZZLICHA;
                txtCargo.Text = item.CargoLocation;//货位
                txtCargo2.Text = item.VLPLA;//下架货位
                TxtCurrentNum.Text = item.VSOLM.ToString();//先按照应该下架数量输出吧
                labelStatus.Text = item.Status.ToString();
                TextMEINS.Text = item.MEINS_TXT;

                // The packing fields are enabled and take values only when the line's ZZPACKAGING
                // flag is "X"; other lines show them empty.
                ZZLICHA_MAIN.Enabled = item.ZZPACKAGING.Equals("X");
                ZZMENGE_MAIN.Enabled = item.ZZPACKAGING.Equals("X");
                ZZLICHA_AUXILIARY.Enabled = item.ZZPACKAGING.Equals("X");
                ZZMENGE_AUXILIARY.Enabled = item.ZZPACKAGING.Equals("X");

                ZZPACKAGING.Checked = item.ZZPACKAGING.Equals("X");

                if (item.ZZPACKAGING.Equals("X"))
                {
                    ZZLICHA_MAIN.Text = item.ZZLICHA_MAIN;
                    ZZMENGE_MAIN.Text = item.ZZMENGE_MAIN;
                    ZZLICHA_AUXILIARY.Text = item.ZZLICHA_AUXILIARY;
                    ZZMENGE_AUXILIARY.Text = item.ZZMENGE_AUXILIARY;
                }
                else
                {
                    ZZLICHA_MAIN.Text = string.Empty;
                    ZZMENGE_MAIN.Text = string.Empty;
                    ZZLICHA_AUXILIARY.Text = string.Empty;
                    ZZMENGE_AUXILIARY.Text = string.Empty;
                }

            }
        }

        /// <summary>
        /// Releases the scanner and then the device core, the reverse of the order used in
        /// initSupoinScan.
        /// </summary>
        private void StockOutDetails_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SalesPoint.Device.Scan.Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            SalesPoint.Device.Core.Sys.Deinitilize();
        }

        /// <summary>
        /// The checks run in order and each failure shows an error, focuses the offending box and
        /// returns without changing the line. An already-submitted line is refused, and the
        /// location must equal VLPLA after trimming. The quantity must parse and equal VSOLM, and
        /// the material (and, for some business types, the batch) must match.
        /// </summary>
        private void SubmitBtn_Click(object sender, EventArgs e)//确认按钮
        {
            StockOutLine line = bindingSource.Current as StockOutLine;
            if (line.Status.Equals(RowStatus.Delete))
            {
                CommonHandles.Error("数据已经提交成功，请勿重复提交。");
                return;
            }
            if (!line.VLPLA.Equals(txtCargo.Text.Trim()))
            {
                CommonHandles.Error("下架仓位错误。");
                txtCargo.Focus();
                return;
            }
            if (!CommonHandles.isDecimal(TxtCurrentNum.Text.Trim()))
            {
                CommonHandles.Error("您所输入的下架数量格式不正确，请重新输入。");
                TxtCurrentNum.Text = string.Empty;
                TxtCurrentNum.Focus();
                return;
            }

            // decimal.Equals compares by value, so an entry of "10.0" matches a VSOLM of 10.
            if (!line.VSOLM.Equals(decimal.Parse(TxtCurrentNum.Text.Trim())))
            {
                CommonHandles.Error("下架数量应与TO数量一致。");
                TxtCurrentNum.Focus();
                return;
            }

            //判断当前物料编码和批次的信息是否一致
            if (userInfo.businessType == BusinessEnum.FinishedProduct || userInfo.businessType == BusinessEnum.Materiel)
            {
                // Finished products and materials need both the material code and the batch to
                // match; the scanned text is compared exactly, without trimming. Business types
                // other than these and low-value goods skip both checks.
                if (!line.MATNR.Equals(textMaterialCode.Text))
                {
                    CommonHandles.Error("出库物料编码与应出物料编码不一致，请检查");
                    textMaterialCode.Focus();
                    return;
                }
                if (!line.CHARG.Equals(textBatchCode.Text))
                {
                    CommonHandles.Error("出库物料批次与应出物料批次不一致，请检查");
                    textBatchCode.Focus();
                    return;
                }
            }
            else if (userInfo.businessType == BusinessEnum.LowValueConsumptionGoods)
            {
                //PDA - 当前详细行物料编码应与扫描 到的物料编码一致 
                if (!line.MATNR.Equals(textMaterialCode.Text))
                {
                    CommonHandles.Error("出库物料编码与应出物料编码不一致，请检查");
                    textMaterialCode.Focus();
                    return;
                }
            }

            //实际数量不做验证 - 将当前下架实际数据绑定到对象集合
            (bindingSource.Current as StockOutLine).CargoLocation = txtCargo.Text;
            (bindingSource.Current as StockOutLine).Num = decimal.Parse(TxtCurrentNum.Text);
            // CargoLocation and Num are written to the line before the call so the submit sends
            // them.
            decimal thisNum = decimal.Parse(TxtCurrentNum.Text.Trim());
            //调用接口
            if (Comm.OffTheShelfOutSubmit(bindingSource.Current as StockOutLine, userInfo))
            {
                // Runs only when the submit succeeds; on failure the line stays as it was.
                // NotOnShelves is VSOLM minus the entered quantity, rounded to 3 places. Since the
                // two must already be equal, 12.5 − 12.5 gives 0.
                decimal targetNum = (bindingSource.Current as StockOutLine).VSOLM;
                (bindingSource.Current as StockOutLine).OnShelves = thisNum;
                (bindingSource.Current as StockOutLine).NotOnShelves = decimal.Round(decimal.Subtract(targetNum, thisNum),3);

                TxtCurrentNum.Text = 0.ToString();//下架成功后将实际下架数字置为0
                (bindingSource.Current as StockOutLine).Status = RowStatus.Delete;
                // Refreshes the controls from the updated line, including its Delete status,
                // before it is removed.
                Init(bindingSource.Current as StockOutLine);
                //分两种情况 - 最后一条返回 or 移除当前 - 自动跳转
                bindingSource.RemoveCurrent();
                // After the last line is removed the form closes with OK. Otherwise it shows the
                // line that takes the removed one's place and clears the scan boxes.
                if (bindingSource.Count > 0)
                {
                    Init(bindingSource.Current as StockOutLine);
                    textMaterialCode.Text = String.Empty;
                    textBatchCode.Text = String.Empty;
                    txtCargo.Text = String.Empty;
                }
                else
                {
                    // OK tells the caller that every line in the list was submitted.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Closes with Cancel only after confirmation. Lines already submitted stay removed from
        /// bindingSource.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            if (CommonHandles.Ask("确认关闭？") == DialogResult.Yes)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Stores the text as the current line's Num only when it passes isDecimal; other text
        /// leaves Num as it was.
        /// </summary>
        private void TxtCurrentNum_Key_Down(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            //验证 - 存储
            if (CommonHandles.isDecimal(txt.Text))
            {
                (bindingSource.Current as StockOutLine).Num = decimal.Parse(txt.Text);
            }
        }

        /// <summary>
        /// Lets digits, punctuation and control keys such as backspace through and blocks every
        /// other key. A '.' is blocked when the text already has one, so "3.5" cannot take a second
        /// dot. Other punctuation still passes, and Submit's isDecimal check rejects it later.
        /// </summary>
        private void verify_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
            {
                if (e.KeyChar == '.')
                {
                    if (((sender as TextBox).Text).Contains('.'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void NextBtn_Click(object sender, EventArgs e)
        {
            NextRecord();
        }

        /// <summary>
        /// BindingSource.MoveNext stays on the last item at the end of the list. The scan boxes are
        /// cleared so every line must be scanned afresh.
        /// </summary>
        private void NextRecord()
        {
            //更新
            bindingSource.MoveNext();
            Init(bindingSource.Current as StockOutLine);

            textMaterialCode.Text = String.Empty;
            textBatchCode.Text = String.Empty;
            txtCargo.Text = String.Empty;
        }

        private void previousBtn_Click(object sender, EventArgs e)
        {
            PreviousRecord();
        }

        /// <summary>
        /// MovePrevious stays on the first item at the start of the list, and the scan boxes are
        /// cleared as in NextRecord.
        /// </summary>
        private void PreviousRecord()
        {
            //更新
            bindingSource.MovePrevious();
            Init(bindingSource.Current as StockOutLine);

            textMaterialCode.Text = String.Empty;
            textBatchCode.Text = String.Empty;
            txtCargo.Text = String.Empty;
        }

        /// <summary>
        /// Without showMouldAssembling the second tab, which holds the packing fields, is removed
        /// by index 1, so this relies on the designer's tab order. Low-value goods hide the batch
        /// fields, matching Submit, which skips the batch check for them.
        /// </summary>
        private void StockOutDetails_Load(object sender, EventArgs e)
        {
            //合箱与模具装配显刑 - 隐藏合箱 - t_PDA_038 - start
            if (!userInfo.showMouldAssembling) {
                tabControl.SuspendLayout();
                tabControl.TabPages.RemoveAt(1);
                tabControl.ResumeLayout(true);
            }
            //隐藏合箱 - t_PDA_038 - end

            //业务类型为 6000时 - 隐藏物料批次
            if (userInfo.businessType == BusinessEnum.LowValueConsumptionGoods) {
                labelBatchCode.Visible = false;
                textBatchCode.Visible = false;
            }

            Init(bindingSource.Current as StockOutLine);
        }

        /// <summary>
        /// Escape asks for confirmation and then closes with Cancel; it runs alongside
        /// ScanEventHandler on the same KeyDown event.
        /// </summary>
        private void StockOutDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }
    }
}
