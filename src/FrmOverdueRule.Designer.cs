namespace VELRANEX
{
    partial class FrmOverdueRule
    {
        private ToolButtonOutPut toolButtonOutPut1;
        private ToolButtonEdit toolButtonEdit1;
        private ToolButtonFind toolButtonFind1;
        private HolyesDataGridView HolyesDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverdueType;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverdueDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverdueMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recid;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOverdueRule));
            this.toolButtonOutPut1 = new ToolButtonOutPut();
            this.toolButtonFind1 = new ToolButtonFind();
            this.toolButtonEdit1 = new ToolButtonEdit();
            this.HolyesDataGridView1 = new HolyesDataGridView();
            this.OverdueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OverdueDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OverdueMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolButtonNew1 = new ToolButtonNew();
            this.toolButtonDelete1 = new ToolButtonDelete();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HolyesDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.HolyesDataGridView1);
            this.UserArea.Size = new System.Drawing.Size(1183, 581);
            this.UserArea.Controls.SetChildIndex(this.HolyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(466, 250);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Controls.Add(this.toolButtonDelete1);
            this.toolsPanel1.Controls.Add(this.toolButtonNew1);
            this.toolsPanel1.Controls.Add(this.toolButtonOutPut1);
            this.toolsPanel1.Controls.Add(this.toolButtonEdit1);
            this.toolsPanel1.Controls.Add(this.toolButtonFind1);
            this.toolsPanel1.Location = new System.Drawing.Point(214, 585);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonEdit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonExit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutPut1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonNew1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonDelete1, 0);
            // 
            // toolButtonExit1
            // 
            this.toolButtonExit1.Location = new System.Drawing.Point(431, 3);
            // 
            // toolButtonOutPut1
            // 
            this.toolButtonOutPut1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonOutPut1.BackImage = null;
            this.toolButtonOutPut1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonOutPut1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonOutPut1.ButtonText = "导出";
            this.toolButtonOutPut1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonOutPut1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonOutPut1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonOutPut1.Image = null;
            this.toolButtonOutPut1.ImageSplitX = 0;
            this.toolButtonOutPut1.ImageSplitY = 0;
            this.toolButtonOutPut1.Location = new System.Drawing.Point(385, 3);
            this.toolButtonOutPut1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut1.MouseDownImage")));
            this.toolButtonOutPut1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut1.MouseUpImage")));
            this.toolButtonOutPut1.Name = "toolButtonOutPut1";
            this.toolButtonOutPut1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonOutPut1.TabIndex = 13;
            this.toolButtonOutPut1.Click += new System.EventHandler(this.toolButtonOutPut1_Click);
            // 
            // toolButtonFind1
            // 
            this.toolButtonFind1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonFind1.BackImage = null;
            this.toolButtonFind1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonFind1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonFind1.ButtonText = "查找";
            this.toolButtonFind1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonFind1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonFind1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonFind1.Image = null;
            this.toolButtonFind1.ImageSplitX = 0;
            this.toolButtonFind1.ImageSplitY = 0;
            this.toolButtonFind1.Location = new System.Drawing.Point(339, 3);
            this.toolButtonFind1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonFind1.MouseDownImage")));
            this.toolButtonFind1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonFind1.MouseUpImage")));
            this.toolButtonFind1.Name = "toolButtonFind1";
            this.toolButtonFind1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonFind1.TabIndex = 14;
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // toolButtonEdit1
            // 
            this.toolButtonEdit1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonEdit1.BackImage = null;
            this.toolButtonEdit1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonEdit1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonEdit1.ButtonText = "修改";
            this.toolButtonEdit1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonEdit1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonEdit1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonEdit1.Image = null;
            this.toolButtonEdit1.ImageSplitX = 0;
            this.toolButtonEdit1.ImageSplitY = 0;
            this.toolButtonEdit1.Location = new System.Drawing.Point(248, 3);
            this.toolButtonEdit1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit1.MouseDownImage")));
            this.toolButtonEdit1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit1.MouseUpImage")));
            this.toolButtonEdit1.Name = "toolButtonEdit1";
            this.toolButtonEdit1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonEdit1.TabIndex = 15;
            this.toolButtonEdit1.Click += new System.EventHandler(this.toolButtonEdit1_Click);
            // 
            // HolyesDataGridView1
            // 
            this.HolyesDataGridView1.Alias = "";
            this.HolyesDataGridView1.AllowUserToAddRows = false;
            this.HolyesDataGridView1.AllowUserToDeleteRows = false;
            this.HolyesDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HolyesDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.HolyesDataGridView1.ColumnHeadersHeight = 32;
            this.HolyesDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OverdueType,
            this.OverdueDays,
            this.OverdueMoney,
            this.Recid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HolyesDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.HolyesDataGridView1.EnableHeadersVisualStyles = false;
            this.HolyesDataGridView1.IsCopyToRAM = true;
            this.HolyesDataGridView1.IsEnableCopyMenu = true;
            this.HolyesDataGridView1.Location = new System.Drawing.Point(3, 3);
            this.HolyesDataGridView1.Name = "HolyesDataGridView1";
            this.HolyesDataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HolyesDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.HolyesDataGridView1.RowTemplate.Height = 23;
            this.HolyesDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HolyesDataGridView1.Size = new System.Drawing.Size(1174, 575);
            this.HolyesDataGridView1.TabIndex = 2;
            // 
            // OverdueType
            // 
            this.OverdueType.DataPropertyName = "OverdueType";
            this.OverdueType.HeaderText = "客户逾期类型";
            this.OverdueType.Name = "OverdueType";
            this.OverdueType.ReadOnly = true;
            this.OverdueType.Width = 120;
            // 
            // OverdueDays
            // 
            this.OverdueDays.DataPropertyName = "OverdueDays";
            this.OverdueDays.HeaderText = "逾期天数";
            this.OverdueDays.Name = "OverdueDays";
            this.OverdueDays.ReadOnly = true;
            // 
            // OverdueMoney
            // 
            this.OverdueMoney.DataPropertyName = "OverdueMoney";
            this.OverdueMoney.HeaderText = "逾期金额";
            this.OverdueMoney.Name = "OverdueMoney";
            this.OverdueMoney.ReadOnly = true;
            this.OverdueMoney.Width = 200;
            // 
            // Recid
            // 
            this.Recid.DataPropertyName = "Recid";
            this.Recid.HeaderText = "记录号";
            this.Recid.Name = "Recid";
            this.Recid.ReadOnly = true;
            this.Recid.Visible = false;
            // 
            // toolButtonNew1
            // 
            this.toolButtonNew1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonNew1.BackImage = null;
            this.toolButtonNew1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonNew1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonNew1.ButtonText = "新增";
            this.toolButtonNew1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonNew1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonNew1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonNew1.Image = null;
            this.toolButtonNew1.ImageSplitX = 0;
            this.toolButtonNew1.ImageSplitY = 0;
            this.toolButtonNew1.Location = new System.Drawing.Point(203, 3);
            this.toolButtonNew1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew1.MouseDownImage")));
            this.toolButtonNew1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew1.MouseUpImage")));
            this.toolButtonNew1.Name = "toolButtonNew1";
            this.toolButtonNew1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonNew1.TabIndex = 60;
            this.toolButtonNew1.Click += new System.EventHandler(this.toolButtonNew1_Click);
            // 
            // toolButtonDelete1
            // 
            this.toolButtonDelete1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonDelete1.BackImage = null;
            this.toolButtonDelete1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonDelete1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonDelete1.ButtonText = "删除";
            this.toolButtonDelete1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonDelete1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonDelete1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonDelete1.Image = null;
            this.toolButtonDelete1.ImageSplitX = 0;
            this.toolButtonDelete1.ImageSplitY = 0;
            this.toolButtonDelete1.Location = new System.Drawing.Point(293, 3);
            this.toolButtonDelete1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonDelete1.MouseDownImage")));
            this.toolButtonDelete1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonDelete1.MouseUpImage")));
            this.toolButtonDelete1.Name = "toolButtonDelete1";
            this.toolButtonDelete1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonDelete1.TabIndex = 62;
            this.toolButtonDelete1.Click += new System.EventHandler(this.toolButtonDelete1_Click);
            // 
            // FrmOverdueRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 637);
            this.Name = "FrmOverdueRule";
            this.Text = "品牌资料";
            this.Load += new System.EventHandler(this.FrmOverdueRule_Load);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HolyesDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet gsv_OverdueRule = new System.Data.DataSet();
        /// <summary>
        /// 新添加的记录行
        /// </summary>
        private System.Data.DataRow lov_AddNew = null;
        protected ToolButtonNew toolButtonNew1;
        protected ToolButtonDelete toolButtonDelete1;

    }
}
