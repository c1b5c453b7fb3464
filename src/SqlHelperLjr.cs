using System.Data;
using System.Data.SqlClient;

namespace SqlHelperLjr
{
    /// <summary>
    /// SQL Server访问
    /// </summary>
    public class sqlHelperLjr
    {
        private static SqlCommand command(string sql, SqlConnection conn, SqlParameter[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        public static DataTable getDataTableBySql(string sql, string dbConnection, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(dbConnection))
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter(command(sql, conn, parameters)).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 返回受影响的行数
        /// </summary>
        public static int execNonQueryBySql(string sql, string dbConnection, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(dbConnection))
            {
                conn.Open();
                return command(sql, conn, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 返回第一行第一列的文本，无行时为null
        /// </summary>
        public static string getValueByFiled(string sql, string dbConnection, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(dbConnection))
            {
                conn.Open();
                object value = command(sql, conn, parameters).ExecuteScalar();
                return value == null ? null : value.ToString();
            }
        }
    }
}
