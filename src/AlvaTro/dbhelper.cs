/*
 * Builds a SELECT statement from a table name, column list, optional condition and sort column,
 * and runs it against the SQL Server database configured under "dbhelper". It returns the rows as
 * a DataTable; on any error it shows a message box and returns an empty table.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace AlvaTro
{
    public class dbhelper
    {
        /// <summary>
        /// Read when the object is constructed, so a missing "dbhelper" entry throws during
        /// construction rather than during a query.
        /// </summary>
        string constring = System.Configuration.ConfigurationManager.ConnectionStrings["dbhelper"].ConnectionString; //连数据库串，在App.config的dbhelper中
        private SqlConnection conn;

        private SqlDataAdapter mdap;
        /// <summary>
        /// Replaced on every call, so after a query it holds only the most recent result.
        /// </summary>
        private DataSet dsall;

        //查询Sql Server数据库
        /// <summary>
        /// 获取表的结果集
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="clomuns">查询列如果为空则为*</param>
        /// <param name="where">查询条件</param>
        /// <param name="desccolumn">排序列</param>
        /// <returns></returns>
        public System.Data.DataTable getResultset(string TableName, string clomuns, string where, string desccolumn)
        {
            if (string.IsNullOrEmpty(clomuns))
                clomuns = "*";
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(constring))
                {
                    connection.Open();
                    // The fixed "where 1=1" lets an optional condition be appended with " and ".
                    // For example, "age>3" produces "where 1=1 and age>3".
                    if (!string.IsNullOrEmpty(where))
                        where = " and " + where;
                    //添加排序条件
                    string selectSql = "select " + clomuns + " from " + TableName + " where 1=1" + where + " order by " + desccolumn + " desc";
                    mdap = new SqlDataAdapter(selectSql, connection);
                    dsall = new System.Data.DataSet();
                    mdap.Fill(dsall, TableName);
                    connection.Close();
                    // The DataSet is new for each call, so Tables[0] is the table just filled
                    // under TableName.
                    dt = dsall.Tables[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败：" + ex.Message);
            }
            return dt;
        }
    }
}
