/*
 * Lists quote records, edits them and exports them. The query button builds a filter over v_Quote,
 * saves that SQL in SharedState.comSql and binds the result to the grid. Toolbar actions work on
 * rows whose checkbox column is ticked, joining their QuoteToCusID values into a comma list for
 * one SQL statement. After a change, bind() reruns the saved query, which resets every checkbox,
 * so cursor() ticks and highlights the affected rows again. The image buttons fetch pictures from
 * a web service into defaultPic, and export writes the ticked rows to an .xls workbook.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SqlHelperLjr;
using UFIDA.U8.CALLATEC.Common;
using Aspose.Cells;
using UFIDA.U8.CALLATEC.Quote.webImage;
using UFSoft.U8.Framework.Login.UI;
using System.Data.SqlClient;

namespace UFIDA.U8.CALLATEC.Quote
{
    /// <summary>
    /// 报价查询
    /// </summary>
    public partial class Default : Form
    {
        /// <summary>
        /// Connection string without its first segment up to the first ';'. The two-argument
        /// constructor sets it; the parameterless one leaves it null.
        /// </summary>
        public string DbConntion = null;
        private object g_oLogin = null;
        /// <summary>
        /// Last picture decoded by LoadWebServcePic. btnShowImage_Click clears it before each
        /// lookup, and btnBigImage_Click, UploadPic and showPic read it.
        /// </summary>
        private Image defaultPic = null;
        private U8Login.clsLogin mLogin;

        /// <summary>
        /// Leaves DbConntion, g_oLogin and mLogin null, so database calls and the customer
        /// reference Init run without a connection or login.
        /// </summary>
        public Default()
        {
            InitializeComponent();
        }

        public Default(string dbconnection, object oLogin)
        {
            InitializeComponent();
            // Drops everything up to and including the first ';'. For "ABC;Data Source=S" (length
            // 17), IndexOf gives 3, so the substring starts at 4 with length 13 and yields "Data
            // Source=S". With no ';', IndexOf is -1 and the whole string is kept.
            DbConntion = dbconnection.Substring(dbconnection.IndexOf(';')+1, dbconnection.Length - dbconnection.IndexOf(';') -1);
            g_oLogin = oLogin;
            // The same login is kept twice: as object for the by-ref Init call in Default_Load,
            // and cast for the dialogs. The cast throws if oLogin is another type.
            mLogin = (U8Login.clsLogin)oLogin;
        }

        private void Default_Load(object sender, EventArgs e)
        {
            //dataGridView样式
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.dgvDetail.ColumnHeadersHeight = 30;

            bool bRet = false;
            // Sets up the customer picker as a data reference over Customer_AA. The XML returns
            // cCusAbbName as the value and shows cCusCode; btnQuery_Click reads both as Text and
            // DisplayText.
            ref_Cus.RefType = U8Ref.RefTypes.rtDataRef;
            string doc = "Customer_AA";
            string param = "<Ref><RefSet cRetFld='cCusAbbName' cShowFld='cCusCode'/></Ref>";
            // Init takes every argument by ref, so each one is held in a local first. bRet is not
            // read afterwards.
            this.ref_Cus.Init(ref g_oLogin, ref doc, ref bRet, ref param);

            // Only the designer columns appear; each one finds its field in the bound table
            // through DataPropertyName.
            this.dgvDetail.AutoGenerateColumns = false;
         
        }

        #region 工具栏

        /// <summary>
        /// Opens the add dialog modally and then refreshes from the last saved query.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            Form f = new quoteAdd(mLogin);
            f.ShowDialog();
            f.Dispose();

            //添加后定位
            bind();
            // The highest QuoteToCusID is taken as the newly added quote and passed to cursor(),
            // which matches it against the QuoteToCusID column. If the dialog was cancelled the
            // latest existing row is picked; with no quotes at all nothing is located.
            string sql = "select top 1 QuoteToCusID from AM_D_QuoteToCus order by QuoteToCusID desc";
            string lastId = sqlHelperLjr.getValueByFiled(sql, DbConntion);
            if (lastId != null)
                cursor(lastId);
        }

        /// <summary>
        /// Editing needs exactly one ticked row. An audited row among the ticked ones stops the
        /// loop at once with its own message, before the count check.
        /// </summary>
        private void tsb_Click(object sender, EventArgs e)
        {
            string id = null;
            int count = 0;
            for (int i = 0; i < dgvDetail.Rows.Count; i++)
            {
                // EditedFormattedValue includes a checkbox change that is still being edited,
                // which Value would not yet show. It is compared as the string "True".
                string ck = dgvDetail.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ck == "True")
                {
                    id += dgvDetail.Rows[i].Cells["QuoteToCusID"].Value.ToString() + ",";
                    count++;
                    // Column7 is bound to Audit. "已审核" is the text that toolStripButton3_Click
                    // writes.
                    if (dgvDetail.Rows[i].Cells["Column7"].Value.ToString() == "已审核")
                    {
                        MessageBox.Show("此报价信息已审核，请弃审后在修改！","用友信息提示");
                        return;
                    }      
                }              
             }

            if (count != 1)
            {
                MessageBox.Show("请选择一条报价信息进行修改！","用友信息提示");
                return;
            }
            // Removes the trailing comma, so "12," becomes "12".
            if (id != null)
                id = id.Substring(0, id.Length - 1);
            Form f = new edit(id, mLogin);
            f.ShowDialog();
            f.Dispose();
            // Refreshes and re-ticks the row only when the shared editQuote flag is "1" after the
            // dialog closes.
            if (SharedState.editQuote == "1")
            {
                bind();//刷新
                cursor(id);
            }            
        }

        /// <summary>
        /// Asks for confirmation, then deletes every ticked quote in one statement.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定删除？", "用友信息提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);            
            if (result == DialogResult.Yes)
            {
                string id = null;
                for (int i = 0; i < dgvDetail.Rows.Count; i++)
                {
                    string ck = dgvDetail.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                    if (ck == "True")
                    {
                        // Collects the ticked IDs as a list, for example "3,7," which becomes
                        // "3,7" and gives "delete AM_D_QuoteToCus where QuoteToCusID in (3,7)".
                        id += dgvDetail.Rows[i].Cells["QuoteToCusID"].Value.ToString() + ",";
                    }
                }
                if (id != null)
                    id = id.Substring(0, id.Length - 1);
                else
                {
                    MessageBox.Show("请选择一条记录删除！","用友信息提示");
                    return;
                }

                string sql = "delete AM_D_QuoteToCus where QuoteToCusID in (" + id + ")";
                int res = sqlHelperLjr.execNonQueryBySql(sql, DbConntion);
                // res is the number of affected rows. The refresh has no cursor() call because the
                // rows no longer exist.
                if (res > 0)
                {
                    MessageBox.Show("删除成功！","用友信息提示");
                    bind();
                }
                else
                    MessageBox.Show("删除失败！","用友信息提示");              
            }
        }

        /// <summary>
        /// Marks every ticked quote as audited with one update. It then refreshes and re-ticks
        /// those rows, since rebinding clears the checkboxes.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            string id = null;
            for (int i = 0; i < dgvDetail.Rows.Count; i++)
            {
                string ck = dgvDetail.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ck == "True")
                {
                    id += dgvDetail.Rows[i].Cells["QuoteToCusID"].Value.ToString() + ",";
                }
            }
            if (id != null)
            {
                id = id.Substring(0, id.Length - 1);
            }
            else
            {
                MessageBox.Show("请选择一条记录审核！","用友信息提示");
                return;
            }
            string sql = "update AM_D_QuoteToCus set Audit='已审核' where QuoteToCusID in (" + id + ")";
            int res = sqlHelperLjr.execNonQueryBySql(sql, DbConntion);
            if (res > 0)
            {
                MessageBox.Show("审核成功！","用友信息提示");
                bind();
                cursor(id);
            }
            else
                MessageBox.Show("审核失败！","用友信息提示"); 
        }

        /// <summary>
        /// Sets Audit back to "未审核" for the ticked rows. When no rows are affected, nothing is
        /// shown.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string id = null;
            for (int i = 0; i < dgvDetail.Rows.Count; i++)
            {
                string ck = dgvDetail.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ck == "True")
                {
                    id += dgvDetail.Rows[i].Cells["QuoteToCusID"].Value.ToString() + ",";
                }
            }
            if (id != null)
            {
                id = id.Substring(0, id.Length - 1);
            }
            else
            {
                MessageBox.Show("请选择一条记录弃审！","用友信息提示");
                return;
            }
            string sql = "update AM_D_QuoteToCus set Audit='未审核' where QuoteToCusID in (" + id + ")";
            int res = sqlHelperLjr.execNonQueryBySql(sql, DbConntion);
            if (res > 0)
            {
                MessageBox.Show("弃审成功！","用友信息提示");
                bind();
                cursor(id);
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定退出？","用友信息提示",
            MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
                this.Close();
        }

        #endregion

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // "where 1=1" lets each optional filter below be appended as " and ...", whichever
            // filters are present.
            string sql = "select QuoteToCusID,[Time],CusName,FemaleName,Cost,Price,Audit,imgName,Version,QuoteBomID,SalesPrice from v_Quote where 1=1";
            if (ref_Cus.Text != null)
            {
                // Text holds the returned abbreviation, so it is compared with CusName only.
                if (ref_Cus.Text.ToString().Trim() != "" && ref_Cus.Text.ToString().Trim() != string.Empty)
                    sql += " and CusName='" + sqlText(ref_Cus.Text.ToString().Trim()) + "'";
            }
            if (ref_Cus.DisplayText != null)
            {
                // DisplayText holds the shown code, and it may match either CusCode or CusName.
                if (ref_Cus.DisplayText.ToString().Trim() != "" && ref_Cus.DisplayText.ToString().Trim() != string.Empty)
                    sql += " and (CusCode='" + sqlText(ref_Cus.DisplayText.ToString().Trim()) + "' or CusName='" + sqlText(ref_Cus.DisplayText.ToString().Trim()) + "')";
            }
            if (txtInv.Text!=null)
            {
                // A partial item number matches anywhere: "AB" gives FemaleName like '%AB%'.
                if (txtInv.Text.ToString().Trim()!="" && txtInv.Text.ToString().Trim()!=string.Empty)
                    sql+=" and FemaleName like '%"+sqlText(txtInv.Text.ToString().Trim())+"%'";
            }
            if (ref_Stime.Text != null)
            {
                if (ref_Stime.Text.ToString().Trim()!="" && ref_Stime.Text.ToString().Trim()!=string.Empty)
                    sql+=" and [Time] >= '"+sqlText(ref_Stime.Text.ToString().Trim())+"'";                
            }
            if (ref_Etime.Text != null)
            {
                // The end day is parsed and moved one day forward with '<', so every row from any
                // time on the chosen day is kept. Text that cannot be parsed makes DateTime.Parse
                // throw.
                if (ref_Etime.Text.ToString().Trim()!="" && ref_Etime.Text.ToString().Trim()!=string.Empty)
                    sql+=" and [Time] < '"+DateTime.Parse(ref_Etime.Text.ToString().Trim()).AddDays(1)+"'";
            }

            sql += " order by [Time] desc";
            // Stored so bind() can rerun the same filter and sort after add, edit, delete and
            // audit.
            SharedState.comSql = sql;
            DataTable dt = sqlHelperLjr.getDataTableBySql(sql, DbConntion);
            dgvDetail.DataSource = dt;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string sqlText(string value)
        {
            // Doubles each single quote so the value stays inside its SQL literal: "a'b" becomes
            // "a''b".
            return value.Replace("'", "''");
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvDetail.Rows.Count; i++)
            {
                // The RGB 187,213,238 colour marks ticked rows here, in cursor() and in
                // dgvDetail_CellClick.
                dgvDetail.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(187, 213, 238);
                dgvDetail.Rows[i].Cells["Column1"].Value = true;
            }           
        }

        private void btnSelectNull_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvDetail.Rows.Count; i++)
            {
                // Unticks and whitens every row; rows are not removed.
                dgvDetail.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgvDetail.Rows[i].Cells["Column1"].Value = false;
            }  
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            export();
        }

        /// <summary>
        /// Shows the picture of exactly one ticked row. The lookup uses its QuoteBomID, not
        /// QuoteToCusID, against AM_D_QuoteBom.
        /// </summary>
        private void btnShowImage_Click(object sender, EventArgs e)
        {
            string id = null;
            int count = 0;
            for (int i = 0; i < dgvDetail.Rows.Count; i++)
            {
                string ck = dgvDetail.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                if (ck == "True")
                {
                    id += dgvDetail.Rows[i].Cells["QuoteBomID"].Value.ToString() + ",";
                    count++;
                }
            }

            if (count != 1)
            {
                MessageBox.Show("请选择一条报价信息进行查看图片！","用友信息提示");
                return;
            }
            if (id != null)
                id = id.Substring(0, id.Length - 1);
            // The last quote's picture is dropped, so enlarge never shows it for this one.
            defaultPic = null;
            string sql = "select imgName from AM_D_QuoteBom where QuoteBomID='" + id + "'";
            string imgName = sqlHelperLjr.getValueByFiled(sql, DbConntion);
            // A null or empty imgName clears Image and puts back the placeholder background.
            if (imgName != null)
            {
                if (imgName != "" && imgName != string.Empty)
                    this.picBoxQuote.Image = LoadWebServcePic(imgName);
                else
                {
                    MessageBox.Show("当前报价BOM不存在图片！","用友信息");
                    picBoxQuote.Image = null;
                    picBoxQuote.BackgroundImage = global::UFIDA.U8.CALLATEC.Quote.Resource1.imge;
                }
            }
            else
            {
                MessageBox.Show("当前报价BOM不存在图片！","用友信息");
                picBoxQuote.Image = null;
                picBoxQuote.BackgroundImage = global::UFIDA.U8.CALLATEC.Quote.Resource1.imge;
            }
        }

        private void btnBigImage_Click(object sender, EventArgs e)
        {
            // Opens a non-modal enlarge window only after a picture has been loaded since the last
            // show-image click.
            if (defaultPic != null)
            {
                if (defaultPic.ToString() != "" && defaultPic.ToString() != string.Empty)
                {
                    Form f = new bigImage(defaultPic);
                    f.Show();
                }
            }
        }

        /// <summary>
        /// bind
        /// </summary>
        private void bind()
        {
            // Does nothing until a query has stored comSql. Rebinding recreates the rows, so
            // values in the unbound checkbox column are lost.
            if (SharedState.comSql != null)
            {
                DataTable dt = sqlHelperLjr.getDataTableBySql(SharedState.comSql,DbConntion);
                dgvDetail.DataSource = dt;
            }
        }

        /// <summary>
        /// 光标定位
        /// </summary>
        /// <param name="id"></param>
        public void cursor(string id)
        {
            string[] Ids ;
            if (id.IndexOf(',') >= 0)
            {
                Ids = id.Split(',');
            }
            else
            {
                Ids = new string[1];
                Ids[0] = id;
            }
            for (int k = 0; k < dgvDetail.Rows.Count; k++)
            {
                string id1 = dgvDetail.Rows[k].Cells["QuoteToCusID"].Value.ToString();
                if (Array.IndexOf(Ids, id1) > -1)
                {
                    dgvDetail.Rows[k].DefaultCellStyle.BackColor = Color.FromArgb(187, 213, 238);//定位颜色                    
                    dgvDetail.Rows[k].Cells["Column1"].Value = true;
                    // Index 4 is the first visible column, Column2. Indexes 1 to 3 are hidden
                    // columns, which cannot become the current cell.
                    dgvDetail.CurrentCell = dgvDetail.Rows[k].Cells[4];//定位光标
                }
            }
        }
       
        /// <summary>
        /// 上传图片
        /// </summary>
        private Image UploadPic()
        {
            string url = Config.ServiceUrl.ToString();
            // Removes the last character of the configured service URL, such as a trailing '/',
            // before port 8088 and the service path are appended. LoadWebServcePic and getStream
            // build the address the same way.
            url = url.Substring(0, url.Length - 1);

            ImagesbService imgService = new ImagesbService();
            imgService.Url = url + ":8088/ImagesbService.asmx";

            if (defaultPic == null)
            {
                MessageBox.Show("请选择图片上传");
                return null;
            }
            Bitmap bmp = new Bitmap(defaultPic);
            byte[] b = Utility.BitmapToBytes(bmp);
            // Sends the picture bytes under the name in the hidden txtImageUrl label. The
            // service's reply "1" means success; any other reply is shown as the error.
            string str = imgService.UploadFile(b, txtImageUrl.Text.Trim());
            if (str != "1")
            {
                MessageBox.Show(str);
                return null;
            }
            return defaultPic;
        }

        /// <summary>
        /// web服务下载图片
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private Image LoadWebServcePic(string filename)
        {
            string url = Config.ServiceUrl.ToString();
            url = url.Substring(0, url.Length - 1);
            ImagesbService imgService = new ImagesbService();
            imgService.Url = url + ":8088/ImagesbService.asmx";
            byte[] imgByte = imgService.GetImage(filename);
            // An empty download returns null and leaves defaultPic unchanged.
            if (imgByte.Length == 0)
            {
                return null;
            }
            else
            {
                try
                {
                    defaultPic = Utility.BytesToBitmap(imgByte);

                }
                catch (Exception ex)
                {
                    // Data that cannot be decoded as an image is reported and gives null.
                    MessageBox.Show(ex.Message);
                    return null;
                }
                return defaultPic;
            }
        }

        /// <summary>
        /// pictureBox赋值控制
        /// </summary>
        private void showPic()
        {
            if (defaultPic == null)
            {
                return;
            }
            else
            {
                if (defaultPic != null)
                {
                    // Clears the placeholder background so it cannot show around the loaded
                    // picture.
                    picBoxQuote.BackgroundImage = null;
                    this.picBoxQuote.Image = defaultPic;
                }
            }
        }

        /// <summary>
        /// 单击dataGridView某行改变样式
        /// </summary>
        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex != 0 )
                dgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 213, 238);
            // The grid is read-only, so it does not toggle the checkbox itself; clicks on column 0
            // flip its value by hand.
            if (e.ColumnIndex == 0)
            {
                if (dgvDetail.CurrentRow.Index > -1)
                {
                    if (dgvDetail.CurrentRow.Index != dgvDetail.RowCount)
                    {
                        if (dgvDetail.Rows.Count > 0)
                        {
                            // FormattedValue "False" means unticked, so the click ticks the row
                            // and highlights it; otherwise it unticks the row and whitens it.
                            if (dgvDetail.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString() == "False")
                            {
                                dgvDetail.CurrentCell.Value = true;
                                dgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 213, 238);
                            }
                            else
                            {
                                dgvDetail.CurrentCell.Value = false;
                                dgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                            }
                        }
                    }
                    else
                    {
                        dgvDetail.CurrentCell.Value = false;
                        dgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }

        private void dgvDetail_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // When the user leaves a non-checkbox cell of an unticked row, the highlight from
            // dgvDetail_CellClick is removed. Only ticked rows stay coloured.
            if (e.ColumnIndex != 0 && dgvDetail.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString() != "True")
                dgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
        }

        private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every binding, from both a query and bind(), so the count follows each
            // refresh.
            tssLbCountInv.Text = "当前报价有" + dgvDetail.Rows.Count + "条！";
        }

        /// <summary>
        /// Wraps the downloaded picture bytes in a memory stream for sheet.Pictures.Add in
        /// export().
        /// </summary>
        private System.IO.Stream getStream(string filename)
        {
            string url = Config.ServiceUrl.ToString();
            url = url.Substring(0, url.Length - 1);
            ImagesbService imgService = new ImagesbService();
            imgService.Url = url + ":8088/ImagesbService.asmx";
            byte[] imgByte = imgService.GetImage(filename);
            return new System.IO.MemoryStream(imgByte);
        }

        /// <summary>
        /// Writes the ticked rows to a new workbook. The headers go on row 0, and each ticked row
        /// goes on the next row starting at 1. The file is saved as a timestamped .xls under the
        /// startup folder. Any failure, including a missing target folder, is caught and shown.
        /// </summary>
        private void export()
        {
            try
            {
                string fileName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + "报价信息";
                //1.新生成Workbook 对象
                Workbook workbook = new Workbook();
                //2.里面会默认生成3个worksheet对象
                workbook.Worksheets.Clear();
                // The default sheets were removed just before this, so index 0 is the sheet added
                // here.
                workbook.Worksheets.Add("报价信息");
                Worksheet sheet = workbook.Worksheets[0];
                //设置表头信息[图片、时间、客户名称、货号、成本、原始销售价、报价、审核状态]
                sheet.Cells[0, 0].PutValue("图片");
                sheet.Cells[0, 1].PutValue("报价时间");
                sheet.Cells[0, 2].PutValue("客户名称");
                sheet.Cells[0, 3].PutValue("货号");
                sheet.Cells[0, 4].PutValue("成本");
                sheet.Cells[0, 5].PutValue("原始销售价");
                sheet.Cells[0, 6].PutValue("报价");
                sheet.Cells[0, 7].PutValue("审核状态");

                // length counts the exported rows and j is the sheet row they go to. Both rise
                // together, so the second ticked row lands on row 2.
                int length = 0;
                int j = 0;
                //判断选择几条数据导出
                for (int i = 0; i < dgvDetail.Rows.Count; i++)
                {
                    string ck = dgvDetail.Rows[i].Cells["Column1"].EditedFormattedValue.ToString();
                    if (ck == "True")
                    {
                        length++;
                        j = j + 1;
                        // Standard row height 80 and width 30 leave room for the pictures placed
                        // in column A.
                        sheet.Cells.StandardHeight = 80;
                        sheet.Cells.StandardWidth = 30;
                        // Embeds the picture only when "含图片" is checked and the row has an image
                        // name. The picture is anchored from cell (j,0) to (j+1,1), so it fills
                        // column A of that row.
                        if (cbImage.Checked && dgvDetail.Rows[i].Cells["imgName"].Value.ToString() != "" && dgvDetail.Rows[i].Cells["imgName"].Value.ToString() != string.Empty)
                            sheet.Pictures.Add(j, 0, j + 1, 1, getStream(dgvDetail.Rows[i].Cells["imgName"].Value.ToString()));
                        else sheet.Cells[j, 0].PutValue("");
                        sheet.Cells[j, 1].PutValue(dgvDetail.Rows[i].Cells["Column2"].Value.ToString());
                        sheet.Cells[j, 2].PutValue(dgvDetail.Rows[i].Cells["Column3"].Value.ToString());
                        sheet.Cells[j, 3].PutValue(dgvDetail.Rows[i].Cells["Column4"].Value.ToString());
                        sheet.Cells[j, 4].PutValue(dgvDetail.Rows[i].Cells["Column5"].Value.ToString());
                        sheet.Cells[j, 5].PutValue(dgvDetail.Rows[i].Cells["Column6"].Value.ToString());
                        sheet.Cells[j, 6].PutValue(dgvDetail.Rows[i].Cells["Column8"].Value.ToString());
                        sheet.Cells[j, 7].PutValue(dgvDetail.Rows[i].Cells["Column7"].Value.ToString());                   
                    }
                }

                // Nothing is saved when no row is ticked.
                if (length == 0)
                {
                    MessageBox.Show("请选择需要导出的数据！","用友信息提示");
                    return;
                }
                // The name combines the yyyyMMddHHmmss time with a fixed suffix, so two exports
                // within the same second share one name.
                string filenameString = System.Windows.Forms.Application.StartupPath + "\\EAI\\XML\\TempQuote\\" + fileName + ".xls";

                //3.设置默认的单元格样式
                //设定单元格的 “边框/框线” 样式
                Aspose.Cells.Style style = workbook.DefaultStyle;
                // Thin borders on all sides but no diagonals. With StyleFlag.All, the style is
                // applied to every cell of the sheet.
                style.Borders.SetStyle(CellBorderType.Thin);
                style.Borders.DiagonalStyle = CellBorderType.None;
                StyleFlag flag = new StyleFlag();
                flag.All = true;
                sheet.Cells.ApplyStyle(style, flag);
                
                //4.设置Excel的保存 路径 格式等信息
                workbook.Save(filenameString);
                //5.提示用户Excle保存成功！
                MessageBox.Show("导出成功！","用友信息提示");
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出失败！"+ex.Message.ToString(),"用友信息提示");
            }
        }
    }
}
