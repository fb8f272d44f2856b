using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AccessWeb;
namespace VELRANEX
{
    partial class FrmReducedPromotionalEdit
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.holyesLabel1 = new HolyesLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.memo = new System.Windows.Forms.TextBox();
            this.promotionName = new System.Windows.Forms.TextBox();
            this.brand = new System.Windows.Forms.TextBox();
            this.isVisible = new System.Windows.Forms.CheckBox();
            this.isVisible1 = new HolyesLabel();
            this.m3 = new HolyesNumTextBox();
            this.m2 = new HolyesNumTextBox();
            this.m1 = new HolyesNumTextBox();
            this.holyesLabel8 = new HolyesLabel();
            this.holyesLabel7 = new HolyesLabel();
            this.holyesLabel6 = new HolyesLabel();
            this.holyesLabel5 = new HolyesLabel();
            this.holyesLabel4 = new HolyesLabel();
            this.holyesLabel3 = new HolyesLabel();
            this.holyesLabel2 = new HolyesLabel();
            this.customerName = new HolyesNumTextBox();
            this.customerID = new HolyesNumTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelect1
            // 
            this.buttonSelect1.Location = new System.Drawing.Point(150, 330);
            this.buttonSelect1.Click += new System.EventHandler(this.buttonSelect1_Click);
            // 
            // buttonEsc1
            // 
            this.buttonEsc1.Location = new System.Drawing.Point(279, 333);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(110, 160);
            this.loadState1.Size = new System.Drawing.Size(175, 65);
            // 
            // label1
            // 
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.Text = "应减的促销奖励编辑";
            // 
            // holyesLabel1
            // 
            this.holyesLabel1.AutoSize = true;
            this.holyesLabel1.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel1.Location = new System.Drawing.Point(8, 28);
            this.holyesLabel1.Name = "holyesLabel1";
            this.holyesLabel1.Size = new System.Drawing.Size(75, 15);
            this.holyesLabel1.TabIndex = 21;
            this.holyesLabel1.Text = "客户编号:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.memo);
            this.groupBox1.Controls.Add(this.promotionName);
            this.groupBox1.Controls.Add(this.brand);
            this.groupBox1.Controls.Add(this.isVisible);
            this.groupBox1.Controls.Add(this.isVisible1);
            this.groupBox1.Controls.Add(this.m3);
            this.groupBox1.Controls.Add(this.m2);
            this.groupBox1.Controls.Add(this.m1);
            this.groupBox1.Controls.Add(this.holyesLabel8);
            this.groupBox1.Controls.Add(this.holyesLabel7);
            this.groupBox1.Controls.Add(this.holyesLabel6);
            this.groupBox1.Controls.Add(this.holyesLabel5);
            this.groupBox1.Controls.Add(this.holyesLabel4);
            this.groupBox1.Controls.Add(this.holyesLabel3);
            this.groupBox1.Controls.Add(this.holyesLabel2);
            this.groupBox1.Controls.Add(this.customerName);
            this.groupBox1.Controls.Add(this.customerID);
            this.groupBox1.Controls.Add(this.holyesLabel1);
            this.groupBox1.Location = new System.Drawing.Point(21, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 289);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "应减的促销奖励";
            // 
            // memo
            // 
            this.memo.Location = new System.Drawing.Point(165, 177);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(127, 21);
            this.memo.TabIndex = 54;
            // 
            // promotionName
            // 
            this.promotionName.Location = new System.Drawing.Point(164, 76);
            this.promotionName.Name = "promotionName";
            this.promotionName.Size = new System.Drawing.Size(127, 21);
            this.promotionName.TabIndex = 53;
            // 
            // brand
            // 
            this.brand.Location = new System.Drawing.Point(153, 242);
            this.brand.Name = "brand";
            this.brand.Size = new System.Drawing.Size(32, 21);
            this.brand.TabIndex = 52;
            this.brand.Visible = false;
            // 
            // isVisible
            // 
            this.isVisible.AutoSize = true;
            this.isVisible.Checked = true;
            this.isVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isVisible.Location = new System.Drawing.Point(166, 205);
            this.isVisible.Name = "isVisible";
            this.isVisible.Size = new System.Drawing.Size(48, 16);
            this.isVisible.TabIndex = 51;
            this.isVisible.Text = "显示";
            this.isVisible.UseVisualStyleBackColor = true;
            // 
            // isVisible1
            // 
            this.isVisible1.AutoSize = true;
            this.isVisible1.Font = new System.Drawing.Font("宋体", 11F);
            this.isVisible1.Location = new System.Drawing.Point(9, 207);
            this.isVisible1.Name = "isVisible1";
            this.isVisible1.Size = new System.Drawing.Size(75, 15);
            this.isVisible1.TabIndex = 50;
            this.isVisible1.Text = "是否显示:";
            // 
            // m3
            // 
            this.m3.Enabled = false;
            this.m3.Font = new System.Drawing.Font("宋体", 11F);
            this.m3.IntegerOnly = false;
            this.m3.Location = new System.Drawing.Point(165, 151);
            this.m3.Name = "m3";
            this.m3.Size = new System.Drawing.Size(127, 24);
            this.m3.TabIndex = 48;
            // 
            // m2
            // 
            this.m2.Font = new System.Drawing.Font("宋体", 11F);
            this.m2.IntegerOnly = false;
            this.m2.Location = new System.Drawing.Point(165, 126);
            this.m2.Name = "m2";
            this.m2.Size = new System.Drawing.Size(127, 24);
            this.m2.TabIndex = 47;
            this.m2.TextChanged += new System.EventHandler(this.m2_TextChanged);
            // 
            // m1
            // 
            this.m1.Font = new System.Drawing.Font("宋体", 11F);
            this.m1.IntegerOnly = false;
            this.m1.Location = new System.Drawing.Point(165, 100);
            this.m1.Name = "m1";
            this.m1.Size = new System.Drawing.Size(127, 24);
            this.m1.TabIndex = 46;
            this.m1.TextChanged += new System.EventHandler(this.m1_TextChanged);
            // 
            // holyesLabel8
            // 
            this.holyesLabel8.AutoSize = true;
            this.holyesLabel8.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel8.Location = new System.Drawing.Point(8, 183);
            this.holyesLabel8.Name = "holyesLabel8";
            this.holyesLabel8.Size = new System.Drawing.Size(77, 15);
            this.holyesLabel8.TabIndex = 41;
            this.holyesLabel8.Text = "备    注:";
            // 
            // holyesLabel7
            // 
            this.holyesLabel7.AutoSize = true;
            this.holyesLabel7.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel7.Location = new System.Drawing.Point(8, 156);
            this.holyesLabel7.Name = "holyesLabel7";
            this.holyesLabel7.Size = new System.Drawing.Size(90, 15);
            this.holyesLabel7.TabIndex = 40;
            this.holyesLabel7.Text = "未抵减金额:";
            // 
            // holyesLabel6
            // 
            this.holyesLabel6.AutoSize = true;
            this.holyesLabel6.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel6.Location = new System.Drawing.Point(8, 128);
            this.holyesLabel6.Name = "holyesLabel6";
            this.holyesLabel6.Size = new System.Drawing.Size(90, 15);
            this.holyesLabel6.TabIndex = 39;
            this.holyesLabel6.Text = "已抵减金额:";
            // 
            // holyesLabel5
            // 
            this.holyesLabel5.AutoSize = true;
            this.holyesLabel5.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel5.Location = new System.Drawing.Point(8, 102);
            this.holyesLabel5.Name = "holyesLabel5";
            this.holyesLabel5.Size = new System.Drawing.Size(90, 15);
            this.holyesLabel5.TabIndex = 38;
            this.holyesLabel5.Text = "应抵减金额:";
            // 
            // holyesLabel4
            // 
            this.holyesLabel4.AutoSize = true;
            this.holyesLabel4.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel4.Location = new System.Drawing.Point(8, 78);
            this.holyesLabel4.Name = "holyesLabel4";
            this.holyesLabel4.Size = new System.Drawing.Size(75, 15);
            this.holyesLabel4.TabIndex = 37;
            this.holyesLabel4.Text = "促销名称:";
            // 
            // holyesLabel3
            // 
            this.holyesLabel3.AutoSize = true;
            this.holyesLabel3.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel3.Location = new System.Drawing.Point(44, 246);
            this.holyesLabel3.Name = "holyesLabel3";
            this.holyesLabel3.Size = new System.Drawing.Size(69, 15);
            this.holyesLabel3.TabIndex = 36;
            this.holyesLabel3.Text = "品   牌:";
            this.holyesLabel3.Visible = false;
            // 
            // holyesLabel2
            // 
            this.holyesLabel2.AutoSize = true;
            this.holyesLabel2.Font = new System.Drawing.Font("宋体", 11F);
            this.holyesLabel2.Location = new System.Drawing.Point(8, 53);
            this.holyesLabel2.Name = "holyesLabel2";
            this.holyesLabel2.Size = new System.Drawing.Size(75, 15);
            this.holyesLabel2.TabIndex = 35;
            this.holyesLabel2.Text = "客户名称:";
            // 
            // customerName
            // 
            this.customerName.Enabled = false;
            this.customerName.Font = new System.Drawing.Font("宋体", 11F);
            this.customerName.IntegerOnly = false;
            this.customerName.Location = new System.Drawing.Point(165, 49);
            this.customerName.Name = "customerName";
            this.customerName.Size = new System.Drawing.Size(236, 24);
            this.customerName.TabIndex = 34;
            // 
            // customerID
            // 
            this.customerID.Font = new System.Drawing.Font("宋体", 11F);
            this.customerID.IntegerOnly = false;
            this.customerID.Location = new System.Drawing.Point(165, 23);
            this.customerID.Name = "customerID";
            this.customerID.Size = new System.Drawing.Size(127, 24);
            this.customerID.TabIndex = 33;
            this.customerID.Leave += new System.EventHandler(this.customerID_Leave);
            // 
            // FrmReducedPromotionalEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BoxTitle = "应减的促销奖励编辑";
            this.ClientSize = new System.Drawing.Size(462, 398);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmReducedPromotionalEdit";
            this.Text = "应减的促销奖励编辑";
            this.Load += new System.EventHandler(this.FrmReducedPromotionalEdit_Load);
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
        private System.Windows.Forms.GroupBox groupBox1;
        private HolyesNumTextBox customerName;
        private HolyesNumTextBox customerID;
        private HolyesLabel holyesLabel2;
        private HolyesNumTextBox m3;
        private HolyesNumTextBox m2;
        private HolyesNumTextBox m1;
        private HolyesLabel holyesLabel8;
        private HolyesLabel holyesLabel7;
        private HolyesLabel holyesLabel6;
        private HolyesLabel holyesLabel5;
        private HolyesLabel holyesLabel4;
        private HolyesLabel holyesLabel3;
        private HolyesLabel isVisible1;
        private System.Windows.Forms.CheckBox isVisible;
        private System.Windows.Forms.TextBox promotionName;
        private System.Windows.Forms.TextBox brand;
        private System.Windows.Forms.TextBox memo;
    }
}
