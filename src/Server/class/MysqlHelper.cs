/*
 * Runs SQL Server commands through ADO.NET: one parameterized non-query, a list of statements in a
 * single transaction, and two SELECT builders that return a DataTable sorted in descending order.
 * Each method opens its own connection from the stored connection string, and its using block
 * closes it. The two query methods reuse the adapter and dataset fields and overwrite them on
 * every call. Query failures are shown in a message box and give back an empty table instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SyroDex
{
    /// <summary>
    /// The connection string is read while the helper is constructed, so building an instance
    /// throws if the FC_MANAGE entry is absent.
    /// </summary>
    public class MysqlHelper
    {
        /// <summary>
        /// 连接对象
        /// </summary>
        private SqlConnection conn;
        /// <summary>
        /// 数据适配器,
        /// </summary>
        private SqlDataAdapter mdap;
        /// <summary>
        /// 数据集
        /// </summary>
        private DataSet dsall;

        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="parameters">语句中 @参数 的值</param>
        /// <returns>返回受影响的行数，失败时返回0</returns>
        public int ExcueSql(string sqlstr, params SqlParameter[] parameters)
        {
            // A returned 0 can mean either that no rows were affected or that an exception was
            // caught.
            int result = 0;
            try
            {
                using (SqlConnection connec = new SqlConnection(connectionString))
                {
                    connec.Open();
                    SqlCommand cmd = new SqlCommand(sqlstr, connec);
                    // The values are bound to the @ names in sqlstr, and the array is added as
                    // given.
                    cmd.Parameters.AddRange(parameters);
                    result = cmd.ExecuteNonQuery();
                    connec.Close();
                }
            }
            catch (Exception ed)
            {

            }
            return result;
        }
        public int ExcuteSqltransaction(List<string> sqlList)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // A newly created connection is closed, so Open always runs here, outside the try,
                // so its errors reach the caller.
                if (connection.State == ConnectionState.Closed) connection.Open();
                SqlTransaction sqlTransaction = connection.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    // Every statement shares one transaction, so an empty list commits nothing and
                    // still returns 1.
                    foreach (string strsql in sqlList)
                    {
                        cmd = new SqlCommand(strsql, connection);
                        cmd.Transaction = sqlTransaction;
                        cmd.ExecuteNonQuery();
                        cmd.Dispose();
                    }
                    sqlTransaction.Commit();
                    return 1;
                }
                catch (Exception ed)
                {
                    // Any failing statement undoes all earlier ones in the list, and the caller
                    // sees -1.
                    sqlTransaction.Rollback();
                    return -1;

                }
            }

        }
        public DataTable getResultset(string TableName, string clomuns, string where, string desccolumn)
        {
            if (String.IsNullOrEmpty(clomuns))
            {
                clomuns = "*";
            }
            DataTable data = new DataTable();
            try
            {
                // The condition is pasted as raw SQL text; an empty value adds no filter.
                if (!string.IsNullOrEmpty(where))
                {
                    where = " where " + where;

                }
                using (SqlConnection connec = new SqlConnection(connectionString))
                {
                    connec.Open();

                    // For example, TableName "T", clomuns null, where "a=1" and desccolumn "id"
                    // give "select * from T where a=1 order by id desc". An empty desccolumn
                    // yields invalid SQL, which ends in the message box.
                    string sqlstr = "select " + clomuns + " from " + TableName + where + " order by " + desccolumn + " desc";
                    mdap = new SqlDataAdapter(sqlstr, connec);
                    dsall = new DataSet();
                    mdap.Fill(dsall, TableName);
                    connec.Close();
                    // Fill creates one table in the fresh DataSet, so index 0 is that result.
                    data = dsall.Tables[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败：" + ex.Message);
            }
            return data;
        }
        public DataTable getResultset_Cout(string TableName, string clomuns, string where, string desccolumn, int Count)
        {
            if (String.IsNullOrEmpty(clomuns))
            {
                clomuns = "*";
            }
            DataTable data = new DataTable();
            try
            {
                if (!string.IsNullOrEmpty(where))
                {
                    where = " where " + where;

                }
                using (SqlConnection connec = new SqlConnection(connectionString))
                {
                    connec.Open();

                    // With Count 10 the text starts "select  top 10 "; the rest is built as in
                    // getResultset.
                    string sqlstr = "select  top " + Count + " " + clomuns + " from " + TableName + where + " order by " + desccolumn + " desc";
                    mdap = new SqlDataAdapter(sqlstr, connec);
                    dsall = new DataSet();
                    mdap.Fill(dsall, TableName);
                    connec.Close();
                    data = dsall.Tables[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败：" + ex.Message);
            }
            return data;
        }
        private SqlConnection m_conn = new SqlConnection();
        //连接串在App.config的FC_MANAGE中
        string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["FC_MANAGE"].ConnectionString;
    }
}
