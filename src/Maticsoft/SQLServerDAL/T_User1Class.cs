/*
 * Maps T_User1 rows to and from the Maticsoft.Model.T_User1 entity through one MysqlHelper. Add
 * and Update send parameterized statements whose values all come from Parameters, while Delete and
 * GetModel put the ID into the SQL text. GetModel reads through GetList, so both use one column
 * list and one sort column. Results come back as a bool (some row affected) or as null (no row
 * found).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SyroDex;

namespace Maticsoft.SQLServerDAL
{
    /// <summary>
    /// 数据访问类:T_User1
    /// </summary>
    public class T_User1Class
    {
        /// <summary>
        /// Every method goes through this one helper, and the class keeps no other state.
        /// </summary>
        private MysqlHelper db = new MysqlHelper();

        #region  Method
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Maticsoft.Model.T_User1 model)
        {
            string strSql = "insert into T_User1(Name,Pwd,XYBZ,StartTime,EndTime,ZD_RoleID,Tel,QQ,Email,Remark) values "
                + "(@Name,@Pwd,@XYBZ,@StartTime,@EndTime,@ZD_RoleID,@Tel,@QQ,@Email,@Remark)";
            // ExcueSql returns the affected count, and DbTests shows it returns 0 when the
            // statement fails, so false covers both no row written and an error.
            return db.ExcueSql(strSql, Parameters(model)) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Maticsoft.Model.T_User1 model)
        {
            string strSql = "update T_User1 set Name=@Name,Pwd=@Pwd,XYBZ=@XYBZ,StartTime=@StartTime,EndTime=@EndTime,"
                + "ZD_RoleID=@ZD_RoleID,Tel=@Tel,QQ=@QQ,Email=@Email,Remark=@Remark where ID=@ID";
            // The row is matched on @ID, so the model's ID must already hold an existing key, as
            // GetModel sets it; an unknown ID affects nothing and gives false.
            return db.ExcueSql(strSql, Parameters(model)) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ID)
        {
            return db.ExcueSql("delete from T_User1 where ID=" + ID) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Maticsoft.Model.T_User1 GetModel(string ID)
        {
            DataTable dt = GetList("ID=" + ID);
            // DbTests shows getResultset returning an empty table when the query fails, so a
            // failed read also ends here as null rather than as an exception.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            Maticsoft.Model.T_User1 model = new Maticsoft.Model.T_User1();
            model.ID = Convert.ToInt32(row["ID"]);
            // DBNull.ToString() gives an empty string, so NULL text columns become "" in the
            // model, not null.
            model.Name = row["Name"].ToString();
            model.Pwd = row["Pwd"].ToString();
            model.XYBZ = row["XYBZ"].ToString();
            // The dates are the only fields left null for a NULL column; the cast expects the
            // value to arrive as DateTime.
            if (row["StartTime"] != DBNull.Value)
            {
                model.StartTime = (DateTime)row["StartTime"];
            }
            if (row["EndTime"] != DBNull.Value)
            {
                model.EndTime = (DateTime)row["EndTime"];
            }
            model.ZD_RoleID = row["ZD_RoleID"].ToString();
            model.Tel = row["Tel"].ToString();
            model.QQ = row["QQ"].ToString();
            model.Email = row["Email"].ToString();
            model.Remark = row["Remark"].ToString();
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            return db.getResultset("T_User1", "ID,Name,Pwd,XYBZ,StartTime,EndTime,ZD_RoleID,Tel,QQ,Email,Remark", strWhere, "ID");
        }

        //新增、更新语句的参数，未设日期时为 null
        private SqlParameter[] Parameters(Maticsoft.Model.T_User1 model)
        {
            // @ID is built for Add too, although the insert text never refers to it.
            return new[]
            {
                new SqlParameter("@ID", model.ID),
                new SqlParameter("@Name", model.Name),
                new SqlParameter("@Pwd", model.Pwd),
                new SqlParameter("@XYBZ", model.XYBZ),
                new SqlParameter("@StartTime", (object)model.StartTime ?? DBNull.Value),
                new SqlParameter("@EndTime", (object)model.EndTime ?? DBNull.Value),
                new SqlParameter("@ZD_RoleID", model.ZD_RoleID),
                new SqlParameter("@Tel", model.Tel),
                new SqlParameter("@QQ", model.QQ),
                new SqlParameter("@Email", model.Email),
                new SqlParameter("@Remark", model.Remark)
            };
        }
        #endregion  Method
    }
}
