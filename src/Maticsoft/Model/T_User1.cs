using System;

namespace Maticsoft.Model
{
    /// <summary>
    /// 用户表 T_User1 实体
    /// </summary>
    [Serializable]
    public class T_User1
    {
        public int ID { get; set; }
        //用户名
        public string Name { get; set; }
        //密码
        public string Pwd { get; set; }
        //启用状态 Y启用 其他停用
        public string XYBZ { get; set; }
        //用户启用日期
        public DateTime? StartTime { get; set; }
        //用户截止日期
        public DateTime? EndTime { get; set; }
        //角色 1为超级管理员
        public string ZD_RoleID { get; set; }
        public string Tel { get; set; }
        public string QQ { get; set; }
        public string Email { get; set; }
        //备注
        public string Remark { get; set; }
    }
}
