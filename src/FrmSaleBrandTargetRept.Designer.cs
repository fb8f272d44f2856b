using System;
using System.Windows.Forms;

namespace VELRANEX
{
    partial class FrmSaleBrandTargetRept
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleBrandTargetRept));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.holyesDataGridView1 = new HolyesHeaderUnitView();
            this.toolButtonOutput1 = new ToolButtonOutPut();
            this.label1 = new System.Windows.Forms.Label();
            this.UserArea.SuspendLayout();
            this.toolsPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // UserArea
            // 
            this.UserArea.Controls.Add(this.holyesDataGridView1);
            this.UserArea.Size = new System.Drawing.Size(1183, 581);
            this.UserArea.Controls.SetChildIndex(this.holyesDataGridView1, 0);
            this.UserArea.Controls.SetChildIndex(this.filterPanel1, 0);
            this.UserArea.Controls.SetChildIndex(this.loadState1, 0);
            // 
            // loadState1
            // 
            this.loadState1.Location = new System.Drawing.Point(507, 208);
            this.loadState1.GetServerDatas += new LoadState.GetServerDataEventHandler(this.loadState1_GetServerDatas);
            this.loadState1.DisplayDatas += new LoadState.DisplayDataEventHandler(this.loadState1_DisplayDatas);
            // 
            // toolsPanel1
            // 
            this.toolsPanel1.Controls.Add(this.toolButtonOutput1);
            this.toolsPanel1.Location = new System.Drawing.Point(214, 585);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonOutput1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFind1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonExit1, 0);
            this.toolsPanel1.Controls.SetChildIndex(this.toolButtonFilter1, 0);
            // 
            // toolButtonExit1
            // 
            this.toolButtonExit1.Location = new System.Drawing.Point(409, 3);
            // 
            // toolButtonFind1
            // 
            this.toolButtonFind1.Location = new System.Drawing.Point(317, 3);
            this.toolButtonFind1.Click += new System.EventHandler(this.toolButtonFind1_Click);
            // 
            // toolButtonFilter1
            // 
            this.toolButtonFilter1.Location = new System.Drawing.Point(363, 3);
            // 
            // filterPanel1
            // 
            this.filterPanel1.Location = new System.Drawing.Point(430, 91);
            this.filterPanel1.Load += new System.EventHandler(this.filterPanel1_Load);
            this.filterPanel1.ButtonOK += new FilterPanel.ButtonOkClickEventHandler(this.filterPanel1_ButtonOK_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // holyesDataGridView1
            // 
            this.holyesDataGridView1.CellHeight = 20;
            this.holyesDataGridView1.ColumnDeep = 1;
            this.holyesDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.holyesDataGridView1.ColumnTreeView = null;
            this.holyesDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.holyesDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.holyesDataGridView1.Name = "holyesDataGridView1";
            this.holyesDataGridView1.RowTemplate.Height = 23;
            this.holyesDataGridView1.Size = new System.Drawing.Size(1183, 581);
            this.holyesDataGridView1.TabIndex = 12;
            this.holyesDataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // toolButtonOutput1
            // 
            this.toolButtonOutput1.BackColor = System.Drawing.Color.Transparent;
            this.toolButtonOutput1.BackImage = null;
            this.toolButtonOutput1.BaseColor = System.Drawing.Color.Empty;
            this.toolButtonOutput1.ButtonColor = System.Drawing.Color.Empty;
            this.toolButtonOutput1.ButtonText = "导出";
            this.toolButtonOutput1.DisEnabledColor = System.Drawing.Color.Gray;
            this.toolButtonOutput1.GlowColor = System.Drawing.Color.Yellow;
            this.toolButtonOutput1.HighlightColor = System.Drawing.Color.Green;
            this.toolButtonOutput1.Image = null;
            this.toolButtonOutput1.ImageSplitX = 0;
            this.toolButtonOutput1.ImageSplitY = 0;
            this.toolButtonOutput1.Location = new System.Drawing.Point(271, 3);
            this.toolButtonOutput1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutput1.MouseDownImage")));
            this.toolButtonOutput1.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("toolButtonOutput1.MouseUpImage")));
            this.toolButtonOutput1.Name = "toolButtonOutput1";
            this.toolButtonOutput1.Size = new System.Drawing.Size(40, 42);
            this.toolButtonOutput1.TabIndex = 13;
            this.toolButtonOutput1.Click += new System.EventHandler(this.toolButtonOutput1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(37, 588);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "以上金额含税";
            // 
            // FrmSaleBrandTargetRept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 637);
            this.Controls.Add(this.label1);
            this.Name = "FrmSaleBrandTargetRept";
            this.Text = "品牌指标销售报表";
            this.Load += new System.EventHandler(this.FrmSaleBrandTargetRept_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.toolsPanel1, 0);
            this.Controls.SetChildIndex(this.UserArea, 0);
            this.UserArea.ResumeLayout(false);
            this.toolsPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.holyesDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
