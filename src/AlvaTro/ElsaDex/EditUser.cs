/*
 * Lets the operator change one user's start and end dates. On load it fetches the record for ID
 * and shows any stored dates. Save fetches the record again, replaces only the two dates and
 * passes it to Update. On success it asks the owning UserSet to reload and closes. ID must be set
 * before the form is shown, because both handlers read it.
 */
using System;
using System.Windows.Forms;

namespace ElsaDex
{
    /// <summary>
    /// 使用时间设定
    /// </summary>
    public class EditUser : Form
    {
        private Label label1;
        private Label label2;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Button button1;
        private Maticsoft.SQLServerDAL.T_User1Class db = new Maticsoft.SQLServerDAL.T_User1Class();
        private System.ComponentModel.IContainer components = null;
        private UserSet userSet;

        //用户ID
        public string ID { get; set; }
        //2为使用时间设定
        public string Flag { get; set; }

        public EditUser(UserSet userSet)
        {
            this.userSet = userSet;
            InitializeComponent();
        }

        private void EditUser_Load(object sender, EventArgs e)
        {
            Maticsoft.Model.T_User1 model = db.GetModel(ID);
            // A missing date leaves the picker at its default value, and Save writes that value
            // back, so a null date turns into a concrete one.
            if (model.StartTime.HasValue)
            {
                dtpStart.Value = model.StartTime.Value;
            }
            if (model.EndTime.HasValue)
            {
                dtpEnd.Value = model.EndTime.Value;
            }
        }

        //保存使用时间
        private void button1_Click(object sender, EventArgs e)
        {
            // Fetching again at save time means the user's other fields go back as they are stored
            // now, not as they were at load.
            Maticsoft.Model.T_User1 model = db.GetModel(ID);
            model.StartTime = dtpStart.Value;
            model.EndTime = dtpEnd.Value;
            if (db.Update(model))
            {
                MessageBox.Show("保存成功");
                userSet.ReloadData();
                Close();
            }
            else
            {
                MessageBox.Show("保存失败");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            dtpStart = new DateTimePicker();
            dtpEnd = new DateTimePicker();
            button1 = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 24);
            label1.Name = "label1";
            label1.Text = "用户启用日期：";
            // 
            // dtpStart
            // 
            dtpStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.Location = new System.Drawing.Point(115, 20);
            dtpStart.Name = "dtpStart";
            dtpStart.Size = new System.Drawing.Size(160, 21);
            dtpStart.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(20, 58);
            label2.Name = "label2";
            label2.Text = "用户截止日期：";
            // 
            // dtpEnd
            // 
            dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtpEnd.Format = DateTimePickerFormat.Custom;
            dtpEnd.Location = new System.Drawing.Point(115, 54);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.Size = new System.Drawing.Size(160, 21);
            dtpEnd.TabIndex = 1;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(200, 92);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 2;
            button1.Text = "保存";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // EditUser
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(300, 130);
            Controls.Add(label1);
            Controls.Add(dtpStart);
            Controls.Add(label2);
            Controls.Add(dtpEnd);
            Controls.Add(button1);
            MaximizeBox = false;
            Name = "EditUser";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "使用时间设定";
            Load += EditUser_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
