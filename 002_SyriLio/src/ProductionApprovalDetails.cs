/*
 * A modal form that edits production approval lines one at a time through a BindingSource the
 * caller supplies before the form loads. Loading and each navigation call Init, which copies the
 * current line into the controls. Confirm validates, recomputes the pack count, writes the
 * controls back into that same line object and marks it changed. It then moves on while any line
 * in the list still has status Nothing, and otherwise closes with OK. The two link labels open
 * lookup forms that write straight into the remark and sterilization text boxes.
 */
using SyriLio.Common;
using SyriLio.DataSet;
using SalesPoint.Device;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyriLio.Entity.Response;

namespace SyriLio
{
	/// <summary>
	/// ProductionApprovalDetails 的摘要说明。
	/// </summary>
	public class ProductionApprovalDetails : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button ReturnBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button putawayBtn;
        private SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter systemInfoTableAdapter1;
        private System.Windows.Forms.Button NextBtn;
        private System.Windows.Forms.Button previousBtn;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label materialCode;
        private System.Windows.Forms.Label specification;
        private System.Windows.Forms.Label materialName;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label batchNumber;
        /// <summary>
        /// The only editable quantity field. verify parses its text, number_KeyUp divides it into a
        /// pack count and saveRow converts it to the line's quantity.
        /// </summary>
        private System.Windows.Forms.TextBox number;
        private System.Windows.Forms.TabPage tabPage2;
        private ComboBox comboBoxAuxiliaryUnit;
        private ComboBox comboBoxMainUnit;
        private Label labelStatus;
        private Label label10;
        private Label label11;
        private Label labelBatch;
        private Label label13;
        private Label label15;
        private Label labelwsj;
        private TextBox txtCargo;
        private Label TxtSupplierBatch;
        private Label labelMaterialCode;
        private Label TxtSpec;
        private Label labelMaterialName;
        private Label TxtBatch;
        private Label labelSpec;
        private Label TxtMaterialName;
        private Label labelSupplierBatch;
        private Label TxtMaterialCode;
        private Label label17;
        private TextBox TxtCurrentNumAuxiliary;
        private Label label19;
        private TextBox TxtCurrentNum;
        private Label label21;
        private TabPage tabPage3;
        private TextBox ZZLICHA_MAIN;
        private TextBox ZZMENGE_AUXILIARY;
        private TextBox ZZLICHA_AUXILIARY;
        private TextBox ZZMENGE_MAIN;
        private Label label23;
        private Label label25;
        private Label label30;
        private Label label31;
        private CheckBox ZZPACKAGING;
        private DateTimePicker postDate;
        private Label label4;
        private Label number_unit;
        private Label pieceUnit;
        /// <summary>
        /// A Label, so the user cannot type a pack count. Only Init and number_KeyUp set it, and
        /// saveRow stores its text unchanged as packingQuantity.
        /// </summary>
        private Label piece;
        private Label label8;
        private Label type;
        private Label label14;
        private CheckBox apparatusCombinedCheckBox;
        private Label label16;
        private TextBox remark;
        private LinkLabel remarkLabel;
        private TextBox sterilizationNumber;
        private LinkLabel sterilizationNumberTitle;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handed on to the remark and sterilization lookup forms; nothing else in this form reads
        /// it.
        /// </summary>
        private UserInfo _userInfo;
        public UserInfo userInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }
        /// <summary>
        /// Must be set before the form loads, because Form_Load and every handler cast Current to
        /// ProductionApprovalLine.
        /// </summary>
        private BindingSource _bindingSource;
        public BindingSource bindingSource
        {
            get { return _bindingSource; }
            set { _bindingSource = value; }
        }

        public ProductionApprovalDetails()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


        /// <summary>
        /// Fills the detail tab from one line. A zero quantity defaults to PSMNG minus WEMNG, so
        /// "100" and "40" give 60. A zero pack count defaults to that quantity divided by
        /// ZZOUTERPACK, rounded to 3 places, so 60 / 24 gives 2.5.
        /// </summary>
        private void Init(ProductionApprovalLine line)
        {
            materialCode.Text = line.MATNR;
            materialName.Text = line.ZZCOMMONNAME;
            batchNumber.Text = line.CHARG;
            specification.Text = line.ZZPACKINGSPEC;
            type.Text = line.ZZTYPE;
            // quantity is declared outside the first try so the pack-count block below divides the
            // same value; if conversion fails there, quantity keeps line.quantity and the box
            // shows it.
            decimal quantity = line.quantity;
            try
            {
                // If PSMNG or WEMNG will not convert, the catch below shows line.quantity as it
                // is, even when it is zero.
                decimal psmng = Convert.ToDecimal(line.PSMNG);
                decimal wemng = Convert.ToDecimal(line.WEMNG);
                if (quantity == 0)
                {
                    quantity = psmng - wemng;
                }
                number.Text = quantity.ToString();
            }
            catch (Exception)
            {
                number.Text = quantity.ToString();
            }
            try
            {
                decimal zzouterpack = Convert.ToDecimal(line.ZZOUTERPACK);
                decimal packQuantity = Convert.ToDecimal(line.packingQuantity);
                if (packQuantity == 0)
                {
                    // A zero ZZOUTERPACK throws DivideByZeroException here, and the catch below
                    // turns that into "0".
                    packQuantity = Math.Round(quantity / zzouterpack, 3);
                }
                piece.Text = packQuantity.ToString();
            }
            catch (Exception)
            {
                piece.Text = "0";
            }
            number_unit.Text = line.MEINSTXT;
            pieceUnit.Text = line.ZZOUTERPACKUNIT;
            // productionDate is read as yyyyMMdd, the format saveRow writes. The first eight
            // characters are split into year, month and day for Convert.ToDateTime, and an empty
            // value falls back to today.
            if(!string.IsNullOrEmpty(line.productionDate))
            {
                DateTime dateTime = Convert.ToDateTime(line.productionDate.Substring(0, 4) + "-" + line.productionDate.Substring(4, 2) + "-" + line.productionDate.Substring(6, 2));
                postDate.Value = dateTime;
            } else
            {
                postDate.Value = DateTime.Now;
            }
            type.Text = line.ZZTYPE;
            apparatusCombinedCheckBox.Checked = line.apparatusCombinedBatchFlag;
            sterilizationNumber.Text = line.sterilizationNumber;
            remark.Text = line.remark;
            // Puts the cursor back on the quantity for each record shown, including after Next and
            // Previous.
            number.Focus();
        }

        /// <summary>
        /// Writes the controls into the current list object in place and sets its status to Change.
        /// This removes the line from the Nothing set that ConfirmBtn_Click counts.
        /// Convert.ToDecimal relies on verify having already accepted number.Text.
        /// </summary>
        private void saveRow()
        {
            
            (bindingSource.Current as ProductionApprovalLine).quantity = Convert.ToDecimal(number.Text);
            (bindingSource.Current as ProductionApprovalLine).packingQuantity = piece.Text;
            (bindingSource.Current as ProductionApprovalLine).productionDate = postDate.Value.ToString("yyyyMMdd");
            (bindingSource.Current as ProductionApprovalLine).sterilizationNumber = sterilizationNumber.Text;
            (bindingSource.Current as ProductionApprovalLine).remark = remark.Text;
            (bindingSource.Current as ProductionApprovalLine).apparatusCombinedBatchFlag = apparatusCombinedCheckBox.Checked;
            (bindingSource.Current as ProductionApprovalLine).status = RowStatus.Change;
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            // verify has to run first, because saveRow's Convert.ToDecimal would throw on an empty
            // or non-numeric quantity.
            if (!verify())
                return;
            // Recomputes the pack count from the quantity as Enter does, so a quantity typed
            // without Enter is not saved with the previous pack count.
            number_KeyUp(number, new KeyEventArgs(Keys.Enter));
            saveRow();

            // Counts untouched lines across the whole list, not only those after the current one.
            // NextRecord still advances just one position, wherever those lines sit.
            List<ProductionApprovalLine> data = bindingSource.List.Cast<ProductionApprovalLine>().Where(x => x.status == RowStatus.Nothing).ToList();
            if (data.Count > 0)
            {
                // For example, with three lines and the first confirmed, two are still Nothing, so
                // the form shows the second.
                NextRecord();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 返回数据验证
        /// </summary>
        /// <returns></returns>
        bool verify()
        {
            // The checks are an else-if chain, so only the first failure is warned about. The
            // sterilization number is required only when the combined-batch box is ticked.
            bool result = true;
            if (string.IsNullOrEmpty(number.Text))
            {
                result = false;
                CommonHandles.Warn("数量不能为空");
            } else if (!decimal.TryParse(number.Text, out _))
            {
                result = false;
                CommonHandles.Warn("数量输入不正确。");
            } else if (string.IsNullOrEmpty(postDate.Value.ToString()))
            {
                result = false;
                CommonHandles.Warn("生产日期不能为空");
            }
            else if (apparatusCombinedCheckBox.Checked)
            {
                if (string.IsNullOrEmpty(sterilizationNumber.Text))
                {
                    result = false;
                    CommonHandles.Warn("器械组合批标识勾选后，灭菌批号必须维护");
                }
            }
            return result;
        }

        private void number_KeyUp(object sender, KeyEventArgs e)
        {
            // The pack count is recalculated on Enter, and by ConfirmBtn_Click before saveRow;
            // typing without Enter leaves piece showing the previous value until then.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // sender is the number box both for a real key press and for the direct call from
                // ConfirmBtn_Click.
                TextBox textBox = sender as TextBox;
                if (CommonHandles.isDecimal(textBox.Text))
                {
                    decimal zzouterpack;
                    decimal.TryParse((bindingSource.Current as ProductionApprovalLine).ZZOUTERPACK, out zzouterpack);
                    // A zero, empty or non-numeric pack size leaves the pack count unchanged
                    // instead of dividing by zero.
                    if(zzouterpack != 0)
                    {
                        decimal quantity = Convert.ToDecimal(textBox.Text);
                        // For example, a quantity of 100 and a ZZOUTERPACK of "24" give 4.1666…,
                        // which is shown as 4.167.
                        string packQuantity = Math.Round(quantity / zzouterpack, 3).ToString();
                        piece.Text = packQuantity;
                    }
                    
                }
                else
                {
                    // On the Confirm path this branch is not reached, because verify has already
                    // rejected a non-numeric quantity.
                    CommonHandles.Warn("数量输入不正确。");
                    textBox.Focus();
                }
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReturnBtn_Click(object sender, EventArgs e)
        {
            // Cancel does not undo lines already confirmed. saveRow has written them into the
            // caller's list objects.
            if (DialogResult.Yes == CommonHandles.Ask("确认关闭吗？"))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void ProductionApprovalDetails_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #region 界面加载和事件处理

        private void Form_Load(object sender, EventArgs e)
        {

            number.Focus();

            // Shows whichever record the caller left as current in the binding source.
            Init(bindingSource.Current as ProductionApprovalLine);
        }
        private void previousBtn_Click(object sender, EventArgs e)
        {
            PreviousRecord();
           
        }
        /// <summary>
        /// 上一条记录
        /// </summary>
        private void PreviousRecord()
        {
            // At the first record MovePrevious keeps the position. Init then reloads the same
            // line, so unconfirmed edits in the controls are replaced.
            bindingSource.MovePrevious();
            Init(bindingSource.Current as ProductionApprovalLine);
        }
        private void NextBtn_Click(object sender, EventArgs e)
        {

            NextRecord();            
        }
        /// <summary>
        /// 下一条记录
        /// </summary>
        private void NextRecord()
        {
            // Moving does not save. Any edits not confirmed are overwritten by the next line's
            // values. At the last record the position stays and the same line is reloaded.
            bindingSource.MoveNext();
            Init(bindingSource.Current as ProductionApprovalLine);
        }

        /// <summary>
        /// Blocks everything except numeric characters, control keys such as Backspace, and
        /// punctuation. A second '.' is refused, so "12.5" cannot become "12.5.". Other punctuation
        /// such as '-' or ',' passes. The sterilization box shares this handler, so it rejects
        /// letters too.
        /// </summary>
        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            else if (char.IsPunctuation(e.KeyChar))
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

        /// <summary>
        /// KeyPreview is true, so Escape reaches this handler whichever control has focus.
        /// </summary>
        private void ProductionApprovalDetails_KeyDown(object sender, KeyEventArgs e)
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
        private void remarkLabel_Click(object sender, EventArgs e)
        {
            // Passes the remark TextBox itself, so the lookup form fills it directly. The dialog
            // result needs no handling here, and the form is disposed explicitly because a form
            // shown with ShowDialog is not disposed when it closes.
            RemarkRefForm remarkRefForm = new RemarkRefForm();
            remarkRefForm.remarkBox = remark;
            remarkRefForm.userInfo = userInfo;
            if (DialogResult.OK == remarkRefForm.ShowDialog())
            {

            }
            remarkRefForm.Dispose();
        }

        private void sterilizationNumberTitle_Click(object sender, EventArgs e)
        {
            // Same pattern as the remark lookup. The chosen value lands in sterilizationNumber,
            // which verify checks when the combined-batch box is ticked.
            SterilizationRefForm sterilizationRefForm = new SterilizationRefForm();
            sterilizationRefForm.SterilizationBox = sterilizationNumber;
            sterilizationRefForm.userInfo = userInfo;
            if(DialogResult.OK == sterilizationRefForm.ShowDialog())
            {

            }
            sterilizationRefForm.Dispose();
        }
        #endregion


        #region 窗体代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call. That is the only case in which
			// managed components may be released.
			if( disposing )
			{
				// components is never assigned in this class, so the null check keeps the call off
				// a null reference.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.ReturnBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.NextBtn = new System.Windows.Forms.Button();
            this.previousBtn = new System.Windows.Forms.Button();
            this.putawayBtn = new System.Windows.Forms.Button();
            this.systemInfoTableAdapter1 = new SyriLio.DataSet.SystemInfoTableAdapters.SystemInfoTableAdapter();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.sterilizationNumberTitle = new System.Windows.Forms.LinkLabel();
            this.sterilizationNumber = new System.Windows.Forms.TextBox();
            this.postDate = new System.Windows.Forms.DateTimePicker();
            this.remarkLabel = new System.Windows.Forms.LinkLabel();
            this.remark = new System.Windows.Forms.TextBox();
            this.apparatusCombinedCheckBox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.batchNumber = new System.Windows.Forms.Label();
            this.materialCode = new System.Windows.Forms.Label();
            this.number_unit = new System.Windows.Forms.Label();
            this.pieceUnit = new System.Windows.Forms.Label();
            this.piece = new System.Windows.Forms.Label();
            this.type = new System.Windows.Forms.Label();
            this.specification = new System.Windows.Forms.Label();
            this.materialName = new System.Windows.Forms.Label();
            this.number = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.comboBoxAuxiliaryUnit = new System.Windows.Forms.ComboBox();
            this.comboBoxMainUnit = new System.Windows.Forms.ComboBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelBatch = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelwsj = new System.Windows.Forms.Label();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.TxtSupplierBatch = new System.Windows.Forms.Label();
            this.labelMaterialCode = new System.Windows.Forms.Label();
            this.TxtSpec = new System.Windows.Forms.Label();
            this.labelMaterialName = new System.Windows.Forms.Label();
            this.TxtBatch = new System.Windows.Forms.Label();
            this.labelSpec = new System.Windows.Forms.Label();
            this.TxtMaterialName = new System.Windows.Forms.Label();
            this.labelSupplierBatch = new System.Windows.Forms.Label();
            this.TxtMaterialCode = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TxtCurrentNumAuxiliary = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TxtCurrentNum = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ZZLICHA_MAIN = new System.Windows.Forms.TextBox();
            this.ZZMENGE_AUXILIARY = new System.Windows.Forms.TextBox();
            this.ZZLICHA_AUXILIARY = new System.Windows.Forms.TextBox();
            this.ZZMENGE_MAIN = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.ZZPACKAGING = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReturnBtn
            // 
            this.ReturnBtn.Location = new System.Drawing.Point(122, 2);
            this.ReturnBtn.Name = "ReturnBtn";
            this.ReturnBtn.Size = new System.Drawing.Size(49, 23);
            this.ReturnBtn.TabIndex = 0;
            this.ReturnBtn.Text = "返回";
            this.ReturnBtn.Click += new System.EventHandler(this.ReturnBtn_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ReturnBtn);
            this.panel2.Controls.Add(this.NextBtn);
            this.panel2.Controls.Add(this.previousBtn);
            this.panel2.Controls.Add(this.putawayBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 454);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 26);
            // 
            // NextBtn
            // 
            this.NextBtn.Location = new System.Drawing.Point(177, 2);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(35, 23);
            this.NextBtn.TabIndex = 21;
            this.NextBtn.Text = "->";
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // previousBtn
            // 
            this.previousBtn.Location = new System.Drawing.Point(26, 1);
            this.previousBtn.Name = "previousBtn";
            this.previousBtn.Size = new System.Drawing.Size(35, 23);
            this.previousBtn.TabIndex = 24;
            this.previousBtn.Text = "<-";
            this.previousBtn.Click += new System.EventHandler(this.previousBtn_Click);
            // 
            // putawayBtn
            // 
            this.putawayBtn.Location = new System.Drawing.Point(67, 1);
            this.putawayBtn.Name = "putawayBtn";
            this.putawayBtn.Size = new System.Drawing.Size(49, 23);
            this.putawayBtn.TabIndex = 0;
            this.putawayBtn.Text = "确认";
            this.putawayBtn.Click += new System.EventHandler(this.ConfirmBtn_Click);
            // 
            // systemInfoTableAdapter1
            // 
            this.systemInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.sterilizationNumberTitle);
            this.tabPage1.Controls.Add(this.sterilizationNumber);
            this.tabPage1.Controls.Add(this.postDate);
            this.tabPage1.Controls.Add(this.remarkLabel);
            this.tabPage1.Controls.Add(this.remark);
            this.tabPage1.Controls.Add(this.apparatusCombinedCheckBox);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.batchNumber);
            this.tabPage1.Controls.Add(this.materialCode);
            this.tabPage1.Controls.Add(this.number_unit);
            this.tabPage1.Controls.Add(this.pieceUnit);
            this.tabPage1.Controls.Add(this.piece);
            this.tabPage1.Controls.Add(this.type);
            this.tabPage1.Controls.Add(this.specification);
            this.tabPage1.Controls.Add(this.materialName);
            this.tabPage1.Controls.Add(this.number);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(632, 425);
            this.tabPage1.Text = "详情";
            // 
            // sterilizationNumberTitle
            // 
            this.sterilizationNumberTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.sterilizationNumberTitle.ForeColor = System.Drawing.Color.Green;
            this.sterilizationNumberTitle.Location = new System.Drawing.Point(1, 192);
            this.sterilizationNumberTitle.Name = "sterilizationNumberTitle";
            this.sterilizationNumberTitle.Size = new System.Drawing.Size(60, 19);
            this.sterilizationNumberTitle.TabIndex = 179;
            this.sterilizationNumberTitle.Text = "灭菌批号";
            this.sterilizationNumberTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.sterilizationNumberTitle.Click += new System.EventHandler(this.sterilizationNumberTitle_Click);
            // 
            // sterilizationNumber
            // 
            this.sterilizationNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.sterilizationNumber.Location = new System.Drawing.Point(67, 191);
            this.sterilizationNumber.Name = "sterilizationNumber";
            this.sterilizationNumber.Size = new System.Drawing.Size(92, 20);
            this.sterilizationNumber.TabIndex = 11;
            this.sterilizationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // postDate
            // 
            this.postDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.postDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.postDate.Location = new System.Drawing.Point(67, 146);
            this.postDate.Name = "postDate";
            this.postDate.Size = new System.Drawing.Size(92, 22);
            this.postDate.TabIndex = 39;
            // 
            // remarkLabel
            // 
            this.remarkLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.remarkLabel.ForeColor = System.Drawing.Color.Green;
            this.remarkLabel.Location = new System.Drawing.Point(-6, 216);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(60, 40);
            this.remarkLabel.TabIndex = 162;
            this.remarkLabel.Text = "备注";
            this.remarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.remarkLabel.Click += new System.EventHandler(this.remarkLabel_Click);
            // 
            // remark
            // 
            this.remark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.remark.Location = new System.Drawing.Point(67, 216);
            this.remark.MaxLength = 40;
            this.remark.Multiline = true;
            this.remark.Name = "remark";
            this.remark.Size = new System.Drawing.Size(171, 40);
            this.remark.TabIndex = 161;
            // 
            // apparatusCombinedCheckBox
            // 
            this.apparatusCombinedCheckBox.Location = new System.Drawing.Point(3, 171);
            this.apparatusCombinedCheckBox.Name = "apparatusCombinedCheckBox";
            this.apparatusCombinedCheckBox.Size = new System.Drawing.Size(164, 20);
            this.apparatusCombinedCheckBox.TabIndex = 157;
            this.apparatusCombinedCheckBox.Text = "器械组合批标识";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(-16, 149);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 15);
            this.label16.Text = "生产日期：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // batchNumber
            // 
            this.batchNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.batchNumber.ForeColor = System.Drawing.Color.Red;
            this.batchNumber.Location = new System.Drawing.Point(67, 48);
            this.batchNumber.Name = "batchNumber";
            this.batchNumber.Size = new System.Drawing.Size(167, 15);
            this.batchNumber.Text = "批次号";
            // 
            // materialCode
            // 
            this.materialCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.materialCode.ForeColor = System.Drawing.Color.Red;
            this.materialCode.Location = new System.Drawing.Point(67, 6);
            this.materialCode.Name = "materialCode";
            this.materialCode.Size = new System.Drawing.Size(164, 15);
            this.materialCode.Text = "物料编码";
            // 
            // number_unit
            // 
            this.number_unit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.number_unit.ForeColor = System.Drawing.Color.Red;
            this.number_unit.Location = new System.Drawing.Point(159, 128);
            this.number_unit.Name = "number_unit";
            this.number_unit.Size = new System.Drawing.Size(77, 15);
            this.number_unit.Text = "袋";
            // 
            // pieceUnit
            // 
            this.pieceUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.pieceUnit.ForeColor = System.Drawing.Color.Red;
            this.pieceUnit.Location = new System.Drawing.Point(159, 106);
            this.pieceUnit.Name = "pieceUnit";
            this.pieceUnit.Size = new System.Drawing.Size(77, 15);
            this.pieceUnit.Text = "件";
            // 
            // piece
            // 
            this.piece.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.piece.ForeColor = System.Drawing.Color.Red;
            this.piece.Location = new System.Drawing.Point(67, 106);
            this.piece.Name = "piece";
            this.piece.Size = new System.Drawing.Size(92, 15);
            this.piece.Text = "1件";
            // 
            // type
            // 
            this.type.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.type.ForeColor = System.Drawing.Color.Red;
            this.type.Location = new System.Drawing.Point(67, 85);
            this.type.Name = "type";
            this.type.Size = new System.Drawing.Size(167, 15);
            this.type.Text = "类型";
            // 
            // specification
            // 
            this.specification.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.specification.ForeColor = System.Drawing.Color.Red;
            this.specification.Location = new System.Drawing.Point(67, 67);
            this.specification.Name = "specification";
            this.specification.Size = new System.Drawing.Size(167, 15);
            this.specification.Text = "规格";
            // 
            // materialName
            // 
            this.materialName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.materialName.ForeColor = System.Drawing.Color.Red;
            this.materialName.Location = new System.Drawing.Point(67, 24);
            this.materialName.Name = "materialName";
            this.materialName.Size = new System.Drawing.Size(164, 15);
            this.materialName.Text = "通用名称";
            // 
            // number
            // 
            this.number.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.number.Location = new System.Drawing.Point(67, 124);
            this.number.Name = "number";
            this.number.Size = new System.Drawing.Size(92, 20);
            this.number.TabIndex = 11;
            this.number.KeyUp += new System.Windows.Forms.KeyEventHandler(this.number_KeyUp);
            this.number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label33.Location = new System.Drawing.Point(-15, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(88, 15);
            this.label33.Text = "生产批次：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(-16, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 15);
            this.label8.Text = "件数：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(-15, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 15);
            this.label14.Text = "类型：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(-16, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 15);
            this.label4.Text = "数量：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(-15, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 15);
            this.label5.Text = "包装规格：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(-13, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 15);
            this.label1.Text = "物料编码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(-14, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 15);
            this.label2.Text = "物料名称：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(640, 454);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.comboBoxAuxiliaryUnit);
            this.tabPage2.Controls.Add(this.comboBoxMainUnit);
            this.tabPage2.Controls.Add(this.labelStatus);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.labelBatch);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.labelwsj);
            this.tabPage2.Controls.Add(this.txtCargo);
            this.tabPage2.Controls.Add(this.TxtSupplierBatch);
            this.tabPage2.Controls.Add(this.labelMaterialCode);
            this.tabPage2.Controls.Add(this.TxtSpec);
            this.tabPage2.Controls.Add(this.labelMaterialName);
            this.tabPage2.Controls.Add(this.TxtBatch);
            this.tabPage2.Controls.Add(this.labelSpec);
            this.tabPage2.Controls.Add(this.TxtMaterialName);
            this.tabPage2.Controls.Add(this.labelSupplierBatch);
            this.tabPage2.Controls.Add(this.TxtMaterialCode);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.TxtCurrentNumAuxiliary);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.TxtCurrentNum);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(632, 426);
            this.tabPage2.Text = "详情";
            // 
            // comboBoxAuxiliaryUnit
            // 
            this.comboBoxAuxiliaryUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboBoxAuxiliaryUnit.Location = new System.Drawing.Point(155, 176);
            this.comboBoxAuxiliaryUnit.Name = "comboBoxAuxiliaryUnit";
            this.comboBoxAuxiliaryUnit.Size = new System.Drawing.Size(72, 21);
            this.comboBoxAuxiliaryUnit.TabIndex = 25;
            // 
            // comboBoxMainUnit
            // 
            this.comboBoxMainUnit.Enabled = false;
            this.comboBoxMainUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboBoxMainUnit.Location = new System.Drawing.Point(77, 176);
            this.comboBoxMainUnit.Name = "comboBoxMainUnit";
            this.comboBoxMainUnit.Size = new System.Drawing.Size(73, 21);
            this.comboBoxMainUnit.TabIndex = 24;
            // 
            // labelStatus
            // 
            this.labelStatus.ForeColor = System.Drawing.Color.Green;
            this.labelStatus.Location = new System.Drawing.Point(171, 4);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(56, 15);
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(155, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.Text = "0";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(155, 135);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 16);
            this.label11.Text = "0";
            // 
            // labelBatch
            // 
            this.labelBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelBatch.Location = new System.Drawing.Point(-24, 36);
            this.labelBatch.Name = "labelBatch";
            this.labelBatch.Size = new System.Drawing.Size(99, 16);
            this.labelBatch.Text = "批次号：";
            this.labelBatch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(77, 135);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 16);
            this.label13.Text = "0";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(-24, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 16);
            this.label15.Text = "货位码：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelwsj
            // 
            this.labelwsj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelwsj.Location = new System.Drawing.Point(77, 117);
            this.labelwsj.Name = "labelwsj";
            this.labelwsj.Size = new System.Drawing.Size(73, 16);
            this.labelwsj.Text = "0";
            // 
            // txtCargo
            // 
            this.txtCargo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCargo.Location = new System.Drawing.Point(77, 86);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(150, 21);
            this.txtCargo.TabIndex = 1;
            // 
            // TxtSupplierBatch
            // 
            this.TxtSupplierBatch.Location = new System.Drawing.Point(77, 68);
            this.TxtSupplierBatch.Name = "TxtSupplierBatch";
            this.TxtSupplierBatch.Size = new System.Drawing.Size(100, 16);
            this.TxtSupplierBatch.Text = "None";
            // 
            // labelMaterialCode
            // 
            this.labelMaterialCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialCode.Location = new System.Drawing.Point(-24, 4);
            this.labelMaterialCode.Name = "labelMaterialCode";
            this.labelMaterialCode.Size = new System.Drawing.Size(99, 16);
            this.labelMaterialCode.Text = "物料编码：";
            this.labelMaterialCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtSpec
            // 
            this.TxtSpec.Location = new System.Drawing.Point(77, 52);
            this.TxtSpec.Name = "TxtSpec";
            this.TxtSpec.Size = new System.Drawing.Size(150, 16);
            this.TxtSpec.Text = "None";
            // 
            // labelMaterialName
            // 
            this.labelMaterialName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelMaterialName.Location = new System.Drawing.Point(-24, 20);
            this.labelMaterialName.Name = "labelMaterialName";
            this.labelMaterialName.Size = new System.Drawing.Size(99, 16);
            this.labelMaterialName.Text = "物料名称：";
            this.labelMaterialName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtBatch
            // 
            this.TxtBatch.Location = new System.Drawing.Point(77, 36);
            this.TxtBatch.Name = "TxtBatch";
            this.TxtBatch.Size = new System.Drawing.Size(100, 16);
            this.TxtBatch.Text = "None";
            // 
            // labelSpec
            // 
            this.labelSpec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSpec.Location = new System.Drawing.Point(-24, 52);
            this.labelSpec.Name = "labelSpec";
            this.labelSpec.Size = new System.Drawing.Size(99, 16);
            this.labelSpec.Text = "规　格：";
            this.labelSpec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMaterialName
            // 
            this.TxtMaterialName.Location = new System.Drawing.Point(77, 20);
            this.TxtMaterialName.Name = "TxtMaterialName";
            this.TxtMaterialName.Size = new System.Drawing.Size(100, 16);
            this.TxtMaterialName.Text = "None";
            // 
            // labelSupplierBatch
            // 
            this.labelSupplierBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.labelSupplierBatch.Location = new System.Drawing.Point(-24, 68);
            this.labelSupplierBatch.Name = "labelSupplierBatch";
            this.labelSupplierBatch.Size = new System.Drawing.Size(99, 16);
            this.labelSupplierBatch.Text = "供应商批次：";
            this.labelSupplierBatch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMaterialCode
            // 
            this.TxtMaterialCode.Location = new System.Drawing.Point(77, 4);
            this.TxtMaterialCode.Name = "TxtMaterialCode";
            this.TxtMaterialCode.Size = new System.Drawing.Size(100, 16);
            this.TxtMaterialCode.Text = "None";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(3, 117);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 16);
            this.label17.Text = "未上架：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtCurrentNumAuxiliary
            // 
            this.TxtCurrentNumAuxiliary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtCurrentNumAuxiliary.Location = new System.Drawing.Point(155, 151);
            this.TxtCurrentNumAuxiliary.Name = "TxtCurrentNumAuxiliary";
            this.TxtCurrentNumAuxiliary.Size = new System.Drawing.Size(72, 21);
            this.TxtCurrentNumAuxiliary.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label19.Location = new System.Drawing.Point(5, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 16);
            this.label19.Text = "已上架：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtCurrentNum
            // 
            this.TxtCurrentNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.TxtCurrentNum.Location = new System.Drawing.Point(77, 151);
            this.TxtCurrentNum.Name = "TxtCurrentNum";
            this.TxtCurrentNum.Size = new System.Drawing.Size(73, 21);
            this.TxtCurrentNum.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label21.Location = new System.Drawing.Point(-9, 155);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 16);
            this.label21.Text = "当前上架：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ZZLICHA_MAIN);
            this.tabPage3.Controls.Add(this.ZZMENGE_AUXILIARY);
            this.tabPage3.Controls.Add(this.ZZLICHA_AUXILIARY);
            this.tabPage3.Controls.Add(this.ZZMENGE_MAIN);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.ZZPACKAGING);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(632, 426);
            this.tabPage3.Text = "合箱";
            // 
            // ZZLICHA_MAIN
            // 
            this.ZZLICHA_MAIN.Location = new System.Drawing.Point(63, 29);
            this.ZZLICHA_MAIN.Name = "ZZLICHA_MAIN";
            this.ZZLICHA_MAIN.Size = new System.Drawing.Size(166, 23);
            this.ZZLICHA_MAIN.TabIndex = 3;
            // 
            // ZZMENGE_AUXILIARY
            // 
            this.ZZMENGE_AUXILIARY.Location = new System.Drawing.Point(63, 113);
            this.ZZMENGE_AUXILIARY.Name = "ZZMENGE_AUXILIARY";
            this.ZZMENGE_AUXILIARY.Size = new System.Drawing.Size(166, 23);
            this.ZZMENGE_AUXILIARY.TabIndex = 4;
            // 
            // ZZLICHA_AUXILIARY
            // 
            this.ZZLICHA_AUXILIARY.Location = new System.Drawing.Point(63, 85);
            this.ZZLICHA_AUXILIARY.Name = "ZZLICHA_AUXILIARY";
            this.ZZLICHA_AUXILIARY.Size = new System.Drawing.Size(166, 23);
            this.ZZLICHA_AUXILIARY.TabIndex = 5;
            // 
            // ZZMENGE_MAIN
            // 
            this.ZZMENGE_MAIN.Location = new System.Drawing.Point(63, 57);
            this.ZZMENGE_MAIN.Name = "ZZMENGE_MAIN";
            this.ZZMENGE_MAIN.Size = new System.Drawing.Size(166, 23);
            this.ZZMENGE_MAIN.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label23.Location = new System.Drawing.Point(-19, 116);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 16);
            this.label23.Text = "辅批次数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label25.Location = new System.Drawing.Point(-5, 88);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 16);
            this.label25.Text = "辅批次";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label30.Location = new System.Drawing.Point(-19, 60);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 16);
            this.label30.Text = "主批次数量";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label31.Location = new System.Drawing.Point(-5, 32);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 16);
            this.label31.Text = "主批次";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ZZPACKAGING
            // 
            this.ZZPACKAGING.Location = new System.Drawing.Point(63, 6);
            this.ZZPACKAGING.Name = "ZZPACKAGING";
            this.ZZPACKAGING.Size = new System.Drawing.Size(100, 20);
            this.ZZPACKAGING.TabIndex = 2;
            this.ZZPACKAGING.Text = "合箱";
            // 
            // ProductionApprovalDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductionApprovalDetails";
            this.Text = "仓位移动详情";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ProductionApprovalDetails_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductionApprovalDetails_KeyDown);
            this.panel2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        #endregion

    }
}
