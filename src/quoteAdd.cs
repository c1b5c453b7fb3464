using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SqlHelperLjr;

namespace UFIDA.U8.CALLATEC.Quote
{
    /// <summary>
    /// 新增报价
    /// </summary>
    public partial class quoteAdd : Form
    {
        private string DbConntion = null;

        public quoteAdd(U8Login.clsLogin login)
        {
            InitializeComponent();
            DbConntion = login.DbConnection.Substring(login.DbConnection.IndexOf(';') + 1);
        }

        private void quoteAdd_Load(object sender, EventArgs e)
        {
            cmbBom.DataSource = sqlHelperLjr.getDataTableBySql("select QuoteBomID,FemaleName from AM_D_QuoteBom order by FemaleName", DbConntion);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal price;
            if (!decimal.TryParse(txtPrice.Text.Trim(), out price))
            {
                MessageBox.Show("报价必须是数字！", "用友信息提示");
                return;
            }
            string sql = "insert into AM_D_QuoteToCus(QuoteBomID,CusCode,CusName,Price,[Time],Audit) values(@bom,@code,@name,@price,@time,'未审核')";
            sqlHelperLjr.execNonQueryBySql(sql, DbConntion,
                new SqlParameter("@bom", cmbBom.SelectedValue),
                new SqlParameter("@code", txtCusCode.Text.Trim()),
                new SqlParameter("@name", txtCusName.Text.Trim()),
                new SqlParameter("@price", price),
                new SqlParameter("@time", DateTime.Now));
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
