/*
 * Form for entering the counted quantity of stock-count rows one at a time. The caller sets
 * userInfo and a bindingSource of InventoryModelView rows before showing it. Load hides the book
 * quantity unless the count method is BrightDisk, then shows the current row. Confirm validates
 * the count, stores it in MENGA, marks the row Change and moves bindingSource to the first row
 * still marked Nothing, closing with OK when none remain. Auxiliary-unit entry converts between
 * the chosen unit and the main count through CommonHandles helpers, using units fetched once per
 * row and cached on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Common;
using SyriLio.Entity;
using SyriLio.ModelView;

namespace SyriLio
{
    /// <summary>
    /// 盘点明细：录入当前盘点行的盘点数量
    /// </summary>
    public class InventoryDetails : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        private Label labelMaterialCode;
        private Label TxtMaterialCode;
        private Label labelMaterialName;
        private Label TxtMaterialName;
        private Label labelBatch;
        private Label TxtBatch;
        private Label labelCargo;
        private Label TxtCargo;
        private Label labelBookNum;
        private Label TxtBookNum;
        private Label labelNum;
        private TextBox TxtCurrentNum;
        private Label labelUnit;
        private Label labelNumAuxiliary;
        private TextBox TxtCurrentNumAuxiliary;
        private ComboBox comboBoxAuxiliaryUnit;
        private Button SubmitBtn;
        private Button CancelBtn;

        /// <summary>
        /// 用户信息
        /// </summary>
        public UserInfo userInfo { get; set; }

        /// <summary>
        /// 盘点行（InventoryModelView）
        /// </summary>
        public BindingSource bindingSource { get; set; }

        /// <summary>
        /// userInfo and bindingSource are not set here; both must be assigned before Load runs,
        /// because Load dereferences them.
        /// </summary>
        public InventoryDetails()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs count, auxiliary quantity, unit list, confirm, return; both text boxes
        /// share verify_KeyPress to filter keystrokes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.labelMaterialCode = new Label();
            this.TxtMaterialCode = new Label();
            this.labelMaterialName = new Label();
            this.TxtMaterialName = new Label();
            this.labelBatch = new Label();
            this.TxtBatch = new Label();
            this.labelCargo = new Label();
            this.TxtCargo = new Label();
            this.labelBookNum = new Label();
            this.TxtBookNum = new Label();
            this.labelNum = new Label();
            this.TxtCurrentNum = new TextBox();
            this.labelUnit = new Label();
            this.labelNumAuxiliary = new Label();
            this.TxtCurrentNumAuxiliary = new TextBox();
            this.comboBoxAuxiliaryUnit = new ComboBox();
            this.panel2 = new Panel();
            this.SubmitBtn = new Button();
            this.CancelBtn = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelMaterialCode);
            this.panel1.Controls.Add(this.TxtMaterialCode);
            this.panel1.Controls.Add(this.labelMaterialName);
            this.panel1.Controls.Add(this.TxtMaterialName);
            this.panel1.Controls.Add(this.labelBatch);
            this.panel1.Controls.Add(this.TxtBatch);
            this.panel1.Controls.Add(this.labelCargo);
            this.panel1.Controls.Add(this.TxtCargo);
            this.panel1.Controls.Add(this.labelBookNum);
            this.panel1.Controls.Add(this.TxtBookNum);
            this.panel1.Controls.Add(this.labelNum);
            this.panel1.Controls.Add(this.TxtCurrentNum);
            this.panel1.Controls.Add(this.labelUnit);
            this.panel1.Controls.Add(this.labelNumAuxiliary);
            this.panel1.Controls.Add(this.TxtCurrentNumAuxiliary);
            this.panel1.Controls.Add(this.comboBoxAuxiliaryUnit);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 455);
            // 
            // labelMaterialCode
            // 
            this.labelMaterialCode.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelMaterialCode.Location = new Point(3, 6);
            this.labelMaterialCode.Name = "labelMaterialCode";
            this.labelMaterialCode.Size = new Size(72, 16);
            this.labelMaterialCode.Text = "物料编码：";
            this.labelMaterialCode.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtMaterialCode
            // 
            this.TxtMaterialCode.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.TxtMaterialCode.Location = new Point(77, 6);
            this.TxtMaterialCode.Name = "TxtMaterialCode";
            this.TxtMaterialCode.Size = new Size(150, 16);
            // 
            // labelMaterialName
            // 
            this.labelMaterialName.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelMaterialName.Location = new Point(3, 24);
            this.labelMaterialName.Name = "labelMaterialName";
            this.labelMaterialName.Size = new Size(72, 16);
            this.labelMaterialName.Text = "物料描述：";
            this.labelMaterialName.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtMaterialName
            // 
            this.TxtMaterialName.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.TxtMaterialName.Location = new Point(77, 24);
            this.TxtMaterialName.Name = "TxtMaterialName";
            this.TxtMaterialName.Size = new Size(150, 16);
            // 
            // labelBatch
            // 
            this.labelBatch.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelBatch.Location = new Point(3, 42);
            this.labelBatch.Name = "labelBatch";
            this.labelBatch.Size = new Size(72, 16);
            this.labelBatch.Text = "批号：";
            this.labelBatch.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtBatch
            // 
            this.TxtBatch.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.TxtBatch.Location = new Point(77, 42);
            this.TxtBatch.Name = "TxtBatch";
            this.TxtBatch.Size = new Size(150, 16);
            // 
            // labelCargo
            // 
            this.labelCargo.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelCargo.Location = new Point(3, 60);
            this.labelCargo.Name = "labelCargo";
            this.labelCargo.Size = new Size(72, 16);
            this.labelCargo.Text = "仓位：";
            this.labelCargo.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtCargo
            // 
            this.TxtCargo.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.TxtCargo.Location = new Point(77, 60);
            this.TxtCargo.Name = "TxtCargo";
            this.TxtCargo.Size = new Size(150, 16);
            // 
            // labelBookNum
            // 
            this.labelBookNum.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelBookNum.Location = new Point(3, 78);
            this.labelBookNum.Name = "labelBookNum";
            this.labelBookNum.Size = new Size(72, 16);
            this.labelBookNum.Text = "现存量：";
            this.labelBookNum.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtBookNum
            // 
            this.TxtBookNum.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.TxtBookNum.Location = new Point(77, 78);
            this.TxtBookNum.Name = "TxtBookNum";
            this.TxtBookNum.Size = new Size(150, 16);
            // 
            // labelNum
            // 
            this.labelNum.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelNum.Location = new Point(3, 101);
            this.labelNum.Name = "labelNum";
            this.labelNum.Size = new Size(72, 16);
            this.labelNum.Text = "盘点数：";
            this.labelNum.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtCurrentNum
            // 
            this.TxtCurrentNum.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.TxtCurrentNum.Location = new Point(77, 98);
            this.TxtCurrentNum.Name = "TxtCurrentNum";
            this.TxtCurrentNum.Size = new Size(100, 21);
            this.TxtCurrentNum.TabIndex = 0;
            this.TxtCurrentNum.KeyPress += new KeyPressEventHandler(this.verify_KeyPress);
            this.TxtCurrentNum.KeyUp += new KeyEventHandler(this.TxtCurrentNum_KeyUp);
            // 
            // labelUnit
            // 
            this.labelUnit.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelUnit.Location = new Point(181, 101);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new Size(46, 16);
            // 
            // labelNumAuxiliary
            // 
            this.labelNumAuxiliary.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.labelNumAuxiliary.Location = new Point(3, 126);
            this.labelNumAuxiliary.Name = "labelNumAuxiliary";
            this.labelNumAuxiliary.Size = new Size(72, 16);
            this.labelNumAuxiliary.Text = "辅助数量：";
            this.labelNumAuxiliary.TextAlign = ContentAlignment.TopRight;
            // 
            // TxtCurrentNumAuxiliary
            // 
            this.TxtCurrentNumAuxiliary.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.TxtCurrentNumAuxiliary.Location = new Point(77, 123);
            this.TxtCurrentNumAuxiliary.Name = "TxtCurrentNumAuxiliary";
            this.TxtCurrentNumAuxiliary.Size = new Size(74, 21);
            this.TxtCurrentNumAuxiliary.TabIndex = 1;
            this.TxtCurrentNumAuxiliary.KeyPress += new KeyPressEventHandler(this.verify_KeyPress);
            this.TxtCurrentNumAuxiliary.KeyUp += new KeyEventHandler(this.TxtCurrentNumAuxiliary_KeyUp);
            // 
            // comboBoxAuxiliaryUnit
            // 
            this.comboBoxAuxiliaryUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAuxiliaryUnit.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.comboBoxAuxiliaryUnit.Location = new Point(155, 123);
            this.comboBoxAuxiliaryUnit.Name = "comboBoxAuxiliaryUnit";
            this.comboBoxAuxiliaryUnit.Size = new Size(72, 21);
            this.comboBoxAuxiliaryUnit.TabIndex = 2;
            this.comboBoxAuxiliaryUnit.SelectedIndexChanged += new EventHandler(this.comboBoxAuxiliaryUnit_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.SubmitBtn);
            this.panel2.Controls.Add(this.CancelBtn);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(640, 25);
            // 
            // SubmitBtn
            // 
            this.SubmitBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.SubmitBtn.Location = new Point(57, 2);
            this.SubmitBtn.Name = "SubmitBtn";
            this.SubmitBtn.Size = new Size(51, 20);
            this.SubmitBtn.TabIndex = 3;
            this.SubmitBtn.Text = "确认";
            this.SubmitBtn.Click += new EventHandler(this.SubmitBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.CancelBtn.Location = new Point(131, 2);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(51, 20);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "返回";
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            // 
            // InventoryDetails
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InventoryDetails";
            this.Text = "盘点明细";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.InventoryDetails_Load);
            this.KeyDown += new KeyEventHandler(this.InventoryDetails_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void InventoryDetails_Load(object sender, EventArgs e)
        {
            // 暗盘不显示账面数量
            if (userInfo.inventoryMethod != InventoryEnum.BrightDisk)
            {
                labelBookNum.Visible = false;
                TxtBookNum.Visible = false;
            }
            // Shows whichever row the caller positioned the binding source on; if Current is null
            // or another type, Init fills nothing.
            Init(bindingSource.Current as InventoryModelView);
        }

        /// <summary>
        /// 显示当前盘点行
        /// </summary>
        private void Init(InventoryModelView item)
        {
            if (null == item) return;
            TxtMaterialCode.Text = item.MATNR;
            TxtMaterialName.Text = item.ZZCOMMONNAME;
            TxtBatch.Text = item.CHARG;
            TxtCargo.Text = item.LGPLA;
            // The book quantity is filled even when its label is hidden, so it is never shown but
            // still set.
            TxtBookNum.Text = item.NUMBER.ToString();
            labelUnit.Text = item.MEINS_TXT;
            // 已录入的行显示上次录入的数量
            TxtCurrentNum.Text = item.Status == RowStatus.Nothing ? string.Empty : item.MENGA.ToString();

            // 辅单位：每行只取一次
            if (null == item.units)
            {
                // Cached on the row, so coming back to the same row does not query the units
                // again.
                item.units = Comm.GetMaterialUnits(item.MATNR);
            }
            comboBoxAuxiliaryUnit.DataSource = item.units;
            comboBoxAuxiliaryUnit.DisplayMember = "MSEH3";
            // With no auxiliary units the auxiliary box is disabled, leaving only the main count
            // to type.
            TxtCurrentNumAuxiliary.Enabled = item.units.Count > 0;
            TxtCurrentNumAuxiliary.Text = string.Empty;
            // Focus returns to the count after every row change, so the operator can type the next
            // value straight away.
            TxtCurrentNum.Focus();
        }

        /// <summary>
        /// 确认：记下盘点数量，转到下一条未录入的行，全部录入后返回 OK
        /// </summary>
        private void SubmitBtn_Click(object sender, EventArgs e)
        {
            // Rejects text that is not a decimal, or that is negative; zero is a valid count.
            // Because isDecimal is checked first, Parse only ever sees parsable text.
            if (!CommonHandles.isDecimal(TxtCurrentNum.Text.Trim()) || decimal.Parse(TxtCurrentNum.Text.Trim()) < 0)
            {
                CommonHandles.Warn("盘点数量输入不正确。");
                TxtCurrentNum.Focus();
                return;
            }
            InventoryModelView item = bindingSource.Current as InventoryModelView;
            item.MENGA = decimal.Parse(TxtCurrentNum.Text.Trim());
            // Once marked Change, the row drops out of the Nothing search below, so it is not
            // offered again.
            item.Status = RowStatus.Change;
            // Makes other controls bound to the same source redisplay the new MENGA and status.
            bindingSource.ResetCurrentItem();

            List<InventoryModelView> rows = bindingSource.List.Cast<InventoryModelView>().ToList();
            // Picks the first unentered row in list order, not the one after the current row. For
            // example, with rows [Change, Nothing, Change, Nothing] and the current row at index
            // 2, it moves to index 1.
            InventoryModelView next = rows.FirstOrDefault(x => x.Status == RowStatus.Nothing);
            if (null == next)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // Moving Position changes Current, so the next confirm writes to this row.
            bindingSource.Position = rows.IndexOf(next);
            Init(next);
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Rows confirmed earlier keep their MENGA and Change status even on Cancel, because
            // they were written straight into the bound list.
            if (DialogResult.Yes == CommonHandles.Ask("确认退出吗？"))
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void TxtCurrentNum_KeyUp(object sender, KeyEventArgs e)
        {
            // Conversion runs on Enter key-up, from the typed count into the auxiliary box, using
            // the unit selected at that moment.
            if (e.KeyCode == Keys.Enter)
            {
                // 按所选辅单位换算辅助数量
                CommonHandles.ComputeAuxiliaryValue(TxtCurrentNum, comboBoxAuxiliaryUnit, TxtCurrentNumAuxiliary);
            }
        }

        private void TxtCurrentNumAuxiliary_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The helper is called only for text that parses as a decimal; otherwise the
                // operator is warned and the count box is left untouched.
                if (CommonHandles.isDecimal(TxtCurrentNumAuxiliary.Text.Trim()))
                {
                    // 辅助数量按所选单位折算为盘点数
                    CommonHandles.ComputeMainValue(TxtCurrentNumAuxiliary, comboBoxAuxiliaryUnit, TxtCurrentNum);
                }
                else
                {
                    CommonHandles.Warn("数量输入不正确。");
                }
            }
        }

        private void comboBoxAuxiliaryUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 换了单位，已输入的辅助数量作废
            TxtCurrentNumAuxiliary.Text = string.Empty;
        }

        /// <summary>
        /// 只允许输入数字和一个小数点
        /// </summary>
        private void verify_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks letters and other non-punctuation symbols, while control keys such as
            // Backspace pass. Among punctuation, only a second '.' is blocked.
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

        private void InventoryDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape behaves like the return button, including the same confirmation, and works
            // from any control because KeyPreview is on.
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
