namespace VELRANEX
{
    partial class FrmSaleBudgetTarget
    {
        private System.ComponentModel.IContainer components = null;
        private HolyesDataGridView holyesDataGridView1;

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
            this.toolsPanel1.SuspendLayout();
            this.UserArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Location = new System.Drawing.Point(156, 462);
            this.toolsPanel1.Size = new System.Drawing.Size(719, 48);
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.holyesDataGridView1);
            this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.filterPanel1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // filterPanel1
            // 
            this.filterPanel1.Location = new System.Drawing.Point(289, 61);
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK);
            // 
            // tool buttons
            // 
            this.toolButtonList1.Visible = false;
            this.toolButtonDelete1.Visible = false;
            this.toolButtonNew1.Location = new System.Drawing.Point(189, 1);
            this.toolButtonNew1.Click += new System.EventHandler(this.toolButtonNew1_Click);
            this.toolButtonEdit1.Location = new System.Drawing.Point(235, 1);
            this.toolButtonEdit1.Click += new System.EventHandler(this.toolButtonEdit1_Click);
            this.toolButtonOutPut1.Location = new System.Drawing.Point(281, 1);
            this.toolButtonOutPut1.Click += new System.EventHandler(this.toolButtonOutPut1_Click);
            this.toolButtonFind1.Location = new System.Drawing.Point(327, 1);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            this.toolButtonFilter1.Location = new System.Drawing.Point(373, 1);
            this.toolButtonExit1.Location = new System.Drawing.Point(419, 1);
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
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "saleyear", DataPropertyName = "saleyear", HeaderText = "年度", Width = 60 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "salemonth", DataPropertyName = "salemonth", HeaderText = "月份", Width = 50 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ditch", DataPropertyName = "ditch", HeaderText = "客户组", Width = 80 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "saleareaname", DataPropertyName = "saleareaname", HeaderText = "销售区域", Width = 100 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "sale_name", DataPropertyName = "sale_name", HeaderText = "业务员", Width = 80 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "brand_name", DataPropertyName = "brand_name", HeaderText = "品牌", Width = 100 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "targetqty", DataPropertyName = "targetqty", HeaderText = "指标数量", Width = 80 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "targetmoney", DataPropertyName = "targetmoney", HeaderText = "指标金额", Width = 80 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "budgetqty", DataPropertyName = "budgetqty", HeaderText = "预算数量", Width = 80 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "budgetmoney", DataPropertyName = "budgetmoney", HeaderText = "预算金额", Width = 80 },
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "recid", DataPropertyName = "recid", HeaderText = "recid", Visible = false }});
            // 
            // FrmSaleBudgetTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(985, 513);
            this.Name = "FrmSaleBudgetTarget";
            this.Text = "业务员销售指标预算";
            this.Load += new System.EventHandler(this.FrmSaleBudgetTarget_Load);
            this.toolsPanel1.ResumeLayout(false);
            this.UserArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
