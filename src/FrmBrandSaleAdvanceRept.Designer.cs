namespace VELRANEX
{
    partial class FrmBrandSaleAdvanceRept
    {
        private System.ComponentModel.IContainer components = null;
        private HolyesDataGridView holyesDataGridView1;
        private ToolButtonOutPut toolButtonOutput1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.toolButtonOutput1 = new ToolButtonOutPut();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.holyesDataGridView1);
            this.UserArea.Size = new System.Drawing.Size(985, 458);
            this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.filterPanel1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Controls.Add(this.toolButtonOutput1);
            this.toolsPanel1.Location = new System.Drawing.Point(300, 462);
            this.toolButtonExit1.Location = new System.Drawing.Point(138, 3);
            this.toolButtonFilter1.Location = new System.Drawing.Point(92, 3);
            this.toolButtonFind1.Location = new System.Drawing.Point(46, 3);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // filterPanel1
            // 
            this.filterPanel1.Location = new System.Drawing.Point(280, 91);
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK_Click);
            // 
            // toolButtonOutput1
            // 
            this.toolButtonOutput1.Location = new System.Drawing.Point(0, 3);
            this.toolButtonOutput1.Name = "toolButtonOutput1";
            this.toolButtonOutput1.Click += new System.EventHandler(this.toolButtonOutput1_Click);
            // 
            // holyesDataGridView1
            // 
            this.holyesDataGridView1.AllowUserToAddRows = false;
            this.holyesDataGridView1.AllowUserToDeleteRows = false;
            this.holyesDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.holyesDataGridView1.Name = "holyesDataGridView1";
            this.holyesDataGridView1.ReadOnly = true;
            this.holyesDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.holyesDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "brand_id", DataPropertyName = "brand_id", HeaderText = "品牌编号" },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "brand_name", DataPropertyName = "brand_name", HeaderText = "品牌", Width = 150 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "targetmoney", DataPropertyName = "targetmoney", HeaderText = "指标金额" },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "saleamt", DataPropertyName = "saleamt", HeaderText = "销售金额" },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "rate", DataPropertyName = "rate", HeaderText = "达成率(%)" }});
            // 
            // FrmBrandSaleAdvanceRept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(985, 513);
            this.Name = "FrmBrandSaleAdvanceRept";
            this.Text = "品牌销售进度";
            this.Load += new System.EventHandler(this.FrmBrandSaleAdvanceRept_Load);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
