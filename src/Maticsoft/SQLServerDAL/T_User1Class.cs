using System;
using System.Data;
using SyroDex;

namespace Maticsoft.SQLServerDAL
{
    /// <summary>
    /// 数据访问类:T_User1
    /// </summary>
    public class T_User1Class
    {
        private MysqlHelper db = new MysqlHelper();

        #region  Method
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Maticsoft.Model.T_User1 model)
        {
            string strSql = "insert into T_User1(Name,Pwd,XYBZ,StartTime,EndTime,ZD_RoleID,Tel,QQ,Email,Remark) values ('"
                + model.Name + "','" + model.Pwd + "','" + model.XYBZ + "'," + ToSql(model.StartTime) + "," + ToSql(model.EndTime) + ",'"
                + model.ZD_RoleID + "','" + model.Tel + "','" + model.QQ + "','" + model.Email + "','" + model.Remark + "')";
            return db.ExcueSql(strSql) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Maticsoft.Model.T_User1 model)
        {
            string strSql = "update T_User1 set Name='" + model.Name + "',Pwd='" + model.Pwd + "',XYBZ='" + model.XYBZ
                + "',StartTime=" + ToSql(model.StartTime) + ",EndTime=" + ToSql(model.EndTime) + ",ZD_RoleID='" + model.ZD_RoleID
                + "',Tel='" + model.Tel + "',QQ='" + model.QQ + "',Email='" + model.Email + "',Remark='" + model.Remark
                + "' where ID=" + model.ID;
            return db.ExcueSql(strSql) > 0;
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
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            Maticsoft.Model.T_User1 model = new Maticsoft.Model.T_User1();
            model.ID = Convert.ToInt32(row["ID"]);
            model.Name = row["Name"].ToString();
            model.Pwd = row["Pwd"].ToString();
            model.XYBZ = row["XYBZ"].ToString();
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

        //日期转为SQL值
        private string ToSql(DateTime? time)
        {
            return time.HasValue ? "'" + time.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null";
        }
        #endregion  Method
    }
}
