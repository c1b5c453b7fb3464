using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SqlHelperLjr;

namespace UFIDA.U8.CALLATEC.Quote
{
    /// <summary>
    /// 修改报价
    /// </summary>
    public partial class edit : Form
    {
        private string DbConntion = null;
        private int quoteId;

        public edit(string id, U8Login.clsLogin login)
        {
            InitializeComponent();
            DbConntion = login.DbConnection.Substring(login.DbConnection.IndexOf(';') + 1);
            quoteId = int.Parse(id);
            SharedState.editQuote = "0";
        }

        private void edit_Load(object sender, EventArgs e)
        {
            DataTable dt = sqlHelperLjr.getDataTableBySql("select CusCode,CusName,FemaleName,Price from v_Quote where QuoteToCusID=@id", DbConntion,
                new SqlParameter("@id", quoteId));
            txtCusCode.Text = dt.Rows[0]["CusCode"].ToString();
            txtCusName.Text = dt.Rows[0]["CusName"].ToString();
            txtInv.Text = dt.Rows[0]["FemaleName"].ToString();
            txtPrice.Text = dt.Rows[0]["Price"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal price;
            if (!decimal.TryParse(txtPrice.Text.Trim(), out price))
            {
                MessageBox.Show("报价必须是数字！", "用友信息提示");
                return;
            }
            string sql = "update AM_D_QuoteToCus set CusCode=@code,CusName=@name,Price=@price where QuoteToCusID=@id";
            sqlHelperLjr.execNonQueryBySql(sql, DbConntion,
                new SqlParameter("@code", txtCusCode.Text.Trim()),
                new SqlParameter("@name", txtCusName.Text.Trim()),
                new SqlParameter("@price", price),
                new SqlParameter("@id", quoteId));
            SharedState.editQuote = "1";
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
