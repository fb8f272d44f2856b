namespace VELRANEX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmCompanySaleAnalyseRept : formBaseDefault
    {
        private OpenFileDialog openFileDialog1;
        private HolyesDataGridView holyesDataGridView1;
        private ToolButtonOutPut toolButtonOutput1;
        private DataGridViewTextBoxColumn orderyear;
        private DataGridViewTextBoxColumn ordermonth;
        private DataGridViewTextBoxColumn fauditdate;
        private DataGridViewTextBoxColumn company_id;
        private DataGridViewTextBoxColumn company_name;
        private DataGridViewTextBoxColumn orderslno;
        private DataGridViewTextBoxColumn brand_name;
        private DataGridViewTextBoxColumn prodseries_name;
        private DataGridViewTextBoxColumn glasskflood;
        private DataGridViewTextBoxColumn product_id;
        private DataGridViewTextBoxColumn orderqty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompanySaleAnalyseRept));
            this.openFileDialog1 = new OpenFileDialog();
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.toolButtonOutput1 = new ToolButtonOutPut();
            this.orderyear = new DataGridViewTextBoxColumn();
            this.ordermonth = new DataGridViewTextBoxColumn();
            this.fauditdate = new DataGridViewTextBoxColumn();
            this.company_id = new DataGridViewTextBoxColumn();
            this.company_name = new DataGridViewTextBoxColumn();
            this.orderslno = new DataGridViewTextBoxColumn();
            this.brand_name = new DataGridViewTextBoxColumn();
            this.prodseries_name = new DataGridViewTextBoxColumn();
            this.glasskflood = new DataGridViewTextBoxColumn();
            this.product_id = new DataGridViewTextBoxColumn();
            this.orderqty = new DataGridViewTextBoxColumn();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.holyesDataGridView1).BeginInit();
            this.SuspendLayout();
            this.UserArea.Controls.Add(this.holyesDataGridView1);
            this.UserArea.Size = new Size(0x49f, 0x245);
            this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.filterPanel1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            this.loadState1.Location = new Point(0x1fb, 0xd0);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            this.toolsPanel1.Controls.Add(this.toolButtonOutput1);
            this.toolsPanel1.Location = new Point(0xd6, 0x249);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutput1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonExit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFilter1, 0);
            this.toolButtonExit1.Location = new Point(0x199, 3);
            this.toolButtonFind1.Location = new Point(0x13d, 3);
            this.toolButtonFind1.Click += new EventHandler(this.toolButtonFind1_Click);
            this.toolButtonFilter1.Location = new Point(0x16b, 3);
            this.filterPanel1.Location = new Point(430, 0x5b);
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            this.holyesDataGridView1.Alias = "";
            this.holyesDataGridView1.AllowUserToAddRows = false;
            this.holyesDataGridView1.AllowUserToDeleteRows = false;
            this.holyesDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.SteelBlue;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = Color.White;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.holyesDataGridView1.ColumnHeadersDefaultCellStyle = style;
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.holyesDataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.orderyear, this.ordermonth, this.fauditdate, this.company_id, this.company_name, this.orderslno, this.brand_name, this.prodseries_name, this.glasskflood, this.product_id, this.orderqty });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.White;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.CornflowerBlue;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.holyesDataGridView1.DefaultCellStyle = style2;
            this.holyesDataGridView1.EnableHeadersVisualStyles = false;
            this.holyesDataGridView1.IsCopyToRAM = true;
            this.holyesDataGridView1.IsEnableCopyMenu = true;
            this.holyesDataGridView1.Location = new Point(0, 0);
            this.holyesDataGridView1.Name = "holyesDataGridView1";
            this.holyesDataGridView1.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.SteelBlue;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.CornflowerBlue;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.holyesDataGridView1.RowHeadersDefaultCellStyle = style3;
            this.holyesDataGridView1.RowTemplate.Height = 0x17;
            this.holyesDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.holyesDataGridView1.Size = new Size(0x49f, 0x245);
            this.holyesDataGridView1.TabIndex = 12;
            this.toolButtonOutput1.BackColor = Color.Transparent;
            this.toolButtonOutput1.BackImage = null;
            this.toolButtonOutput1.BaseColor = Color.Empty;
            this.toolButtonOutput1.ButtonColor = Color.Empty;
            this.toolButtonOutput1.ButtonText = "导出";
            this.toolButtonOutput1.DisEnabledColor = Color.Gray;
            this.toolButtonOutput1.GlowColor = Color.Yellow;
            this.toolButtonOutput1.HighlightColor = Color.Green;
            this.toolButtonOutput1.Image = null;
            this.toolButtonOutput1.ImageSplitX = 0;
            this.toolButtonOutput1.ImageSplitY = 0;
            this.toolButtonOutput1.Location = new Point(0x10f, 3);
            this.toolButtonOutput1.MouseDownImage = (Image) resources.GetObject("toolButtonOutput1.MouseDownImage");
            this.toolButtonOutput1.MouseUpImage = (Image) resources.GetObject("toolButtonOutput1.MouseUpImage");
            this.toolButtonOutput1.Name = "toolButtonOutput1";
            this.toolButtonOutput1.Size = new Size(40, 0x2a);
            this.toolButtonOutput1.TabIndex = 13;
            this.toolButtonOutput1.Click += new EventHandler(this.toolButtonOutput1_Click);
            this.orderyear.DataPropertyName = "orderyear";
            this.orderyear.HeaderText = "订单年";
            this.orderyear.Name = "orderyear";
            this.orderyear.ReadOnly = true;
            this.orderyear.Width = 90;
            this.ordermonth.DataPropertyName = "ordermonth";
            this.ordermonth.HeaderText = "订单月";
            this.ordermonth.Name = "ordermonth";
            this.ordermonth.ReadOnly = true;
            this.ordermonth.Width = 80;
            this.fauditdate.DataPropertyName = "fauditdate";
            this.fauditdate.HeaderText = "订单生效日期";
            this.fauditdate.Name = "fauditdate";
            this.fauditdate.ReadOnly = true;
            this.fauditdate.Width = 0x7d;
            this.company_id.DataPropertyName = "company_id";
            this.company_id.HeaderText = "客户代号";
            this.company_id.Name = "company_id";
            this.company_id.ReadOnly = true;
            this.company_name.DataPropertyName = "company_name";
            this.company_name.HeaderText = "客户名称";
            this.company_name.Name = "company_name";
            this.company_name.ReadOnly = true;
            this.company_name.Width = 250;
            this.orderslno.DataPropertyName = "orderslno";
            this.orderslno.HeaderText = "订单号";
            this.orderslno.Name = "orderslno";
            this.orderslno.ReadOnly = true;
            this.brand_name.DataPropertyName = "brand_name";
            this.brand_name.HeaderText = "品牌";
            this.brand_name.Name = "brand_name";
            this.brand_name.ReadOnly = true;
            this.prodseries_name.DataPropertyName = "prodseries_name";
            this.prodseries_name.HeaderText = "系列";
            this.prodseries_name.Name = "prodseries_name";
            this.prodseries_name.ReadOnly = true;
            this.glasskflood.DataPropertyName = "glasskflood";
            this.glasskflood.HeaderText = "镜架类别";
            this.glasskflood.Name = "glasskflood";
            this.glasskflood.ReadOnly = true;
            this.product_id.DataPropertyName = "product_id";
            this.product_id.HeaderText = "物料代号";
            this.product_id.Name = "product_id";
            this.product_id.ReadOnly = true;
            this.orderqty.DataPropertyName = "orderqty";
            this.orderqty.HeaderText = "销售数量";
            this.orderqty.Name = "orderqty";
            this.orderqty.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x49f, 0x27d);
            base.Name = "FrmCompanySaleAnalyseRept";
            this.Text = "客户销售分析";
            base.Load += new EventHandler(this.FrmCompanySaleAnalyseRept_Load);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.holyesDataGridView1).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
