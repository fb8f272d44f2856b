
namespace VELRANEX
{
    partial class FrmReducedPromotional
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.company_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.company_na = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.promotionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.money1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.money2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.money3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.recid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolsPanel1.SuspendLayout();
            this.UserArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.toolsPanel1.EditMode = "";
            this.toolsPanel1.Location = new System.Drawing.Point(156, 465);
            this.toolsPanel1.Size = new System.Drawing.Size(719, 48);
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
            this.loadState1.Location = new System.Drawing.Point(376, 238);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // filterPanel1
            // 
            this.filterPanel1.frmName = "formBaseFindPrint";
            this.filterPanel1.Location = new System.Drawing.Point(289, 61);
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK);
            // 
            // toolButtonList1
            // 
            this.toolButtonList1.Location = new System.Drawing.Point(660, 2);
            this.toolButtonList1.Visible = false;
            // 
            // toolButtonDelete1
            // 
            this.toolButtonDelete1.Location = new System.Drawing.Point(281, 1);
            this.toolButtonDelete1.Click += new System.EventHandler(this.toolButtonDelete1_Click_1);
            // 
            // toolButtonEdit1
            // 
            this.toolButtonEdit1.Location = new System.Drawing.Point(235, 1);
            this.toolButtonEdit1.Click += new System.EventHandler(this.toolButtonEdit1_Click_1);
            // 
            // toolButtonNew1
            // 
            this.toolButtonNew1.Location = new System.Drawing.Point(189, 1);
            this.toolButtonNew1.Click += new System.EventHandler(this.toolButtonNew1_Click);
            // 
            // toolButtonOutPut1
            // 
            this.toolButtonOutPut1.Location = new System.Drawing.Point(327, 1);
            this.toolButtonOutPut1.Click += new System.EventHandler(this.toolButtonOutPut1_Click);
            // 
            // toolButtonFilter1
            // 
            this.toolButtonFilter1.Location = new System.Drawing.Point(419, 1);
            // 
            // toolButtonExit1
            // 
            this.toolButtonExit1.Location = new System.Drawing.Point(465, 2);
            // 
            // toolButtonFind1
            // 
            this.toolButtonFind1.Location = new System.Drawing.Point(373, 1);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // holyesDataGridView1
            // 
            this.holyesDataGridView1.Alias = "";
            this.holyesDataGridView1.AllowUserToAddRows = false;
            this.holyesDataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.holyesDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.holyesDataGridView1.ColumnHeadersHeight = 41;
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.holyesDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.company_id,
            this.company_na,
            this.brand,
            this.promotionName,
            this.money1,
            this.money2,
            this.money3,
            this.memo,
            this.isVisible,
            this.recid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.holyesDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.holyesDataGridView1.RowTemplate.Height = 23;
            this.holyesDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.holyesDataGridView1.Size = new System.Drawing.Size(985, 458);
            this.holyesDataGridView1.TabIndex = 3;
            // 
            // company_id
            // 
            this.company_id.DataPropertyName = "company_id";
            this.company_id.FillWeight = 80F;
            this.company_id.HeaderText = "客户";
            this.company_id.Name = "company_id";
            this.company_id.ReadOnly = true;
            this.company_id.Width = 80;
            // 
            // company_na
            // 
            this.company_na.DataPropertyName = "company_na";
            this.company_na.FillWeight = 220F;
            this.company_na.HeaderText = "客户名称";
            this.company_na.Name = "company_na";
            this.company_na.ReadOnly = true;
            this.company_na.Width = 220;
            // 
            // brand
            // 
            this.brand.DataPropertyName = "brand";
            this.brand.HeaderText = "品牌";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            this.brand.Visible = false;
            // 
            // promotionName
            // 
            this.promotionName.DataPropertyName = "promotionName";
            this.promotionName.FillWeight = 220F;
            this.promotionName.HeaderText = "促销名称";
            this.promotionName.Name = "promotionName";
            this.promotionName.ReadOnly = true;
            this.promotionName.Width = 220;
            // 
            // money1
            // 
            this.money1.DataPropertyName = "money1";
            this.money1.FillWeight = 80F;
            this.money1.HeaderText = "应抵减金额";
            this.money1.Name = "money1";
            this.money1.ReadOnly = true;
            this.money1.Width = 80;
            // 
            // money2
            // 
            this.money2.DataPropertyName = "money2";
            this.money2.FillWeight = 80F;
            this.money2.HeaderText = "已抵减金额";
            this.money2.Name = "money2";
            this.money2.ReadOnly = true;
            this.money2.Width = 80;
            // 
            // money3
            // 
            this.money3.DataPropertyName = "money3";
            this.money3.FillWeight = 80F;
            this.money3.HeaderText = "未抵减金额";
            this.money3.Name = "money3";
            this.money3.ReadOnly = true;
            this.money3.Width = 80;
            // 
            // memo
            // 
            this.memo.DataPropertyName = "memo";
            this.memo.FillWeight = 150F;
            this.memo.HeaderText = "备注";
            this.memo.Name = "memo";
            this.memo.ReadOnly = true;
            this.memo.Width = 150;
            // 
            // isVisible
            // 
            this.isVisible.DataPropertyName = "isVisible";
            this.isVisible.FillWeight = 80F;
            this.isVisible.HeaderText = "是否显示";
            this.isVisible.Name = "isVisible";
            this.isVisible.ReadOnly = true;
            this.isVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isVisible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isVisible.Width = 80;
            // 
            // recid
            // 
            this.recid.DataPropertyName = "recid";
            this.recid.HeaderText = "recid";
            this.recid.Name = "recid";
            this.recid.ReadOnly = true;
            this.recid.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmReducedPromotional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(985, 513);
            this.Name = "FrmReducedPromotional";
            this.Text = "对帐单";
            this.Load += new System.EventHandler(this.FrmReducedPromotional_Load);
            this.toolsPanel1.ResumeLayout(false);
            this.UserArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private HolyesDataGridView holyesDataGridView1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_na;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn promotionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn money1;
        private System.Windows.Forms.DataGridViewTextBoxColumn money2;
        private System.Windows.Forms.DataGridViewTextBoxColumn money3;
        private System.Windows.Forms.DataGridViewTextBoxColumn memo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn recid;
    }
}
