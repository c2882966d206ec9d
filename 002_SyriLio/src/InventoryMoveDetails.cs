/*
 * Shows one InventoryMoveEntity row at a time from a BindingSource that the caller must assign
 * before the form loads, because Load passes bindingSource.Current straight to Init. Init copies
 * the row into the controls and resets post date and move reason. Confirm runs Verification,
 * copies the edited controls back into the row through saveRow and marks it RowStatus.Change. It
 * then advances while any row in the list still has status Nothing, or closes with OK. The scanner
 * is started in the constructor and shut down in Closing, whichever way the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SyriLio;
using SyriLio.Common;
using SyriLio.DataSet;
using SalesPoint.Device;
using SalesPoint.Device.Core;
using SalesPoint.Device.Scan;
using SyriLio.Entity.ModelViewEntity;

namespace SyriLio
{
    /// <summary>
    /// 库位移动详情
    /// </summary>
    public partial class InventoryMoveDetails : Form
    {
        private UserInfo _userInfo;
        public UserInfo userInfo
        {
            get { return this._userInfo; }
            set { this._userInfo = value; }
        }
        private BindingSource _bindingSource;
        public BindingSource bindingSource
        {
            get { return this._bindingSource; }
            set { this._bindingSource = value; }
        }
        /// <summary>
        /// Sys is initialised before Scanner, and DeinitSupoinScan undoes them in reverse order.
        /// ScanEventHandler is added to the same KeyDown event as InventoryMoveDetails_KeyDown, so
        /// both run for every key, and KeyPreview lets the form see keys before the focused text
        /// box.
        /// </summary>
        public void initSupoinScan()
        {
            Sys.Initilize();
            Scanner.Initilize();
            KeyPreview = true;
            this.KeyDown += ScanEventHandler;
        }

        public InventoryMoveDetails()
        {
            InitializeComponent();
            initSupoinScan();
        }

        private void ScanEventHandler(object sender, KeyEventArgs e)
        {
            // Any key whose KeyValue is not in Comm.keys returns here, so only those keys start a
            // two-dimensional scan of any code type.
            if (!Comm.keys.Contains(e.KeyValue)) return;
            string scanResult = Scanner.StartScanDim2(ScanType.All);

            if (!string.IsNullOrEmpty(scanResult.Trim()))
            {
            }
        }
        #region 方法

        /// <summary>
        /// 初始化界面信息
        /// </summary>
        private void Init(InventoryMoveEntity view)
        {
            this.materialCode.Text = view.MATNR;
            this.materialName.Text = view.ZZCOMMONNAME;
            this.specification.Text = view.ZZDRUGSPEC; 
            this.batchNumber.Text = view.CHARG;
            this.outStockLocation.Text = view.LGORT;
            this.quantity.Text = view.CLABS;
            this.MEINSTXT.Text = view.MEINSTXT;
            this.moveNumber.Text = view.OFMEA;
            this.inStockLocation.Text = view.UMLGO;
            this.putSpace.Text = view.NLPLA_IN;
            // An empty SOBKZ selects "none" and hides the customer fields. The else branch only
            // checks radioButtonSpecial and relies on radio_Change, raised by its CheckedChanged,
            // to show them.
            if(string.IsNullOrEmpty(view.SOBKZ))
            {
                radioButtonNotSpecial.Checked = true;
                radioButtonSpecial.Checked = false;
                customerLabel.Visible = false;
                customerCode.Visible = false;
            }
            else
            {
                radioButtonSpecial.Checked = true;
                radioButtonNotSpecial.Checked = false;
            }
            // These two values are reset on every Init rather than read from the row. Moving
            // between rows therefore shows today's date and the Allot reason, even for a row
            // already saved with other values.
            this.postDate.Value = DateTime.Now;
            this.radioButtonAllot.Checked = true;
            this.customerCode.Text = view.KUNNR;
            this.moveNumber.Focus();
        }
        #endregion

        /// <summary>
        /// Wired only to radioButtonSpecial, so it runs when that button becomes checked or
        /// unchecked. The customer fields stay visible only while it is checked.
        /// </summary>
        private void radio_Change(object sender,EventArgs e)
        {
            if (radioButtonSpecial.Checked)
            {
                radioButtonNotSpecial.Checked = false;
                customerLabel.Visible = true;
                customerCode.Visible = true;
            }
            else
            {
                customerLabel.Visible = false;
                customerCode.Visible = false;
            }
        }
        /// <summary>
        /// Fields are copied to the current row only after Verification passes. On failure the row
        /// keeps its earlier values and status, and false is returned.
        /// </summary>
        private bool saveRow()
        {
            if (!this.Verification())
            {
                return false;
            }
            else
            {
                (this.bindingSource.Current as InventoryMoveEntity).NLPLA_IN = this.putSpace.Text.Trim();
                (this.bindingSource.Current as InventoryMoveEntity).OFMEA = this.moveNumber.Text.Trim();
                (this.bindingSource.Current as InventoryMoveEntity).UMLGO = this.inStockLocation.Text.Trim();
                (this.bindingSource.Current as InventoryMoveEntity).BUDAT = this.postDate.Value.ToString("yyyyMMdd");
                
                // GRUND is "2" when the Allot reason is chosen, otherwise an empty string.
                if(radioButtonAllot.Checked)
                {
                    (this.bindingSource.Current as InventoryMoveEntity).GRUND = "2";
                }
                else
                {
                    (this.bindingSource.Current as InventoryMoveEntity).GRUND = string.Empty;
                }

                // KUNNR is cleared whenever special stock is not chosen, even if the hidden
                // customer box still holds text.
                if (radioButtonSpecial.Checked)
                {
                    (this.bindingSource.Current as InventoryMoveEntity).KUNNR = this.customerCode.Text.Trim();
                }
                else
                {
                    (this.bindingSource.Current as InventoryMoveEntity).KUNNR = string.Empty;
                }
                (this.bindingSource.Current as InventoryMoveEntity).status = RowStatus.Change;
            }
            return true;
        }

        #region 事件
        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            // A row that fails Verification stays on screen with the user's edits.
            if (!saveRow()) return;

            // The count covers the whole list, not just rows after the current one. For example,
            // with three rows where only the current one is still Nothing before saving, the count
            // is zero and the form closes. NextRecord uses MoveNext, which does not wrap, so
            // saving the last row while an earlier row is still Nothing shows the last row again.
            var noRows = from c in this.bindingSource.List.Cast<InventoryMoveEntity>() where c.status == RowStatus.Nothing select c;
            if (noRows.ToList().Count > 0)
            {
                NextRecord();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        

        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == CommonHandles.Ask("确认关闭吗？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Runs for the Return button, Escape and Confirm alike, because each one ends in Close.
        /// </summary>
        private void InventoryMoveDetails_Closing(object sender, CancelEventArgs e)
        {
            DeinitSupoinScan();
        }
        #endregion
        #region 辅助方法

        /// <summary>
        /// The checks run in order, and the first failure shows a warning and returns false.
        /// Example: with CLABS "10", a move quantity of "12" gives 10 - 12 = -2 and is rejected,
        /// while "10" gives 0 and passes. The empty checks do not trim, while saveRow trims before
        /// storing.
        /// </summary>
        private bool Verification()
        {
            var result = true;
            InventoryMoveEntity tempRow = this.bindingSource.Current as InventoryMoveEntity;

            

            if (!CommonHandles.isDecimal(this.moveNumber.Text.Trim()))
            {
                CommonHandles.Warn("移动数量格式错误");
                return false;
            }
            decimal temp = decimal.Parse(this.moveNumber.Text.Trim());
            if(string.IsNullOrEmpty(this.putSpace.Text))
            {
                CommonHandles.Warn("请输入上架货位");
                return false;
            }
            // CLABS is converted from the row's string on each call, not from the quantity label.
            if (Convert.ToDecimal(tempRow.CLABS) - temp < 0)
            {
                CommonHandles.Warn("移动数量不能大于需求量。");
                return false;
            }
            if(string.IsNullOrEmpty(this.inStockLocation.Text))
            {
                CommonHandles.Warn("请输入转入库存地点");
                return false;
            }
            if (string.IsNullOrEmpty(this.customerCode.Text) && this.radioButtonSpecial.Checked)
            {
                CommonHandles.Warn("如果选择为特殊库存-客户必填");
                return false;
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Init focuses moveNumber last, so the earlier focus on putSpace does not stay in effect.
        /// </summary>
        private void InventoryMoveDetails_Load(object sender, EventArgs e)
        {
            this.putSpace.Focus();
            this.Init(this.bindingSource.Current as InventoryMoveEntity);
        }

        private void previousBtn_Click(object sender, EventArgs e)
        {
            PreviousRecord();
        }
        /// <summary>
        /// Navigation does not call saveRow, so edits made to the controls are lost unless the user
        /// confirms first.
        /// </summary>
        private void PreviousRecord()
        {
            this.bindingSource.MovePrevious();
            Init(this.bindingSource.Current as InventoryMoveEntity);
        }

        private void NextBtn_Click(object sender, EventArgs e)
        {
            NextRecord();
        }
        private void NextRecord()
        {
            this.bindingSource.MoveNext();
            Init(this.bindingSource.Current as InventoryMoveEntity);
        }

        private void VSOLM_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Escape asks for confirmation, then closes with Cancel, the same as the Return button.
        /// </summary>
        private void InventoryMoveDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        private void queryBtn_Click(object sender, EventArgs e)
        {
            // materialCode is a label filled by Init, so only the typed in-stock location normally
            // decides whether this check fails.
            if(string.IsNullOrEmpty(this.materialCode.Text)||string.IsNullOrEmpty(this.inStockLocation.Text))
            {
                CommonHandles.Error("请输入物料编码和库存地点");
                return;
            }
            AdviseCargo adviseCargo = new AdviseCargo(this.userInfo, this.materialCode.Text.Trim(), this.inStockLocation.Text.Trim());
            // The suggested slot LGPLA replaces putSpace only when the dialog returns OK. The
            // dialog is disposed on both paths.
            if(DialogResult.OK == adviseCargo.ShowDialog())
            {
                this.putSpace.Text = adviseCargo.adviseCargoInfo.LGPLA;
            }
            adviseCargo.Dispose();
        }

        private static void DeinitSupoinScan()
        {
            Scanner.Deinitilize();
            // Waits half a second between stopping Scanner and Sys.
            System.Threading.Thread.Sleep(500);
            Sys.Deinitilize();
        }
    }
}
