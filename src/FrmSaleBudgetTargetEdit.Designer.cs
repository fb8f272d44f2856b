namespace VELRANEX
{
    partial class FrmSaleBudgetTargetEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.holyesLabel1 = new HolyesLabel();
            this.holyesLabel2 = new HolyesLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSaleAreaName = new System.Windows.Forms.ComboBox();
            this.holyesLabel10 = new HolyesLabel();
            this.txtBrand_name = new System.Windows.Forms.ComboBox();
            this.holyesLabel9 = new HolyesLabel();
            this.txtDitch = new System.Windows.Forms.ComboBox();
            this.holyesLabel8 = new HolyesLabel();
            this.txtSale_name = new System.Windows.Forms.ComboBox();
            this.holyesLabel7 = new HolyesLabel();
            this.txtSaleYear = new System.Windows.Forms.ComboBox();
            this.holyesLabel6 = new HolyesLabel();
            this.txtTargetmoney = new HolyesNumTextBox();
            this.txtTargetqty = new HolyesNumTextBox();
            this.txtBudgetmoney = new HolyesNumTextBox();
            this.txtBudgetqty = new HolyesNumTextBox();
            this.txtSaleMonth = new System.Windows.Forms.ComboBox();
            this.holyesLabel5 = new HolyesLabel();
            this.holyesLabel3 = new HolyesLabel();
            this.holyesLabel4 = new HolyesLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelect1
            // 
            this.buttonSelect1.Location = new System.Drawing.Point(143, 238);
            this.buttonSelect1.Click += new System.EventHandler(this.buttonSelect1_Click);
            // 
            // buttonEsc1
            // 
            this.buttonEsc1.Location = new System.Drawing.Point(276, 238);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(120, 100);
            this.loadState1.Size = new System.Drawing.Size(175, 65);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            // 
            // label1
            // 
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.Text = "业务员销售指标预算编辑";
            // 
            // holyesLabel1
            // 
            this.holyesLabel1.AutoSize = true;
            this.holyesLabel1.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel1.Location = new System.Drawing.Point(8, 126);
            this.holyesLabel1.Name = "holyesLabel1";
            this.holyesLabel1.Size = new System.Drawing.Size(67, 15);
            this.holyesLabel1.TabIndex = 21;
            this.holyesLabel1.Text = "预算数量";
            // 
            // holyesLabel2
            // 
            this.holyesLabel2.AutoSize = true;
            this.holyesLabel2.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel2.Location = new System.Drawing.Point(241, 24);
            this.holyesLabel2.Name = "holyesLabel2";
            this.holyesLabel2.Size = new System.Drawing.Size(37, 15);
            this.holyesLabel2.TabIndex = 22;
            this.holyesLabel2.Text = "月份";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSaleAreaName);
            this.groupBox1.Controls.Add(this.holyesLabel10);
            this.groupBox1.Controls.Add(this.txtBrand_name);
            this.groupBox1.Controls.Add(this.holyesLabel9);
            this.groupBox1.Controls.Add(this.txtDitch);
            this.groupBox1.Controls.Add(this.holyesLabel8);
            this.groupBox1.Controls.Add(this.txtSale_name);
            this.groupBox1.Controls.Add(this.holyesLabel7);
            this.groupBox1.Controls.Add(this.txtSaleYear);
            this.groupBox1.Controls.Add(this.holyesLabel6);
            this.groupBox1.Controls.Add(this.txtTargetmoney);
            this.groupBox1.Controls.Add(this.txtTargetqty);
            this.groupBox1.Controls.Add(this.txtBudgetmoney);
            this.groupBox1.Controls.Add(this.txtBudgetqty);
            this.groupBox1.Controls.Add(this.txtSaleMonth);
            this.groupBox1.Controls.Add(this.holyesLabel5);
            this.groupBox1.Controls.Add(this.holyesLabel3);
            this.groupBox1.Controls.Add(this.holyesLabel4);
            this.groupBox1.Controls.Add(this.holyesLabel2);
            this.groupBox1.Controls.Add(this.holyesLabel1);
            this.groupBox1.Location = new System.Drawing.Point(21, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 192);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "指标预算编辑";
            // 
            // txtSaleAreaName
            // 
            this.txtSaleAreaName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSaleAreaName.Font = new System.Drawing.Font("宋体", 11F);
            this.txtSaleAreaName.FormattingEnabled = true;
            this.txtSaleAreaName.Location = new System.Drawing.Point(78, 87);
            this.txtSaleAreaName.Name = "txtSaleAreaName";
            this.txtSaleAreaName.Size = new System.Drawing.Size(127, 23);
            this.txtSaleAreaName.TabIndex = 46;
            // 
            // holyesLabel10
            // 
            this.holyesLabel10.AutoSize = true;
            this.holyesLabel10.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel10.Location = new System.Drawing.Point(8, 91);
            this.holyesLabel10.Name = "holyesLabel10";
            this.holyesLabel10.Size = new System.Drawing.Size(67, 15);
            this.holyesLabel10.TabIndex = 45;
            this.holyesLabel10.Text = "销售区域";
            // 
            // txtBrand_name
            // 
            this.txtBrand_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtBrand_name.Font = new System.Drawing.Font("宋体", 11F);
            this.txtBrand_name.FormattingEnabled = true;
            this.txtBrand_name.Location = new System.Drawing.Point(281, 87);
            this.txtBrand_name.Name = "txtBrand_name";
            this.txtBrand_name.Size = new System.Drawing.Size(127, 23);
            this.txtBrand_name.TabIndex = 44;
            // 
            // holyesLabel9
            // 
            this.holyesLabel9.AutoSize = true;
            this.holyesLabel9.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel9.Location = new System.Drawing.Point(241, 91);
            this.holyesLabel9.Name = "holyesLabel9";
            this.holyesLabel9.Size = new System.Drawing.Size(37, 15);
            this.holyesLabel9.TabIndex = 43;
            this.holyesLabel9.Text = "品牌";
            // 
            // txtDitch
            // 
            this.txtDitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtDitch.Font = new System.Drawing.Font("宋体", 11F);
            this.txtDitch.FormattingEnabled = true;
            this.txtDitch.Location = new System.Drawing.Point(281, 53);
            this.txtDitch.Name = "txtDitch";
            this.txtDitch.Size = new System.Drawing.Size(127, 23);
            this.txtDitch.TabIndex = 42;
            // 
            // holyesLabel8
            // 
            this.holyesLabel8.AutoSize = true;
            this.holyesLabel8.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel8.Location = new System.Drawing.Point(226, 57);
            this.holyesLabel8.Name = "holyesLabel8";
            this.holyesLabel8.Size = new System.Drawing.Size(52, 15);
            this.holyesLabel8.TabIndex = 41;
            this.holyesLabel8.Text = "客户组";
            // 
            // txtSale_name
            // 
            this.txtSale_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSale_name.Font = new System.Drawing.Font("宋体", 11F);
            this.txtSale_name.FormattingEnabled = true;
            this.txtSale_name.Location = new System.Drawing.Point(78, 53);
            this.txtSale_name.Name = "txtSale_name";
            this.txtSale_name.Size = new System.Drawing.Size(127, 23);
            this.txtSale_name.TabIndex = 40;
            // 
            // holyesLabel7
            // 
            this.holyesLabel7.AutoSize = true;
            this.holyesLabel7.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel7.Location = new System.Drawing.Point(8, 57);
            this.holyesLabel7.Name = "holyesLabel7";
            this.holyesLabel7.Size = new System.Drawing.Size(67, 15);
            this.holyesLabel7.TabIndex = 39;
            this.holyesLabel7.Text = "销售代表";
            // 
            // txtSaleYear
            // 
            this.txtSaleYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSaleYear.Font = new System.Drawing.Font("宋体", 11F);
            this.txtSaleYear.FormattingEnabled = true;
            this.txtSaleYear.Location = new System.Drawing.Point(78, 20);
            this.txtSaleYear.Name = "txtSaleYear";
            this.txtSaleYear.Size = new System.Drawing.Size(127, 23);
            this.txtSaleYear.TabIndex = 38;
            // 
            // holyesLabel6
            // 
            this.holyesLabel6.AutoSize = true;
            this.holyesLabel6.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel6.Location = new System.Drawing.Point(38, 24);
            this.holyesLabel6.Name = "holyesLabel6";
            this.holyesLabel6.Size = new System.Drawing.Size(37, 15);
            this.holyesLabel6.TabIndex = 37;
            this.holyesLabel6.Text = "年度";
            // 
            // txtTargetmoney
            // 
            this.txtTargetmoney.Font = new System.Drawing.Font("宋体", 11F);
            this.txtTargetmoney.IntegerOnly = false;
            this.txtTargetmoney.Location = new System.Drawing.Point(281, 158);
            this.txtTargetmoney.Name = "txtTargetmoney";
            this.txtTargetmoney.Size = new System.Drawing.Size(127, 24);
            this.txtTargetmoney.TabIndex = 36;
            // 
            // txtTargetqty
            // 
            this.txtTargetqty.Font = new System.Drawing.Font("宋体", 11F);
            this.txtTargetqty.IntegerOnly = false;
            this.txtTargetqty.Location = new System.Drawing.Point(281, 122);
            this.txtTargetqty.Name = "txtTargetqty";
            this.txtTargetqty.Size = new System.Drawing.Size(127, 24);
            this.txtTargetqty.TabIndex = 35;
            // 
            // txtBudgetmoney
            // 
            this.txtBudgetmoney.Font = new System.Drawing.Font("宋体", 11F);
            this.txtBudgetmoney.IntegerOnly = false;
            this.txtBudgetmoney.Location = new System.Drawing.Point(78, 158);
            this.txtBudgetmoney.Name = "txtBudgetmoney";
            this.txtBudgetmoney.Size = new System.Drawing.Size(127, 24);
            this.txtBudgetmoney.TabIndex = 34;
            // 
            // txtBudgetqty
            // 
            this.txtBudgetqty.Font = new System.Drawing.Font("宋体", 11F);
            this.txtBudgetqty.IntegerOnly = false;
            this.txtBudgetqty.Location = new System.Drawing.Point(78, 122);
            this.txtBudgetqty.Name = "txtBudgetqty";
            this.txtBudgetqty.Size = new System.Drawing.Size(127, 24);
            this.txtBudgetqty.TabIndex = 33;
            // 
            // txtSaleMonth
            // 
            this.txtSaleMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSaleMonth.Font = new System.Drawing.Font("宋体", 11F);
            this.txtSaleMonth.FormattingEnabled = true;
            this.txtSaleMonth.Location = new System.Drawing.Point(281, 20);
            this.txtSaleMonth.Name = "txtSaleMonth";
            this.txtSaleMonth.Size = new System.Drawing.Size(127, 23);
            this.txtSaleMonth.TabIndex = 32;
            // 
            // holyesLabel5
            // 
            this.holyesLabel5.AutoSize = true;
            this.holyesLabel5.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel5.Location = new System.Drawing.Point(211, 163);
            this.holyesLabel5.Name = "holyesLabel5";
            this.holyesLabel5.Size = new System.Drawing.Size(67, 15);
            this.holyesLabel5.TabIndex = 31;
            this.holyesLabel5.Text = "指标金额";
            // 
            // holyesLabel3
            // 
            this.holyesLabel3.AutoSize = true;
            this.holyesLabel3.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel3.Location = new System.Drawing.Point(9, 163);
            this.holyesLabel3.Name = "holyesLabel3";
            this.holyesLabel3.Size = new System.Drawing.Size(67, 15);
            this.holyesLabel3.TabIndex = 30;
            this.holyesLabel3.Text = "预算金额";
            // 
            // holyesLabel4
            // 
            this.holyesLabel4.AutoSize = true;
            this.holyesLabel4.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel4.Location = new System.Drawing.Point(211, 126);
            this.holyesLabel4.Name = "holyesLabel4";
            this.holyesLabel4.Size = new System.Drawing.Size(67, 15);
            this.holyesLabel4.TabIndex = 29;
            this.holyesLabel4.Text = "指标数量";
            // 
            // FrmSaleBudgetTargetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BoxTitle = "业务员销售指标预算编辑";
            this.ClientSize = new System.Drawing.Size(462, 285);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmSaleBudgetTargetEdit";
            this.Text = "业务员销售指标预算编辑";
            this.Load += new System.EventHandler(this.FrmSaleBudgetTargetEdit_Load);
            this.Controls.SetChildIndex(this.loadState1, 0);
            this.Controls.SetChildIndex(this.buttonEsc1, 0);
            this.Controls.SetChildIndex(this.buttonSelect1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private HolyesLabel holyesLabel1;
        private HolyesLabel holyesLabel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private HolyesLabel holyesLabel5;
        private HolyesLabel holyesLabel3;
        private HolyesLabel holyesLabel4;
        private HolyesNumTextBox txtTargetmoney;
        private HolyesNumTextBox txtTargetqty;
        private HolyesNumTextBox txtBudgetmoney;
        private HolyesNumTextBox txtBudgetqty;
        private System.Windows.Forms.ComboBox txtSaleMonth;
        private System.Windows.Forms.ComboBox txtSaleYear;
        private HolyesLabel holyesLabel6;
        private System.Windows.Forms.ComboBox txtBrand_name;
        private HolyesLabel holyesLabel9;
        private System.Windows.Forms.ComboBox txtDitch;
        private HolyesLabel holyesLabel8;
        private System.Windows.Forms.ComboBox txtSale_name;
        private HolyesLabel holyesLabel7;
        private System.Windows.Forms.ComboBox txtSaleAreaName;
        private HolyesLabel holyesLabel10;
    }
}
