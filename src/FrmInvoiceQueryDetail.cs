/*
 * Shows a read-only grid of seven columns whose cell values are taken from the loaded data by
 * column names such as Material and NET_VALUE. On load the grid is initialised and loadState1 is
 * started. Its fetch handler downloads a DataSet keyed by the form's Name and the caller's
 * pContionArry into dsQuery. Its display handler builds the grid from dsQuery's first table.
 * Errors in either handler are shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace VELRANEX 
{
	public class FrmInvoiceQueryDetail : formBaseExit
	{
        private HolyesDataGridView holyesDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Material;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colors;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodseries_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn INV_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NET_VALUE;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.Material = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodseries_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INV_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NET_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.holyesDataGridView1);
            this.UserArea.Size = new System.Drawing.Size(761, 336);
            this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(265, 129);
            this.loadState1.Size = new System.Drawing.Size(180, 76);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Location = new System.Drawing.Point(1, 348);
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
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.holyesDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Material,
            this.modelm,
            this.colors,
            this.prodseries_name,
            this.INV_QTY,
            this.SUM1,
            this.NET_VALUE});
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
            this.holyesDataGridView1.Size = new System.Drawing.Size(761, 336);
            this.holyesDataGridView1.TabIndex = 4;
            // 
            // Material
            // 
            this.Material.DataPropertyName = "Material";
            this.Material.HeaderText = "物料代号";
            this.Material.Name = "Material";
            this.Material.ReadOnly = true;
            // 
            // modelm
            // 
            this.modelm.DataPropertyName = "modelm";
            this.modelm.HeaderText = "款号";
            this.modelm.Name = "modelm";
            this.modelm.ReadOnly = true;
            // 
            // colors
            // 
            this.colors.DataPropertyName = "colors";
            this.colors.HeaderText = "颜色";
            this.colors.Name = "colors";
            this.colors.ReadOnly = true;
            // 
            // prodseries_name
            // 
            this.prodseries_name.DataPropertyName = "prodseries_name";
            this.prodseries_name.HeaderText = "系列";
            this.prodseries_name.Name = "prodseries_name";
            this.prodseries_name.ReadOnly = true;
            // 
            // INV_QTY
            // 
            this.INV_QTY.DataPropertyName = "INV_QTY";
            this.INV_QTY.HeaderText = "已发数";
            this.INV_QTY.Name = "INV_QTY";
            this.INV_QTY.ReadOnly = true;
            // 
            // SUM1
            // 
            this.SUM1.DataPropertyName = "SUM1";
            this.SUM1.HeaderText = "含税金额";
            this.SUM1.Name = "SUM1";
            this.SUM1.ReadOnly = true;
            // 
            // NET_VALUE
            // 
            this.NET_VALUE.DataPropertyName = "NET_VALUE";
            this.NET_VALUE.HeaderText = "不含税金额";
            this.NET_VALUE.Name = "NET_VALUE";
            this.NET_VALUE.ReadOnly = true;
            // 
            // FrmInvoiceQueryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(761, 401);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmInvoiceQueryDetail";
            this.Text = "库存明细";
            this.Load += new System.EventHandler(this.FrmInvoiceQueryDetail_Load);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passed unchanged as the query conditions, so callers must set it before the form loads.
        /// </summary>
        public string[] pContionArry = null;
        DataSet dsQuery = new DataSet();
		public FrmInvoiceQueryDetail()
		{
			InitializeComponent();
		}

        private void FrmInvoiceQueryDetail_Load(object sender, EventArgs e)
        {
            this.holyesDataGridView1.initDataGrid("temp");
            this.loadState1.start(0);
        }

        private void loadState1_GetServerDatas()
        {
            try
            {
                // Clearing first means a failed download leaves dsQuery with no tables, not stale
                // results.
                dsQuery.Tables.Clear();
                this.dsQuery = Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.temporary, this.Name, pContionArry, this.loadState1);
            }
            catch (Exception er)
            {
                Pubvar.MyMsgbox(er.Message);
            }
        }

        private void loadState1_DisplayDatas()
        {
            try
            {
                // With no tables, Tables[0] throws and the catch shows that message.
                this.holyesDataGridView1.CreatDataGrid(dsQuery.Tables[0].TableName.Trim(), dsQuery);
                this.holyesDataGridView1.Focus();
                this.holyesDataGridView1.Refresh();
            }
            catch (Exception er)
            {
                Pubvar.MyMsgbox(er.Message);
            }
        }
	}
}
