/*
 * Shows the results of a filtered server query in a read-only grid, with totals underneath, and
 * lets the user drill into rows, search them or export them. The filter panel's OK button starts
 * loadState1 in mode 1. Its GetServerDatas handler turns the panel's settings into conditions and
 * downloads dsInvoice. The DisplayDatas handler then binds that set and sums two of its columns.
 * Double-clicking a row opens a detail dialog keyed by that row's document number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VELRANEX
{
	public class FrmInvoiceQuery : formBaseDefault
	{
		/// <summary>
		/// Refilled by PackParament.AddReqParament through its ref argument on each query, then
		/// sent as the download conditions.
		/// </summary>
		private List<SeekCondition> glv_lstCondition = new List<SeekCondition>();

		/// <summary>
		/// Replaced by each mode-1 download; DisplayDatas reads only its first table.
		/// </summary>
		private DataSet dsInvoice = new DataSet();

		private DataSet dsShowGrid = new DataSet();

		private DataTable dtBudgetDiffe = new DataTable(typeof(FrmInvoiceQuery).Name);

		private HolyesDataGridView holyesDataGridView1;

		private Panel panel1;

		private Label billqty;

		private Label label2;

		private Label sendqty;

		private Label sumLable;

		private DataGridViewTextBoxColumn company_id;

		private DataGridViewTextBoxColumn company_na;

		private DataGridViewTextBoxColumn saleareaname;

		private DataGridViewTextBoxColumn companygroupname;

		private DataGridViewTextBoxColumn brand_name;

		private DataGridViewTextBoxColumn sale_name;

		private DataGridViewTextBoxColumn BankDate;

		private DataGridViewTextBoxColumn oriSum;

		private DataGridViewTextBoxColumn otherSum;

		private DataGridViewTextBoxColumn Amount;

		private DataGridViewTextBoxColumn BankCertificate;

		private DataGridViewTextBoxColumn peigoodlno;

		private DataGridViewTextBoxColumn saplno;

		private DataGridViewTextBoxColumn solno;

		private DataGridViewTextBoxColumn sumoksendqty;

		private ToolButtonOutPut toolButtonOutPut3;

		private IContainer components = null;

		public FrmInvoiceQuery()
		{
			InitializeComponent();
		}

		private void FrmInvoiceQuery_Load(object sender, EventArgs e)
		{
			holyesDataGridView1.initDataGrid();
		}

		private void loadState1_GetServerDatas()
		{
			try
			{
				switch (loadState1.optMode)
				{
				case 1:
					PackParament.AddReqParament(base.Name, base.Name, filterPanel1, false, ref glv_lstCondition, true);
					dsInvoice = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.QUERY_BILLVSFUNDDIFF, base.Name, glv_lstCondition, loadState1);
					break;
				}
			}
			catch (Exception ex)
			{
				// Failures are reported in a message box, so dsInvoice keeps its previous
				// contents.
				Pubvar.MyMsgbox(ex.Message);
			}
		}

		private void loadState1_DisplayDatas()
		{
			// Only mode 1 loads data in GetServerDatas, so other modes must not read dsInvoice
			// here.
			if (loadState1.optMode != 1)
			{
				return;
			}
			try
			{
				holyesDataGridView1.CreatDataGrid(dsInvoice.Tables[0].TableName.Trim(), dsInvoice);
				int sendQtyTotal = 0;
				double amountTotal = 0.0;
				holyesDataGridView1.CreatDataGrid(dsInvoice.Tables[0].TableName.Trim(), dsInvoice);
				if (dsInvoice.Tables[0].Rows.Count != 0)
				{
					for (int i = 0; i <= dsInvoice.Tables[0].Rows.Count - 1; i++)
					{
						// int.Parse throws on a blank or non-integer quantity; the catch below
						// then shows the error and leaves both total labels unchanged.
						sendQtyTotal += int.Parse(dsInvoice.Tables[0].Rows[i]["sumoksendqty"].ToString().Trim());
						// A blank Amount adds nothing, so amounts "3.333", "" and "1.5" total
						// 4.833 and display as 4.83 after rounding.
						if (dsInvoice.Tables[0].Rows[i]["Amount"].ToString().Trim() != "")
						{
							amountTotal += double.Parse(dsInvoice.Tables[0].Rows[i]["Amount"].ToString().Trim());
						}
						else
						{
							amountTotal += 0.0;
						}
					}
					// Moves the binding's current row to the last record.
					BindingContext[dsInvoice, dsInvoice.Tables[0].TableName.Trim()].Position = dsInvoice.Tables[0].Rows.Count - 1;
				}
				amountTotal = Math.Round(amountTotal, 2);
				sendqty.Text = sendQtyTotal.ToString();
				billqty.Text = amountTotal.ToString();
				holyesDataGridView1.Focus();
				holyesDataGridView1.Refresh();
			}
			catch (Exception ex)
			{
				Pubvar.MyMsgbox(ex.Message);
			}
		}

		private void filterPanel1_ButtonOK()
		{
			loadState1.start(1);
		}

		private void label1_Click(object sender, EventArgs e)
		{
		}

		private void holyesDataGridView1_DoubleClick(object sender, EventArgs e)
		{
			// Guards against reading CurrentRow when the grid is empty.
			if (holyesDataGridView1.Rows.Count == 0)
			{
				Pubvar.MyMsgbox("无数据查看！");
				return;
			}
			string[] strParam;
			// The saplno number is preferred, and peigoodlno is used only when saplno is blank;
			// the chosen number is the detail form's single condition.
			if (holyesDataGridView1.CurrentRow.Cells["saplno"].Value.ToString().Trim() == "")
			{
				strParam = new string[1] { holyesDataGridView1.CurrentRow.Cells["peigoodlno"].Value.ToString().Trim() };
				new FrmInvoiceQueryDetail
				{
					pContionArry = strParam,
					StartPosition = FormStartPosition.CenterScreen
				}.ShowDialog();
			}
			else
			{
				strParam = new string[1] { holyesDataGridView1.CurrentRow.Cells["saplno"].Value.ToString().Trim() };
				new FrmInvoiceQueryDetail
				{
					pContionArry = strParam,
					StartPosition = FormStartPosition.CenterScreen
				}.ShowDialog();
			}
		}

		private void toolButtonFind1_Click(object sender, EventArgs e)
		{
			FindRecno(this, holyesDataGridView1);
		}

		private void toolButtonOutPut3_Click(object sender, EventArgs e)
		{
			// Exports the grid as currently shown, with the form caption used as the title.
			ToExcel(Pubvar.pUserType, Text, holyesDataGridView1, Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this hooks up every handler in this class, including the loadState1 and
		/// filter events. Grid columns bind by DataPropertyName, so the result table needs columns
		/// with these names, including sumoksendqty, Amount, saplno and peigoodlno, which the code
		/// above reads.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELRANEX.FrmInvoiceQuery));
			this.holyesDataGridView1 = new VELRANEX.HolyesDataGridView();
			this.company_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.company_na = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.saleareaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.companygroupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.brand_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sale_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BankDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.oriSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.otherSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BankCertificate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.peigoodlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.saplno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.solno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sumoksendqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.billqty = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.sendqty = new System.Windows.Forms.Label();
			this.sumLable = new System.Windows.Forms.Label();
			this.toolButtonOutPut3 = new VELRANEX.ToolButtonOutPut();
			this.UserArea.SuspendLayout();
			base.toolsPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.holyesDataGridView1).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.UserArea.Controls.Add(this.holyesDataGridView1);
			this.UserArea.Location = new System.Drawing.Point(-3, 1);
			this.UserArea.Size = new System.Drawing.Size(908, 476);
			this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
			this.UserArea.Controls.SetChildIndex(base.filterPanel1, 0);
			this.UserArea.Controls.SetChildIndex(base.loadState1, 0);
			base.loadState1.Location = new System.Drawing.Point(376, 172);
			base.loadState1.GetServerDatas += new VELRANEX.LoadState.GetServerDataEventHandler(loadState1_GetServerDatas);
			base.loadState1.DisplayDatas += new VELRANEX.LoadState.DisplayDataEventHandler(loadState1_DisplayDatas);
			base.toolsPanel1.Controls.Add(this.toolButtonOutPut3);
			base.toolsPanel1.Location = new System.Drawing.Point(60, 500);
			base.toolsPanel1.Controls.SetChildIndex(base.toolButtonFind1, 0);
			base.toolsPanel1.Controls.SetChildIndex(base.toolButtonExit1, 0);
			base.toolsPanel1.Controls.SetChildIndex(base.toolButtonFilter1, 0);
			base.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutPut3, 0);
			base.toolButtonExit1.Location = new System.Drawing.Point(448, 4);
			base.toolButtonFind1.Location = new System.Drawing.Point(356, 4);
			base.toolButtonFind1.Click += new System.EventHandler(toolButtonFind1_Click);
			base.toolButtonFilter1.Location = new System.Drawing.Point(402, 4);
			base.filterPanel1.frmName = "formBaseFindPrint";
			base.filterPanel1.Location = new System.Drawing.Point(289, 61);
			base.filterPanel1.ButtonOK += new VELRANEX.FilterPanel.ButtonOkClickEventHandler(filterPanel1_ButtonOK);
			this.holyesDataGridView1.Alias = "";
			this.holyesDataGridView1.AllowUserToAddRows = false;
			this.holyesDataGridView1.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.holyesDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.holyesDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.holyesDataGridView1.Columns.AddRange(this.company_id, this.company_na, this.saleareaname, this.companygroupname, this.brand_name, this.sale_name, this.BankDate, this.oriSum, this.otherSum, this.Amount, this.BankCertificate, this.peigoodlno, this.saplno, this.solno, this.sumoksendqty);
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.holyesDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			this.holyesDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.holyesDataGridView1.EnableHeadersVisualStyles = false;
			this.holyesDataGridView1.IsCopyToRAM = true;
			this.holyesDataGridView1.IsEnableCopyMenu = true;
			this.holyesDataGridView1.Location = new System.Drawing.Point(0, 0);
			this.holyesDataGridView1.Name = "holyesDataGridView1";
			this.holyesDataGridView1.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.holyesDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.holyesDataGridView1.RowTemplate.Height = 23;
			this.holyesDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.holyesDataGridView1.Size = new System.Drawing.Size(908, 476);
			this.holyesDataGridView1.TabIndex = 3;
			this.holyesDataGridView1.DoubleClick += new System.EventHandler(holyesDataGridView1_DoubleClick);
			this.company_id.DataPropertyName = "company_id";
			this.company_id.HeaderText = "客户编号";
			this.company_id.Name = "company_id";
			this.company_id.ReadOnly = true;
			this.company_na.DataPropertyName = "company_na";
			this.company_na.HeaderText = "客户名称";
			this.company_na.Name = "company_na";
			this.company_na.ReadOnly = true;
			this.saleareaname.DataPropertyName = "saleareaname";
			this.saleareaname.HeaderText = "销售地区";
			this.saleareaname.Name = "saleareaname";
			this.saleareaname.ReadOnly = true;
			this.companygroupname.DataPropertyName = "companygroupname";
			this.companygroupname.HeaderText = "客户组";
			this.companygroupname.Name = "companygroupname";
			this.companygroupname.ReadOnly = true;
			this.brand_name.DataPropertyName = "brand_name";
			this.brand_name.HeaderText = "品牌";
			this.brand_name.Name = "brand_name";
			this.brand_name.ReadOnly = true;
			this.brand_name.Width = 120;
			this.sale_name.DataPropertyName = "sale_name";
			this.sale_name.HeaderText = "销售代表";
			this.sale_name.Name = "sale_name";
			this.sale_name.ReadOnly = true;
			this.sale_name.Width = 120;
			this.BankDate.DataPropertyName = "BankDate";
			this.BankDate.HeaderText = "发票日期";
			this.BankDate.Name = "BankDate";
			this.BankDate.ReadOnly = true;
			this.BankDate.Width = 120;
			this.oriSum.DataPropertyName = "oriSum";
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.oriSum.DefaultCellStyle = dataGridViewCellStyle4;
			this.oriSum.HeaderText = "合同金额";
			this.oriSum.Name = "oriSum";
			this.oriSum.ReadOnly = true;
			this.otherSum.DataPropertyName = "otherSum";
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.otherSum.DefaultCellStyle = dataGridViewCellStyle5;
			this.otherSum.HeaderText = "其它折扣";
			this.otherSum.Name = "otherSum";
			this.otherSum.ReadOnly = true;
			this.Amount.DataPropertyName = "Amount";
			this.Amount.HeaderText = "含税金额";
			this.Amount.Name = "Amount";
			this.Amount.ReadOnly = true;
			this.Amount.Width = 120;
			this.BankCertificate.DataPropertyName = "BankCertificate";
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.BankCertificate.DefaultCellStyle = dataGridViewCellStyle6;
			this.BankCertificate.HeaderText = "发票编号";
			this.BankCertificate.Name = "BankCertificate";
			this.BankCertificate.ReadOnly = true;
			this.BankCertificate.Width = 120;
			this.peigoodlno.DataPropertyName = "peigoodlno";
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.peigoodlno.DefaultCellStyle = dataGridViewCellStyle7;
			this.peigoodlno.HeaderText = "配货/退货单编号";
			this.peigoodlno.Name = "peigoodlno";
			this.peigoodlno.ReadOnly = true;
			this.peigoodlno.Width = 120;
			this.saplno.DataPropertyName = "saplno";
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.saplno.DefaultCellStyle = dataGridViewCellStyle8;
			this.saplno.HeaderText = "SAP配货单号";
			this.saplno.Name = "saplno";
			this.saplno.ReadOnly = true;
			this.saplno.Width = 120;
			this.solno.DataPropertyName = "solno";
			dataGridViewCellStyle9.Format = "N2";
			dataGridViewCellStyle9.NullValue = null;
			this.solno.DefaultCellStyle = dataGridViewCellStyle9;
			this.solno.HeaderText = "订单编号";
			this.solno.Name = "solno";
			this.solno.ReadOnly = true;
			this.solno.Width = 120;
			this.sumoksendqty.DataPropertyName = "sumoksendqty";
			this.sumoksendqty.HeaderText = "已发总量";
			this.sumoksendqty.Name = "sumoksendqty";
			this.sumoksendqty.ReadOnly = true;
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.panel1.Controls.Add(this.billqty);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.sendqty);
			this.panel1.Controls.Add(this.sumLable);
			this.panel1.Location = new System.Drawing.Point(1, 478);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(629, 21);
			this.panel1.TabIndex = 9;
			this.billqty.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.billqty.AutoSize = true;
			this.billqty.Font = new System.Drawing.Font("宋体", 11f);
			this.billqty.ForeColor = System.Drawing.Color.Red;
			this.billqty.Location = new System.Drawing.Point(291, 6);
			this.billqty.Name = "billqty";
			this.billqty.Size = new System.Drawing.Size(23, 15);
			this.billqty.TabIndex = 11;
			this.billqty.Text = "0 ";
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.Location = new System.Drawing.Point(190, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 15);
			this.label2.TabIndex = 10;
			this.label2.Text = "发票金额: ";
			this.sendqty.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.sendqty.AutoSize = true;
			this.sendqty.Font = new System.Drawing.Font("宋体", 11f);
			this.sendqty.ForeColor = System.Drawing.Color.Red;
			this.sendqty.Location = new System.Drawing.Point(81, 6);
			this.sendqty.Name = "sendqty";
			this.sendqty.Size = new System.Drawing.Size(15, 15);
			this.sendqty.TabIndex = 9;
			this.sendqty.Text = "0";
			this.sumLable.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.sumLable.AutoSize = true;
			this.sumLable.Font = new System.Drawing.Font("宋体", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.sumLable.Location = new System.Drawing.Point(3, 6);
			this.sumLable.Name = "sumLable";
			this.sumLable.Size = new System.Drawing.Size(83, 15);
			this.sumLable.TabIndex = 8;
			this.sumLable.Text = "已发总量: ";
			this.toolButtonOutPut3.BackColor = System.Drawing.Color.Transparent;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).BackImage = null;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).BaseColor = System.Drawing.Color.Empty;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).ButtonColor = System.Drawing.Color.Empty;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).ButtonText = "导出";
			((VELRANEX.ToolButton)this.toolButtonOutPut3).DisEnabledColor = System.Drawing.Color.Gray;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).GlowColor = System.Drawing.Color.Yellow;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).HighlightColor = System.Drawing.Color.Green;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).Image = null;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).ImageSplitX = 0;
			((VELRANEX.ToolButton)this.toolButtonOutPut3).ImageSplitY = 0;
			this.toolButtonOutPut3.Location = new System.Drawing.Point(310, 4);
			((VELRANEX.ToolButton)this.toolButtonOutPut3).MouseDownImage = (System.Drawing.Image)resources.GetObject("toolButtonOutPut3.MouseDownImage");
			((VELRANEX.ToolButton)this.toolButtonOutPut3).MouseUpImage = (System.Drawing.Image)resources.GetObject("toolButtonOutPut3.MouseUpImage");
			this.toolButtonOutPut3.Name = "toolButtonOutPut3";
			this.toolButtonOutPut3.Size = new System.Drawing.Size(40, 42);
			this.toolButtonOutPut3.TabIndex = 13;
			this.toolButtonOutPut3.Click += new System.EventHandler(toolButtonOutPut3_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.ClientSize = new System.Drawing.Size(905, 550);
			base.Controls.Add(this.panel1);
			base.Name = "FrmInvoiceQuery";
			this.Text = "销售预算差异表";
			base.Load += new System.EventHandler(FrmInvoiceQuery_Load);
			base.Controls.SetChildIndex(base.toolsPanel1, 0);
			base.Controls.SetChildIndex(this.UserArea, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			this.UserArea.ResumeLayout(false);
			base.toolsPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.holyesDataGridView1).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
