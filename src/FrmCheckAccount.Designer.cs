namespace VELRANEX
{
    partial class FrmCheckAccount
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckAccount));
            this.holyesDataGridView1 = new HolyesDataGridView();
            this.DtsDataPage = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AccountDate2 = new System.Windows.Forms.DateTimePicker();
            this.tsbClose = new ToolButtonExit();
            this.tsbStartDts = new ToolButtonOutPut();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.toolButton1 = new ToolButton();
            this.txtDtsFile = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolButtonNew2 = new ToolButtonNew();
            this.toolButtonOutPut2 = new ToolButtonOutPut();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolButtonDelete1 = new ToolButtonDelete();
            this.toolButtonFind3 = new ToolButtonFind();
            this.toolButtonEdit2 = new ToolButtonEdit();
            this.toolButtonEdit3 = new ToolButtonEdit();
            this.toolButtonOutPut1 = new ToolButtonOutPut();


            this.company_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.company_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountYearMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objfile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opdatetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            

            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).BeginInit();
            this.DtsDataPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.DtsDataPage);
            this.UserArea.Controls.Add(this.holyesDataGridView1);
            this.UserArea.Size = new System.Drawing.Size(985, 460);
            this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.DtsDataPage, 0);
            this.UserArea.Controls.SetChildIndex(this.filterPanel1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(376, 238);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Controls.Add(this.toolButtonOutPut1);
            this.toolsPanel1.Controls.Add(this.toolButtonEdit3);
            this.toolsPanel1.Controls.Add(this.toolButtonEdit2);
            this.toolsPanel1.Controls.Add(this.toolButtonFind3);
            this.toolsPanel1.Controls.Add(this.toolButtonDelete1);
            this.toolsPanel1.Controls.Add(this.toolButtonOutPut2);
            this.toolsPanel1.Controls.Add(this.toolButtonNew2);
            this.toolsPanel1.EditMode = "";
            this.toolsPanel1.Location = new System.Drawing.Point(200, 463);
            this.toolsPanel1.Size = new System.Drawing.Size(612, 47);
            this.toolsPanel1.ButtonSeek += new ToolsPanel.ButtonSeekEventHandler(this.toolsPanel1_ButtonSeek);
            this.toolsPanel1.ButtonExit += new ToolsPanel.ButtonExitEventHandler(this.toolsPanel1_ButtonExit);
            this.toolsPanel1.ButtonOutPut += new ToolsPanel.ButtonOutPutEventHandler(this.toolsPanel1_ButtonOutPut);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonExit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFilter1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonNew2, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutPut2, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonDelete1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind3, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonEdit2, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonEdit3, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutPut1, 0);
            // 
            // toolButtonExit1
            // 
            this.toolButtonExit1.Location = new System.Drawing.Point(450, 2);
            // 
            // toolButtonFind1
            // 
            this.toolButtonFind1.Location = new System.Drawing.Point(358, 2);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // toolButtonFilter1
            // 
            this.toolButtonFilter1.Location = new System.Drawing.Point(404, 2);
            // 
            // filterPanel1
            // 
            this.filterPanel1.frmName = "formBaseFindPrint";
            this.filterPanel1.Location = new System.Drawing.Point(289, 61);
            this.filterPanel1.Load += new System.EventHandler(this.filterPanel1_Load);
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK);
            // 
            // holyesDataGridView1
            // 
            this.holyesDataGridView1.Alias = "";
            this.holyesDataGridView1.AllowUserToAddRows = false;
            this.holyesDataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.holyesDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.holyesDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.company_id,
            this.company_name,
            this.area_name,
            this.AccountDate,
            this.AccountYearMonth,
            this.objFile,
            this.objfile2,
            this.filename,
            this.recid,
            this.opdatetime,
            this.status});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.holyesDataGridView1.DefaultCellStyle = dataGridViewCellStyle9;
            this.holyesDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.holyesDataGridView1.EnableHeadersVisualStyles = false;
            this.holyesDataGridView1.IsCopyToRAM = true;
            this.holyesDataGridView1.IsEnableCopyMenu = true;
            this.holyesDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.holyesDataGridView1.Name = "holyesDataGridView1";
            this.holyesDataGridView1.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.holyesDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.holyesDataGridView1.RowTemplate.Height = 23;
            this.holyesDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.holyesDataGridView1.Size = new System.Drawing.Size(985, 460);
            this.holyesDataGridView1.TabIndex = 3;
            this.holyesDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.holyesDataGridView1_CellDoubleClick);
            // 
            // DtsDataPage
            // 
            this.DtsDataPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DtsDataPage.Controls.Add(this.groupBox4);
            this.DtsDataPage.Controls.Add(this.groupBox5);
            this.DtsDataPage.Location = new System.Drawing.Point(191, 58);
            this.DtsDataPage.Name = "DtsDataPage";
            this.DtsDataPage.Size = new System.Drawing.Size(602, 349);
            this.DtsDataPage.TabIndex = 113;
            this.DtsDataPage.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.AccountDate2);
            this.groupBox4.Controls.Add(this.tsbClose);
            this.groupBox4.Controls.Add(this.tsbStartDts);
            this.groupBox4.Controls.Add(this.cmbCompany);
            this.groupBox4.Location = new System.Drawing.Point(2, 87);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(597, 257);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "条件信息";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "对帐日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "客户";
            // 
            // AccountDate2
            // 
            this.AccountDate2.CustomFormat = "yyyy-MM";
            this.AccountDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.AccountDate2.Location = new System.Drawing.Point(107, 65);
            this.AccountDate2.Name = "AccountDate2";
            this.AccountDate2.Size = new System.Drawing.Size(128, 21);
            this.AccountDate2.TabIndex = 1;
            this.AccountDate2.Value = new System.DateTime(2015, 7, 14, 0, 0, 0, 0);
            // 
            // tsbClose
            // 
            this.tsbClose.BackColor = System.Drawing.Color.Transparent;
            this.tsbClose.BackImage = null;
            this.tsbClose.BaseColor = System.Drawing.Color.Empty;
            this.tsbClose.ButtonColor = System.Drawing.Color.Empty;
            this.tsbClose.ButtonText = "关闭";
            this.tsbClose.DisEnabledColor = System.Drawing.Color.Gray;
            this.tsbClose.GlowColor = System.Drawing.Color.White;
            this.tsbClose.HighlightColor = System.Drawing.Color.Firebrick;
            this.tsbClose.Image = null;
            this.tsbClose.ImageSplitX = 0;
            this.tsbClose.ImageSplitY = 0;
            this.tsbClose.Location = new System.Drawing.Point(295, 156);
            this.tsbClose.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("tsbClose.MouseDownImage")));
            this.tsbClose.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("tsbClose.MouseUpImage")));
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(69, 33);
            this.tsbClose.TabIndex = 5;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // tsbStartDts
            // 
            this.tsbStartDts.BackColor = System.Drawing.Color.Transparent;
            this.tsbStartDts.BackImage = null;
            this.tsbStartDts.BaseColor = System.Drawing.Color.Empty;
            this.tsbStartDts.ButtonColor = System.Drawing.Color.Empty;
            this.tsbStartDts.ButtonText = "保存";
            this.tsbStartDts.DisEnabledColor = System.Drawing.Color.Gray;
            this.tsbStartDts.GlowColor = System.Drawing.Color.Yellow;
            this.tsbStartDts.HighlightColor = System.Drawing.Color.Green;
            this.tsbStartDts.Image = null;
            this.tsbStartDts.ImageSplitX = 0;
            this.tsbStartDts.ImageSplitY = 0;
            this.tsbStartDts.Location = new System.Drawing.Point(188, 156);
            this.tsbStartDts.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("tsbStartDts.MouseDownImage")));
            this.tsbStartDts.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("tsbStartDts.MouseUpImage")));
            this.tsbStartDts.Name = "tsbStartDts";
            this.tsbStartDts.Size = new System.Drawing.Size(69, 33);
            this.tsbStartDts.TabIndex = 6;
            this.tsbStartDts.Click += new System.EventHandler(this.tsbStartDts_Click);
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(107, 28);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(346, 20);
            this.cmbCompany.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBox5.Controls.Add(this.toolButton1);
            this.groupBox5.Controls.Add(this.txtDtsFile);
            this.groupBox5.Location = new System.Drawing.Point(1, 33);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(599, 51);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "选择上传的文件";
            // 
            // toolButton1
            // 
            this.toolButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolButton1.BackImage = null;
            this.toolButton1.BaseColor = System.Drawing.Color.Empty;
            this.toolButton1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButton1.ButtonText = "...";
            this.toolButton1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButton1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolButton1.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(135)))), ((int)(((byte)(188)))));
            this.toolButton1.Image = null;
            this.toolButton1.ImageSplitX = 0;
            this.toolButton1.ImageSplitY = 0;
            this.toolButton1.Location = new System.Drawing.Point(547, 19);
            this.toolButton1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButton1.MouseDownImage")));
            this.toolButton1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButton1.MouseUpImage")));
            this.toolButton1.Name = "toolButton1";
            this.toolButton1.Size = new System.Drawing.Size(42, 24);
            this.toolButton1.TabIndex = 2;
            this.toolButton1.Click += new System.EventHandler(this.toolButton1_Click);
            // 
            // txtDtsFile
            // 
            this.txtDtsFile.Enabled = false;
            this.txtDtsFile.Font = new System.Drawing.Font("宋体", 11F);
            this.txtDtsFile.Location = new System.Drawing.Point(12, 20);
            this.txtDtsFile.Name = "txtDtsFile";
            this.txtDtsFile.Size = new System.Drawing.Size(535, 24);
            this.txtDtsFile.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolButtonNew2
            // 
            this.toolButtonNew2.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonNew2.BackImage = null;
            this.toolButtonNew2.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonNew2.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonNew2.ButtonText = "上传";
            this.toolButtonNew2.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonNew2.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonNew2.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonNew2.Image = null;
            this.toolButtonNew2.ImageSplitX = 0;
            this.toolButtonNew2.ImageSplitY = 0;
            this.toolButtonNew2.Location = new System.Drawing.Point(173, 2);
            this.toolButtonNew2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew2.MouseDownImage")));
            this.toolButtonNew2.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonNew2.MouseUpImage")));
            this.toolButtonNew2.Name = "toolButtonNew2";
            this.toolButtonNew2.Size = new System.Drawing.Size(40, 42);
            this.toolButtonNew2.TabIndex = 63;
            this.toolButtonNew2.Click += new System.EventHandler(this.toolButtonNew2_Click);
            // 
            // toolButtonOutPut2
            // 
            this.toolButtonOutPut2.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonOutPut2.BackImage = null;
            this.toolButtonOutPut2.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonOutPut2.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonOutPut2.ButtonText = "下载";
            this.toolButtonOutPut2.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonOutPut2.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonOutPut2.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonOutPut2.Image = null;
            this.toolButtonOutPut2.ImageSplitX = 0;
            this.toolButtonOutPut2.ImageSplitY = 0;
            this.toolButtonOutPut2.Location = new System.Drawing.Point(219, 2);
            this.toolButtonOutPut2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut2.MouseDownImage")));
            this.toolButtonOutPut2.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut2.MouseUpImage")));
            this.toolButtonOutPut2.Name = "toolButtonOutPut2";
            this.toolButtonOutPut2.Size = new System.Drawing.Size(40, 42);
            this.toolButtonOutPut2.TabIndex = 64;
            this.toolButtonOutPut2.Click += new System.EventHandler(this.toolButtonOutPut2_Click);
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
            this.toolButtonDelete1.ImageSize = new System.Drawing.Size(40, 42);
            this.toolButtonDelete1.ImageSplitX = 0;
            this.toolButtonDelete1.ImageSplitY = 0;
            this.toolButtonDelete1.Location = new System.Drawing.Point(265, 2);
            this.toolButtonDelete1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonDelete1.MouseDownImage")));
            this.toolButtonDelete1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonDelete1.MouseUpImage")));
            this.toolButtonDelete1.Name = "toolButtonDelete1";
            this.toolButtonDelete1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonDelete1.TabIndex = 66;
            this.toolButtonDelete1.Click += new System.EventHandler(this.toolButtonDelete1_Click);
            // 
            // toolButtonFind3
            // 
            this.toolButtonFind3.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonFind3.BackImage = null;
            this.toolButtonFind3.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonFind3.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonFind3.ButtonText = "查看PDF";
            this.toolButtonFind3.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonFind3.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonFind3.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonFind3.Image = null;
            this.toolButtonFind3.ImageSplitX = 0;
            this.toolButtonFind3.ImageSplitY = 0;
            this.toolButtonFind3.Location = new System.Drawing.Point(35, 2);
            this.toolButtonFind3.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonFind3.MouseDownImage")));
            this.toolButtonFind3.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonFind3.MouseUpImage")));
            this.toolButtonFind3.Name = "toolButtonFind3";
            this.toolButtonFind3.Size = new System.Drawing.Size(40, 42);
            this.toolButtonFind3.TabIndex = 70;
            this.toolButtonFind3.Click += new System.EventHandler(this.toolButtonFind3_Click);
            // 
            // toolButtonEdit2
            // 
            this.toolButtonEdit2.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonEdit2.BackImage = null;
            this.toolButtonEdit2.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonEdit2.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonEdit2.ButtonText = "邮件";
            this.toolButtonEdit2.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonEdit2.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonEdit2.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonEdit2.Image = null;
            this.toolButtonEdit2.ImageSplitX = 0;
            this.toolButtonEdit2.ImageSplitY = 0;
            this.toolButtonEdit2.Location = new System.Drawing.Point(127, 2);
            this.toolButtonEdit2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit2.MouseDownImage")));
            this.toolButtonEdit2.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit2.MouseUpImage")));
            this.toolButtonEdit2.Name = "toolButtonEdit2";
            this.toolButtonEdit2.Size = new System.Drawing.Size(40, 42);
            this.toolButtonEdit2.TabIndex = 71;
            this.toolButtonEdit2.Click += new System.EventHandler(this.toolButtonEdit2_Click);
            // 
            // toolButtonEdit3
            // 
            this.toolButtonEdit3.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonEdit3.BackImage = null;
            this.toolButtonEdit3.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonEdit3.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonEdit3.ButtonText = "财务审核";
            this.toolButtonEdit3.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonEdit3.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonEdit3.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonEdit3.Image = null;
            this.toolButtonEdit3.ImageSplitX = 0;
            this.toolButtonEdit3.ImageSplitY = 0;
            this.toolButtonEdit3.Location = new System.Drawing.Point(81, 2);
            this.toolButtonEdit3.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit3.MouseDownImage")));
            this.toolButtonEdit3.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonEdit3.MouseUpImage")));
            this.toolButtonEdit3.Name = "toolButtonEdit3";
            this.toolButtonEdit3.Size = new System.Drawing.Size(40, 42);
            this.toolButtonEdit3.TabIndex = 72;
            this.toolButtonEdit3.Click += new System.EventHandler(this.toolButtonEdit3_Click);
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
            this.toolButtonOutPut1.Location = new System.Drawing.Point(312, 2);
            this.toolButtonOutPut1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut1.MouseDownImage")));
            this.toolButtonOutPut1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutPut1.MouseUpImage")));
            this.toolButtonOutPut1.Name = "toolButtonOutPut1";
            this.toolButtonOutPut1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonOutPut1.TabIndex = 73;
            this.toolButtonOutPut1.Click += new System.EventHandler(this.toolButtonOutPut_Click);
            // 
            // company_id
            // 
            this.company_id.DataPropertyName = "company_id";
            this.company_id.HeaderText = "客户代号";
            this.company_id.Name = "company_id";
            this.company_id.ReadOnly = true;
            // 
            // company_name
            // 
            this.company_name.DataPropertyName = "company_name";
            this.company_name.HeaderText = "客户名称";
            this.company_name.Name = "company_name";
            this.company_name.ReadOnly = true;
            this.company_name.Width = 150;
            // 
            // area_name
            // 
            this.area_name.DataPropertyName = "area_name";
            this.area_name.HeaderText = "区域";
            this.area_name.Name = "area_name";
            this.area_name.ReadOnly = true;
            // 
            // AccountDate
            // 
            this.AccountDate.DataPropertyName = "AccountDate";
            this.AccountDate.HeaderText = "对帐单年月";
            this.AccountDate.Name = "AccountDate";
            this.AccountDate.ReadOnly = true;
            // 
            // AccountYearMonth
            // 
            this.AccountYearMonth.DataPropertyName = "AccountYearMonth";
            this.AccountYearMonth.HeaderText = "对账单年月（去中文）";
            this.AccountYearMonth.Name = "AccountYearMonth";
            this.AccountYearMonth.ReadOnly = true;
            this.AccountYearMonth.Visible = false;
            // 
            // objFile
            // 
            this.objFile.DataPropertyName = "objFile";
            this.objFile.HeaderText = "对帐单";
            this.objFile.Name = "objFile";
            this.objFile.ReadOnly = true;
            this.objFile.Visible = false;
            // 
            // filename
            // 
            this.filename.DataPropertyName = "filename";
            this.filename.HeaderText = "文件名称";
            this.filename.Name = "filename";
            this.filename.ReadOnly = true;
            this.filename.Visible = false;
            this.filename.Width = 150;
            // 
            // recid
            // 
            this.recid.DataPropertyName = "recid";
            this.recid.HeaderText = "ID";
            this.recid.Name = "recid";
            this.recid.ReadOnly = true;
            this.recid.Visible = false;
            // 
            // opdatetime
            // 
            this.opdatetime.DataPropertyName = "opdatetime";
            this.opdatetime.HeaderText = "最后处理时间";
            this.opdatetime.Name = "opdatetime";
            this.opdatetime.ReadOnly = true;
            this.opdatetime.Width = 150;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "状态";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            // 
            // objfile2
            // 
            this.objfile2.DataPropertyName = "objfile";
            this.objfile2.HeaderText = "文件";
            this.objfile2.Name = "objfile2";
            this.objfile2.ReadOnly = true;
            this.objfile2.Visible = false;
            // 
            // FrmCheckAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(985, 513);
            this.Name = "FrmCheckAccount";
            this.Text = "对帐单";
            this.Load += new System.EventHandler(this.FrmCheckAccount_Load);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.DtsDataPage.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private HolyesDataGridView holyesDataGridView1;
        private System.Windows.Forms.Panel DtsDataPage;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private ToolButton toolButton1;
        private System.Windows.Forms.TextBox txtDtsFile;
        private ToolButtonOutPut tsbStartDts;
        private ToolButtonExit tsbClose;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker AccountDate2;
        private System.Windows.Forms.ComboBox cmbCompany;
        private ToolButtonNew toolButtonNew2;
        private ToolButtonOutPut toolButtonOutPut2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ToolButtonDelete toolButtonDelete1;
        private ToolButtonFind toolButtonFind3;
        private ToolButtonEdit toolButtonEdit2;
        private ToolButtonEdit toolButtonEdit3;
        private ToolButtonOutPut toolButtonOutPut1;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn company_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn area_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountYearMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn objFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn objfile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn filename;
        private System.Windows.Forms.DataGridViewTextBoxColumn recid;
        private System.Windows.Forms.DataGridViewTextBoxColumn opdatetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
    }
}
