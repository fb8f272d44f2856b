/*
 * Lists statement files per customer from the report web interface and lets the user upload,
 * download, preview, delete, export and move them through status steps. The two loadState1
 * handlers share work by optMode: mode 2, started on load, fetches customers into the combo box;
 * mode 1, started by the filter panel's OK, fetches statements into dsQuery and binds its first
 * table to the grid. Later actions read the grid cells bound to dsQuery, and uploads add rows to
 * that same table. Uploads and status changes each send a one-table DataSet built by
 * InitUpdateTable through Pubvar.accWeb.UpDate, told apart by Otype "0", "2" or "4".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.Odbc;
using AccessWeb;
using PublicVar;
using System.IO;
using System.Diagnostics;
namespace VELRANEX
{
    public partial class FrmCheckAccount : formBaseDefault
    {
        /// <summary>
        /// Filled by PackParament.AddReqParament from filterPanel1's current choices, passed by
        /// ref, then sent with the mode 1 query.
        /// </summary>
        List<SeekCondition> glv_lstCondition = new System.Collections.Generic.List<SeekCondition>();
        /// <summary>
        /// Holds the last query result. Its first table backs the grid, so a query must have run
        /// before an upload can add rows here.
        /// </summary>
        DataSet dsQuery = new DataSet();
        string cFrmEname = "FrmCheckAccount";
        string cSuserId = "";
        private string[] cOldArry = null;
        System.Data.DataRow[] drArry = null;
        DataSet dscompany = new DataSet();
        DataSet dsBrand = new DataSet();
        DataSet dsopenStorage = new DataSet();  //期初库存
        DataSet dsjmSend = new DataSet();  //采购(发出)
        DataSet dsjmSell = new DataSet(); //销售
        DataSet dsjmStorageSum = new DataSet(); //收付存
        DataSet dsCash = new DataSet(); //头寸报表
        DataSet dsGather = new DataSet(); //结汇报表        
        DataSet dsStorageSum = new DataSet(); //库存报表
        DataSet dsanalysis = new DataSet(); //毛利分析
        DataSet dsjmCStorageDetail = new DataSet(); //客户库存明细
        DataSet dsjmCStorageDetail2 = new DataSet(); //客户库存明细2
        DataSet dsPeid = new DataSet(); //付款单
        DataSet dsPeid2 = new DataSet(); //付款单
        DataSet dsGetherD = new DataSet(); //以票还款报表
        DataSet checkAllow = new DataSet(); //权限控制
        string SearchType = "";
        string Cdate = DateTime.Now.ToString("yyyy-MM-dd");
        string strCheck = "";  //检查是否打开了报表
        /// <summary>
        /// Set by toolButton1_Click to every file picked in the dialog; tsbStartDts_Click uploads
        /// each one.
        /// </summary>
        public string[] strUpFilePath = null; //上传文件路径
        
       
        public FrmCheckAccount()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Only the customer list is loaded here; statements stay empty until the filter panel's OK
        /// starts mode 1.
        /// </summary>
        private void FrmCheckAccount_Load(object sender, EventArgs e)
        {
            this.holyesDataGridView1.initDataGrid("");
            loadState1.start(2);
        }
        private void loadState1_GetServerDatas()
        {
            try
            {
                if (loadState1.optMode == 1)
                {
                    dsopenStorage.Tables.Clear();
                    dsQuery.Tables.Clear();
                   // Builds the conditions under the key "CheckAccount" from filterPanel1 into
                   // glv_lstCondition.
                   PackParament.AddReqParament(this.Name, "CheckAccount", filterPanel1, false, ref glv_lstCondition, true);//加入查询参数
                   dsQuery = Pubvar.accWeb.DownLoadDatasForFilter(AccessWeb.AccessWeb.ModeName.报表接口, this.Name, glv_lstCondition, loadState1);
                }
                if (loadState1.optMode == 2)//客户
                {
                    // The empty array asks for the customer list with no arguments.
                    dscompany = Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.报表接口, "CompanyInfor", new string[] { }, loadState1);
                }               
            }
            catch (Exception e2)
            {
                Pubvar.MyMsgbox(e2.Message);
            }
        }
        private void loadState1_DisplayDatas()
        {
            try
            {
              
                if (loadState1.optMode == 1)
                {
                    // The grid builds itself from the table named by the result's first table.
                    holyesDataGridView1.CreatDataGrid(dsQuery.Tables[0].TableName.Trim(), dsQuery);
                    // Moving to the last row needs at least one row: 12 rows give position 11,
                    // while an empty table would give -1.
                    if (dsQuery.Tables[0].Rows.Count != 0)
                    {
                        this.BindingContext[dsQuery, dsQuery.Tables[0].TableName.Trim()].Position = dsQuery.Tables[0].Rows.Count - 1;
                    }

                    this.holyesDataGridView1.Focus();
                    this.holyesDataGridView1.Refresh();
                }
                
                if (loadState1.optMode == 2)
                {
                    // A blank first entry lets the combo box start with no customer; on upload,
                    // that blank id makes the customer id come from each file name.
                    DataRow drCompany = dscompany.Tables[0].NewRow();
                    drCompany["company_na"] = "";
                    drCompany["company_id"] = "";
                    dscompany.Tables[0].Rows.InsertAt(drCompany, 0);

                    cmbCompany.DataSource = dscompany.Tables[0];
                    cmbCompany.DisplayMember = "company_na";
                    cmbCompany.ValueMember = "company_id";
                }
            }
            catch (Exception e3)
            {
                Pubvar.MyMsgbox(e3.Message);
            }
        }
        private void filterPanel1_ButtonOK()
        {
            loadState1.start(1);
        }

        /// <summary>
        /// Writes the grid as tab-separated text under an .xls name. Code page 0 is the system's
        /// default ANSI encoding.
        /// </summary>
        private void toolsPanel1_ButtonOutPut()
        {
            if (this.holyesDataGridView1.Rows.Count == 0)
            {
                Pubvar.MyMsgbox("无数据导出！");
                return;
            }
            else
            {
                SaveFileDialog fd = new SaveFileDialog();
                fd.Filter = "Execl files (*.xls)|*.xls";
                fd.FilterIndex = 0;
                fd.RestoreDirectory = true;
                fd.CreatePrompt = true;
                fd.Title = "Export Excel File";
                fd.ShowDialog();

                // A cancelled dialog leaves FileName empty, so nothing is written.
                if (fd.FileName == "")
                {
                    return;

                }

                Stream myStream;
                myStream = fd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    //写标题
                    for (int i = 0; i < this.holyesDataGridView1.ColumnCount; i++)
                    {
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        str += this.holyesDataGridView1.Columns[i].HeaderText;
                    }
                    sw.WriteLine(str);
                    //写内容
                    for (int j = 0; j < this.holyesDataGridView1.Rows.Count; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < holyesDataGridView1.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }
                            // A null cell value is written as an empty field.
                            tempStr += Convert.ToString(this.holyesDataGridView1.Rows[j].Cells[k].Value);
                        }
                        sw.WriteLine(tempStr);
                    }
                    sw.Close();
                    myStream.Close();
                }
                catch (Exception)
                {
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }



            }
        }

        private void toolsPanel1_ButtonSeek()
        {
            base.FindRecno(this, this.holyesDataGridView1);
        }
        private bool toolsPanel1_ButtonExit()
        {
            return true;
        }

        private void toolButton1_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            // The filter offers pdf, xlsx or any file; several files may be picked at once.
            openFileDialog1.Filter = "*.pdf|*.pdf|*.xlsx|*.xlsx|*.ALL|*.*";
            openFileDialog1.Multiselect = true;
            openFileDialog1.ShowDialog();
            // A cancelled dialog keeps the files picked before, as the text box does.
            if (openFileDialog1.FileName == "")
            {
            }
            else
            {
                // FileNames keeps every pick; the text box shows only FileName, the first of them.
                strUpFilePath = openFileDialog1.FileNames;
                txtDtsFile.Text = openFileDialog1.FileName;
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            DtsDataPage.Visible = false;
        }

        //保存上传的文件
        private void tsbStartDts_Click(object sender, EventArgs e)
        {
            try
            {
                // The check covers the path shown in the text box; each path in strUpFilePath is
                // opened in the loop.
                if (string.IsNullOrEmpty(txtDtsFile.Text.Trim()))
                {
                    Pubvar.MyMsgbox("请选择要上传的文件！");
                    return;
                }
                if (!File.Exists(txtDtsFile.Text.Trim()))
                {
                    Pubvar.MyMsgbox("文件不存在！");
                    return;
                }

                // One table is reused: it is cleared per file so each UpDate call sends exactly
                // one row.
                DataSet data = InitUpdateTable();

                foreach (string filepath in strUpFilePath)
                {
                    data.Tables[0].Clear();
                    DataRow dr = data.Tables[0].NewRow();
                    // These bytes go into the local grid row below; the request row reads the file
                    // again with File.ReadAllBytes.
                    FileInfo fl = new FileInfo(filepath);
                    FileStream fs = fl.OpenRead();
                    byte[] pdf = new byte[fs.Length];
                    fs.Read(pdf, 0, pdf.Length);
                    fs.Close();


                    // With no customer chosen, the id is the file name before its first dash:
                    // "C0012-2024.pdf" gives "C0012". With no dash, or a dash at index 0, it takes
                    // the first 5 characters, so "ABCDEFG.pdf" gives "ABCDE". A name shorter than
                    // 5 characters with no dash makes Substring throw, and the catch shows that
                    // message.
                    if (cmbCompany.SelectedValue.ToString().Trim() == "" || cmbCompany.SelectedValue.ToString().Trim() == "全部")
                    {
                        int dashIndex = fl.Name.IndexOf("-");
                        if (!(dashIndex > 0)) dashIndex = 5;
                        dr["CompanyId"] = fl.Name.Substring(0, dashIndex);
                    }
                    else
                    {
                        dr["CompanyId"] = cmbCompany.SelectedValue.ToString();
                    }
                    // The picker shows yyyy-MM, so text like "2024-06" parses to the first of the
                    // month and is sent as "2024-06-01".
                    dr["AccountDate"] = DateTime.Parse(AccountDate2.Text).ToString("yyyy-MM-dd");
                    dr["filename"] = fl.Name;
                    dr["objFile"] = File.ReadAllBytes(filepath);
                    // Otype "0" marks an upload; the status edits below send "2" and "4".
                    dr["Otype"] = "0";
                    data.Tables[0].Rows.Add(dr);
                    DataSet ds = Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.报表接口, "AddCheckAccout", data, AccessWeb.AccessWeb.UpdateValue.OutPut, loadState1);
                    // The reply's first row gives the Company_Id, opdatetime and Recid of the
                    // stored file. The new grid row is built from it, so no fresh query is needed.
                    if ((ds.Tables.Count>0)&&(ds.Tables[0].Rows.Count > 0))
                    {
                        DataRow drupdate = dsQuery.Tables[0].NewRow();
                        drupdate["Company_Id"] = ds.Tables[0].Rows[0]["Company_Id"].ToString();
                        // When the id came from the file name, this is the combo box's blank
                        // entry.
                        drupdate["Company_name"] = cmbCompany.Text.ToString();
                        drupdate["AccountDate"] = DateTime.Parse(AccountDate2.Text).ToString("yyyy-MM-dd");
                        drupdate["opdatetime"] = DateTime.Parse(ds.Tables[0].Rows[0]["opdatetime"].ToString());
                        drupdate["filename"] = fl.Name;
                        drupdate["objFile"] = pdf;
                        // An empty status makes toolButtonEdit2_Click refuse this row until it has
                        // been audited.
                        drupdate["status"] = "";
                        drupdate["Recid"] = ds.Tables[0].Rows[0]["Recid"].ToString();
                        dsQuery.Tables[0].Rows.Add(drupdate);

                    }
                }
               
               
                // Shown once, after every file has been sent.
                Pubvar.MyMsgbox("上傳成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.Trim());
            }
        }

        private void toolButtonNew2_Click(object sender, EventArgs e)
        {
            txtDtsFile.Text = "";
            DtsDataPage.Visible = true;
            // Defaults to the previous month: on 2024-03-15 the picker gets "2024-02".
            AccountDate2.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM");
        }

        private void toolButtonOutPut2_Click(object sender, EventArgs e)
        {

            if (dsQuery == null || dsQuery.Tables.Count <= 0 || dsQuery.Tables[0].Rows.Count <= 0 || this.holyesDataGridView1.SelectedRows.Count < 0)
            {
                return;
            }

            string outfile = "";
            int indexfile=0;
            int selectrow = 0;
          
            // Only the first selected row opens the save dialog, which fixes the folder and the
            // filter choice. Later rows reuse the folder of the previous output. If the first row
            // was saved as D:\out\C1-202406-Foo.pdf, a second row for C2 goes to
            // D:\out\C2-202406-Bar plus its extension.
            for(int i=0;i< this.holyesDataGridView1.SelectedRows.Count;i++)
            {
                selectrow++;
               if (selectrow > 1)
               {
                   // Path.GetFileName keeps only the part after the last path separator, so a
                   // backslash in a customer name cuts the name short.
                   outfile = System.IO.Path.GetDirectoryName(outfile) + "\\" + Path.GetFileName(string.Format("{0}-{1}-{2}", this.holyesDataGridView1.SelectedRows[i].Cells["Company_id"].Value.ToString(),
                       this.holyesDataGridView1.SelectedRows[i].Cells["AccountYearMonth"].Value.ToString(), this.holyesDataGridView1.SelectedRows[i].Cells["Company_name"].Value.ToString()));
               }
               else
               {
                 
                   // "业务" users get a pdf-only filter, so FilterIndex comes back as 1 and the
                   // stored grid file is written. Other users get xlsx as 1 and pdf as 2.
                   if (Pubvar.pUserType == "业务")
                   {
                       saveFileDialog1.Filter = "*.pdf|*.pdf";
                   }
                   else
                   {
                       saveFileDialog1.Filter = "*.xlsx|*.xlsx|*.pdf|*.pdf";
                   }
                   saveFileDialog1.FilterIndex = 0;
                   saveFileDialog1.RestoreDirectory = true;
                   saveFileDialog1.FileName = string.Format("{0}-{1}-{2}", this.holyesDataGridView1.SelectedRows[i].Cells["Company_id"].Value.ToString(),
                       this.holyesDataGridView1.SelectedRows[i].Cells["AccountYearMonth"].Value.ToString(), this.holyesDataGridView1.SelectedRows[i].Cells["Company_name"].Value.ToString());
                   if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                   {
                       outfile = saveFileDialog1.FileName;
                       indexfile = saveFileDialog1.FilterIndex;
                   }
                   else
                   {
                       return;
                   }
               }

                   if (outfile != "")
                   {
                       // Index 2 means pdf was picked from the two-entry filter. The server's pdf
                       // copy is fetched by renaming the stored file: "C1-202406.xlsx" becomes
                       // "C1-202406.pdf". Replacing "xlsx" before "xls" keeps the result from
                       // becoming "pdfx", and every match anywhere in the name is replaced.
                       if (indexfile > 1)
                       {
                           DataSet ds = new DataSet();
                           ds.Tables.Clear();
                           cOldArry = filterPanel1.ChooseValue.ToArray();
                           ds = Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.报表接口, "CheckAccoutFileDown", new string[] { this.holyesDataGridView1.SelectedRows[i].Cells["filename"].Value.ToString().Replace("xlsx", "pdf").Replace("xls", "pdf") }, loadState1);
                           // The saved name gets a .pdf extension whatever the dialog returned.
                           outfile = System.IO.Path.GetDirectoryName(outfile) + "\\" + Path.GetFileNameWithoutExtension(outfile) + ".pdf";
                           if (ds.Tables[0].Rows.Count > 0)
                           {
                               System.IO.File.WriteAllBytes(outfile, (byte[])ds.Tables[0].Rows[0]["objFile"]);
                           }
                           else
                           {
                               Pubvar.MyMsgbox("选择的档案还没有对应的PDF文档");
                           }

                       }
                       else
                       {
                           // A row with no stored bytes gets a message, and the loop goes on to
                           // the next selected row.
                           if (Convert.IsDBNull(this.holyesDataGridView1.SelectedRows[i].Cells["objfile"].Value))
                           {
                               Pubvar.MyMsgbox(string.Format("选择的档案客户({0})还没有对应的文档",this.holyesDataGridView1.SelectedRows[i].Cells["company_name"].Value.ToString()));
                           }
                           else
                           {
                               string filename = this.holyesDataGridView1.SelectedRows[i].Cells["filename"].Value.ToString();
                               string extension = Path.GetExtension(filename);
                               // The stored file's own extension replaces the one from the dialog,
                               // so an xlsx stays xlsx.
                               outfile = System.IO.Path.GetDirectoryName(outfile) + "\\" + Path.GetFileNameWithoutExtension(outfile) + extension;
                               byte[] bpdf = (byte[])this.holyesDataGridView1.SelectedRows[i].Cells["objfile"].Value;
                               System.IO.File.WriteAllBytes(outfile, bpdf);
                           }

                        }

                   }
            }
            // Shown after the loop even when some rows only gave a "no document" message.
            Pubvar.MyMsgbox("下载完成");

        }

        /// <summary>
        /// Searches the filter panel's tableLayoutPanel1, two levels down, for dateTimePicker1 and
        /// sets it to the same day last month, shown as yyyy-MM.
        /// </summary>
        private void filterPanel1_Load(object sender, EventArgs e)
        {
            //获取filterPanel中tableLayoutPanel1中各组件
            foreach (Control c in filterPanel1.Controls)
            {
                if (c.Name == "tableLayoutPanel1")
                {
                    foreach (Control c2 in c.Controls)
                    {
                        foreach (Control c3 in c2.Controls)
                        {
                            if (c3.Name == "dateTimePicker1")
                            {
                                ((DateTimePicker)c3).Value = System.DateTime.Today.Date.AddMonths(-1);
                                ((DateTimePicker)c3).CustomFormat = "yyyy-MM";
                            }
                        }
                    }
                }
            }
        }

        private void toolButtonDelete1_Click(object sender, EventArgs e)
        {
            try
            {
                int cur_index = 0;
                // Exactly one selected row may be deleted at a time.
                if (holyesDataGridView1.SelectedRows.Count > 1)
                {
                    Pubvar.MyMsgbox("单次只能选择一条记录做删除操作 !");
                    return;
                }
                else if (this.holyesDataGridView1.SelectedRows.Count < 1)
                {
                    Pubvar.MyMsgbox("请选择一条要删除的记录 !");
                    return;
                }

                DialogResult dr = MessageBox.Show("确定要删除吗？", "消息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No)
                {
                    return;
                }
                for (int i = 0; i < this.holyesDataGridView1.Rows.Count; i++)
                {
                    if (holyesDataGridView1.Rows[i].Selected)
                    {
                        DataSet ds = new DataSet();
                        DataTable dt = new DataTable();
                        // recid is typed int, so the grid's text value is converted on assignment;
                        // text that is not a number throws and the catch shows the message.
                        dt.Columns.Add("recid",typeof(int));


                        DataRow dr1 = dt.NewRow();
                        dr1["recid"] = this.holyesDataGridView1.Rows[i].Cells["recid"].Value.ToString();
                        dt.Rows.Add(dr1);


                        ds.Tables.Add(dt);
                       // The server record is removed first; the local row is removed only if this
                       // call returns without throwing.
                       Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.报表接口, "DelCheckAccout", ds, AccessWeb.AccessWeb.UpdateValue.outNoCommit, loadState1);
                        Pubvar.MyMsgbox("删除成功");
                        // The table row is the one bound to the grid row, whatever the grid's
                        // order and the rows deleted before.
                        ((DataRowView)this.holyesDataGridView1.Rows[i].DataBoundItem).Row.Delete();
                        this.holyesDataGridView1.Refresh();
                        // Stops after the single selected row has been handled.
                        return;
                    }
                }

            }
            catch (Exception e1)
            {
                Pubvar.MyMsgbox(e1.Message);
            }
        }

        private void holyesDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

       

        /// <summary>
        /// Writes the selected statement into the current directory and opens it with the program
        /// the shell links to its type.
        /// </summary>
        private void toolButtonFind3_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            string n = System.IO.Directory.GetCurrentDirectory() + "\\";
            for (int i = 0; i < this.holyesDataGridView1.Rows.Count; i++)
            {
                if (holyesDataGridView1.Rows[i].Selected)
                {
                    byte[] s;

                    // The test is case-sensitive and looks anywhere in the name: "C1.pdf" uses the
                    // stored bytes, while "C1.PDF" or "C1.xlsx" fetches the server's pdf copy
                    // named as in the download code.
                    if (!this.holyesDataGridView1.Rows[i].Cells["filename"].Value.ToString().Contains("pdf"))
                    {
                        ds.Tables.Clear();
                        ds = Pubvar.accWeb.DownLoadDatasForArry(AccessWeb.AccessWeb.ModeName.报表接口, "CheckAccoutFileDown", new string[] { this.holyesDataGridView1.Rows[i].Cells["filename"].Value.ToString().Replace("xlsx", "pdf").Replace("xls", "pdf") }, loadState1);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            s = (byte[])ds.Tables[0].Rows[0]["objfile"];
                            n = n + Path.GetFileName(ds.Tables[0].Rows[0]["filename"].ToString());
                            // Any earlier copy with the same name is deleted before it is written
                            // again.
                            if (File.Exists(n))
                                File.Delete(n);
                            File.WriteAllBytes(n, s);
                            Process.Start(n);
                        }
                        else
                        {
                            Pubvar.MyMsgbox("选择的档案还没有对应的PDF文档");
                            return;
                        }  

                    }
                    else
                    {

                        s = (byte[])this.holyesDataGridView1.Rows[i].Cells["objfile"].Value;

                        n = n + Path.GetFileName(this.holyesDataGridView1.Rows[i].Cells["filename"].Value.ToString());
                        if (File.Exists(n))
                            File.Delete(n);
                        File.WriteAllBytes(n, s);
                        Process.Start(n);
                       }
                    

                   
                    // Only the first selected row is opened.
                    return;
                }
            }
            
        }

        private void toolButtonEdit2_Click(object sender, EventArgs e)
        {
            try
            {
                // Every selected row is sent in its own request. A rejected row ends the loop, but
                // rows before it have already been sent.
                for (int i = 0; i < this.holyesDataGridView1.Rows.Count; i++)
                {
                    if (holyesDataGridView1.Rows[i].Selected)
                    {
                        // Rows whose status is empty, as after an upload, or "档案已处理" are refused.
                        // A row audited by toolButtonEdit3_Click passes.
                        if ((string)holyesDataGridView1.Rows[i].Cells["status"].Value == "" || (string)holyesDataGridView1.Rows[i].Cells["status"].Value == "档案已处理")
                        {
                            Pubvar.MyMsgbox("财务已审核过的档案才能做此操作 ！");
                            return;
                        }
                        DataSet dsSave = InitUpdateTable();
                        DataRow dr = dsSave.Tables[0].NewRow();
                        dr["CompanyId"] = this.holyesDataGridView1.Rows[i].Cells["company_id"].Value;
                        dr["filename"] = this.holyesDataGridView1.Rows[i].Cells["filename"].Value;
                        // Otype "2" asks the server to queue the mail. The grid cell is updated
                        // locally below without a new query.
                        dr["Otype"] = "2";
                        dsSave.Tables[0].Rows.Add(dr);
                        Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.报表接口, "EditCheckAccout", dsSave, AccessWeb.AccessWeb.UpdateValue.outCommit, loadState1);
                        Pubvar.MyMsgbox("操作成功");


                        this.holyesDataGridView1.Rows[i].Cells["status"].Value = "邮件待发送";
                    }
                }
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void toolButtonEdit3_Click(object sender, EventArgs e)
        {
            //财务审核
            try
            {
                for (int i = 0; i < this.holyesDataGridView1.Rows.Count; i++)
                {
                    if (holyesDataGridView1.Rows[i].Selected)
                    {
                        // Each selected row is confirmed on its own; answering No skips that row
                        // only.
                        DialogResult result = MessageBox.Show("请确认是否要审核这份文档", "提示", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.Yes)
                        {                           
                            DataSet dsSave = InitUpdateTable();
                            DataRow dr = dsSave.Tables[0].NewRow();
                            dr["CompanyId"] = this.holyesDataGridView1.Rows[i].Cells["company_id"].Value;
                            dr["filename"] = this.holyesDataGridView1.Rows[i].Cells["filename"].Value;
                            // Otype "4" marks the financial audit. The local status set below is
                            // the one toolButtonEdit2_Click then accepts.
                            dr["Otype"] = "4";
                            dsSave.Tables[0].Rows.Add(dr);
                            Pubvar.accWeb.UpDate(AccessWeb.AccessWeb.ModeName.报表接口, "EditCheckAccout", dsSave, AccessWeb.AccessWeb.UpdateValue.outCommit, loadState1);
                            Pubvar.MyMsgbox("审核成功");


                            this.holyesDataGridView1.Rows[i].Cells["status"].Value = "财务已审核";


                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Pubvar.MyMsgbox(ex.Message);
            }
        }

        private void toolButtonFind1_Click(object sender, EventArgs e)
        {
            base.FindRecno(this, this.holyesDataGridView1);

        }

        /// <summary>
        /// Shared request layout for uploads and status edits. Edits fill only CompanyId, filename
        /// and Otype, leaving objFile and AccountDate null.
        /// </summary>
        private DataSet InitUpdateTable()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            dt.Columns.Add("CompanyId", typeof(string));
            dt.Columns.Add("filename", typeof(string));
            dt.Columns.Add("objFile", typeof(byte[]));
            dt.Columns.Add("Otype", typeof(string));
            dt.Columns.Add("AccountDate", typeof(string));
            ds.Tables.Add(dt);
            return ds;
        }






        /// <summary>
        /// The export goes through the base form's ToExcel with the user's department and id and
        /// the form title.
        /// </summary>
        private void toolButtonOutPut_Click(object sender, EventArgs e)
        {
            if (this.holyesDataGridView1.Rows.Count < 1)
            {
                Pubvar.MyMsgbox("无数据导出！");
            }
            else
                this.ToExcel(Pubvar.pUserDept, Pubvar.pUserId, this.holyesDataGridView1, this.Text);
        }

    }
}
