/*
 * Adds a new user when the given id is empty, and otherwise shows and edits that user. Load fills
 * the inputs from the stored record. Save always builds a fresh record from every input and then
 * calls Add or Update. On success it asks the owning UserSet to refresh and closes.
 */
using System;
using System.Windows.Forms;
using ElsaDex;

namespace AlvaTro
{
    /// <summary>
    /// 新增用户、用户详情/修改
    /// </summary>
    public partial class Regist : Form
    {
        private Maticsoft.SQLServerDAL.T_User1Class db = new Maticsoft.SQLServerDAL.T_User1Class();
        //用户ID，为空时新增
        private string id;
        private UserSet userSet;

        public Regist(string id, UserSet userSet)
        {
            this.id = id;
            this.userSet = userSet;
            InitializeComponent();
        }

        private void Regist_Load(object sender, EventArgs e)
        {
            // This is set before the early return so that a new user defaults to the first option.
            cmbXYBZ.SelectedIndex = 0;
            if (string.IsNullOrEmpty(id))
            {
                this.Text = "新增用户";
                return;
            }
            #region 显示用户详情
            Maticsoft.Model.T_User1 model = db.GetModel(id);
            txtName.Text = model.Name;
            txtPwd.Text = model.Pwd;
            // Save maps the status back by the combo's text, not its index. Index 0 must therefore
            // read 启用 for a stored Y to stay Y. Any value other than Y loads as index 1.
            cmbXYBZ.SelectedIndex = model.XYBZ == "Y" ? 0 : 1;
            if (model.StartTime.HasValue)
            {
                // With no stored date, the picker keeps its default value, and Save stores that
                // value.
                dtpStart.Value = model.StartTime.Value;
            }
            if (model.EndTime.HasValue)
            {
                dtpEnd.Value = model.EndTime.Value;
            }
            txtRoleID.Text = model.ZD_RoleID;
            txtTel.Text = model.Tel;
            txtQQ.Text = model.QQ;
            txtEmail.Text = model.Email;
            txtRemark.Text = model.Remark;
            #endregion
        }

        //保存
        private void button1_Click(object sender, EventArgs e)
        {
            Maticsoft.Model.T_User1 model = new Maticsoft.Model.T_User1();
            model.Name = txtName.Text.Trim();
            model.Pwd = txtPwd.Text.Trim();
            model.XYBZ = cmbXYBZ.Text == "启用" ? "Y" : "N";
            model.StartTime = dtpStart.Value;
            model.EndTime = dtpEnd.Value;
            model.ZD_RoleID = txtRoleID.Text.Trim();
            model.Tel = txtTel.Text.Trim();
            model.QQ = txtQQ.Text.Trim();
            model.Email = txtEmail.Text.Trim();
            model.Remark = txtRemark.Text.Trim();
            bool flag;
            if (string.IsNullOrEmpty(id))
            {
                flag = db.Add(model);
            }
            else
            {
                // Convert.ToInt32 throws a FormatException when id is not numeric text.
                model.ID = Convert.ToInt32(id);
                flag = db.Update(model);
            }
            if (flag)
            {
                MessageBox.Show("保存成功");
                userSet.RefreshuData();
                Close();
            }
            else
            {
                MessageBox.Show("保存失败");
            }
        }
    }
}
