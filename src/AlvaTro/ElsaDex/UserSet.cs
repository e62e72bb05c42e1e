/*
 * Runs a user management window: a grid lists users read through the T_User1Class data object,
 * with per-row buttons to set usage time, delete a user, or view and edit one, plus a button to
 * add a user. On load, each row's XYBZ flag becomes display text, extra data columns are hidden
 * and three button columns are inserted. The public reload methods only rebind fresh data. Child
 * windows receive this form as an argument.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElsaDex
{
    public class UserSet : Form
    {
        private DataGridView PostData;

        private Button button1;

        /// <summary>
        /// Designer columns, bound by DataPropertyName to ID, Name, Pwd, XYBZ, StartTime and
        /// EndTime.
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn 启用状态;
        private DataGridViewTextBoxColumn 用户截止日期;
        private DataGridViewTextBoxColumn 用户名;
        private DataGridViewTextBoxColumn 用户启用日期;
        private DataGridViewTextBoxColumn 密码;
        /// <summary>
        /// Data access object that every load, reload and delete on this form goes through.
        /// </summary>
        private Maticsoft.SQLServerDAL.T_User1Class db = new Maticsoft.SQLServerDAL.T_User1Class();
        private System.ComponentModel.IContainer components = null;

        public UserSet()
        {
            InitializeComponent();
        }

        private void UserSet_Load(object sender, EventArgs e)
        {
            var dt = db.GetList("");
            foreach (DataRow dr in dt.Rows)
            {
                // Only the exact text Y shows as enabled; any other value, including an empty one,
                // shows as disabled.
                if (dr["XYBZ"].ToString() == "Y")
                {
                    dr["XYBZ"] = "启用";
                }
                else
                {
                    dr["XYBZ"] = "停用";
                }
            }
            PostData.DataSource = dt;
            // Indexes 6 to 10 must exist in the bound grid, or these lines throw; they hide data
            // columns beyond the six designer ones.
            PostData.Columns[0].Visible = false; //ID
            PostData.Columns[6].Visible = false;
            PostData.Columns[7].Visible = false;
            PostData.Columns[8].Visible = false;
            PostData.Columns[9].Visible = false;
            PostData.Columns[10].Visible = false;

            var btnuseTime = new DataGridViewButtonColumn();
            btnuseTime.UseColumnTextForButtonValue = true;
            btnuseTime.HeaderText = "使用时间设定";
            btnuseTime.Text = "使用时间设定";
            // Inserting at 6, 7 and 8 places the buttons right after the six visible columns and
            // ahead of the hidden ones.
            PostData.Columns.Insert(6, btnuseTime);

            var btndel = new DataGridViewButtonColumn();
            btndel.UseColumnTextForButtonValue = true;
            btndel.HeaderText = "删除";
            btndel.Text = "删除";
            PostData.Columns.Insert(7, btndel);

            var btnCheck = new DataGridViewButtonColumn();
            btnCheck.UseColumnTextForButtonValue = true;
            btnCheck.HeaderText = "用户详情/修改";
            btnCheck.Text = "用户详情/修改";
            PostData.Columns.Insert(8, btnCheck);
        }


        public void ReloadData()
        {
            var dt = db.GetList("");
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["XYBZ"].ToString() == "Y")
                {
                    dr["XYBZ"] = "启用";
                }
                else
                {
                    dr["XYBZ"] = "停用";
                }
            }
            // Rebinding keeps the inserted button columns, since they are not data-bound, so they
            // are not added again.
            PostData.DataSource = dt;
        }

        public void RefreshuData()
        {
            var dt = db.GetList("");
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["XYBZ"].ToString() == "Y")
                {
                    dr["XYBZ"] = "启用";
                }
                else
                {
                    dr["XYBZ"] = "停用";
                }
            }
            PostData.DataSource = dt;
        }


        private void PostData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var index = e.RowIndex;
            //点列头的文字时行号为-1，不是用户行
            if (index < 0) return;
            // Takes the user id from the first field of the bound data row, whatever the grid's
            // column order.
            var ids = ((DataRowView) PostData.Rows[index].DataBoundItem).Row.ItemArray[0].ToString();

            // The action is chosen by comparing the clicked cell's value with each button column's
            // text.
            if (PostData.CurrentCell.Value == (object) "使用时间设定")
            {
                var eu=new EditUser(this);
                eu.ID = ids;
                eu.Flag = "2";
                eu.Show();

            }


            if (PostData.CurrentCell.Value == (object) "用户详情/修改")
            {
                var usercheck = new AlvaTro.Regist(ids,this);
                usercheck.Show();
            }


            if (PostData.CurrentCell.Value == (object) "删除")
            {
                Maticsoft.Model.T_User1 model = db.GetModel(ids);
                // A role id of 1 blocks deletion; every other user is deleted.
                if (model.ZD_RoleID == "1")
                {

                    MessageBox.Show("该用户为超级管理员不允许删除");
                }
                else
                {
                    bool flag = db.Delete(ids);
                    if (flag)
                    {
                        MessageBox.Show("删除成功");

                        // Reloads so the deleted row disappears from the grid; on failure the grid
                        // is left unchanged.
                        RefreshuData();
                    }

                    else
                    {
                        MessageBox.Show("删除失败");
                    }
                   
                }                                 
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty id opens the registration window for a new user rather than an existing
            // one.
            var usercheck = new AlvaTro.Regist("", this);
            usercheck.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            PostData = new DataGridView();
            ID = new DataGridViewTextBoxColumn();
            用户名 = new DataGridViewTextBoxColumn();
            密码 = new DataGridViewTextBoxColumn();
            启用状态 = new DataGridViewTextBoxColumn();
            用户启用日期 = new DataGridViewTextBoxColumn();
            用户截止日期 = new DataGridViewTextBoxColumn();
            button1 = new Button();
            ((System.ComponentModel.ISupportInitialize) (PostData)).BeginInit();
            SuspendLayout();
            // 
            // PostData
            // 
            PostData.AllowUserToAddRows = false;
            PostData.Anchor = (((((AnchorStyles.Top | AnchorStyles.Bottom)
                                  | AnchorStyles.Left)
                                 | AnchorStyles.Right)));
            PostData.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            PostData.Columns.AddRange(new DataGridViewColumn[]
                {
                    ID,
                    用户名,
                    密码,
                    启用状态,
                    用户启用日期,
                    用户截止日期
                });
            PostData.Location = new System.Drawing.Point(5, 42);
            PostData.Name = "PostData";
            PostData.RowTemplate.Height = 23;
            PostData.Size = new System.Drawing.Size(757, 334);
            PostData.TabIndex = 0;
            PostData.CellContentClick += PostData_CellContentClick;
            // 
            // ID
            // 
            ID.DataPropertyName = "ID";
            ID.HeaderText = "ID";
            ID.Name = "ID";
            // 
            // 用户名
            // 
            用户名.DataPropertyName = "Name";
            用户名.HeaderText = "用户名";
            用户名.Name = "用户名";
            // 
            // 密码
            // 
            密码.DataPropertyName = "Pwd";
            密码.HeaderText = "密码";
            密码.Name = "密码";
            // 
            // 启用状态
            // 
            启用状态.DataPropertyName = "XYBZ";
            启用状态.HeaderText = "启用状态";
            启用状态.Name = "启用状态";
            // 
            // 用户启用日期
            // 
            用户启用日期.DataPropertyName = "StartTime";
            用户启用日期.HeaderText = "用户启用日期";
            用户启用日期.Name = "用户启用日期";
            // 
            // 用户截止日期
            // 
            用户截止日期.DataPropertyName = "EndTime";
            用户截止日期.HeaderText = "用户截止日期";
            用户截止日期.Name = "用户截止日期";
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(12, 12);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "新增";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // UserSet
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(772, 388);
            Controls.Add(button1);
            Controls.Add(PostData);
            MaximizeBox = false;
            Name = "UserSet";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "用户管理";
            Load += UserSet_Load;
            ((System.ComponentModel.ISupportInitialize) (PostData)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
