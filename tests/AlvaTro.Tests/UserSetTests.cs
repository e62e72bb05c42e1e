/*
 * Runs the user-management form against a T_User1 table reset to its role-1 rows plus one disabled
 * user, li. The tests cover the listing, adding and editing through Regist, setting times through
 * EditUser, and deletion. Buttons are pressed by placing the grid's current cell and calling the
 * private cell-click handler. Results are checked both in the grid and in the table. Dispose
 * closes every open form, so the Regist or EditUser window one test opens cannot break another
 * test's Single() lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElsaDex;
using SyroDex;
using Xunit;

namespace AlvaTro.Tests
{
    // 用户管理：库里有超级管理员 admin 和停用的用户 li
    public class UserSetTests : IDisposable
    {
        MysqlHelper db = new MysqlHelper();
        UserSet form = new UserSet();

        public UserSetTests()
        {
            // Only rows whose role is not '1' are deleted, which keeps admin and leaves li as the
            // one other user.
            db.ExcueSql("delete from T_User1 where ZD_RoleID<>'1'");
            db.ExcueSql("insert into T_User1 (Name, Pwd, XYBZ, StartTime, EndTime, ZD_RoleID) values ('li', '123', 'N', '2020-01-01 00:00:00', '2020-12-31 00:00:00', '2')");
            form.Show();
        }

        public void Dispose()
        {
            // The list is copied before closing, since each Close removes a form from
            // Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
        }

        DataGridView Grid
        {
            get { return Ui.Get<DataGridView>(form, "PostData"); }
        }

        // 列表里各用户的 用户名/启用状态
        string[] Listed()
        {
            // The asserted lists show rows ordered newest-added first, for example wang, li, admin
            // after an insert.
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["用户名"].Value + "/" + r.Cells["启用状态"].Value).ToArray();
        }

        DataRow User(string name)
        {
            // FirstOrDefault yields null when no row has the name; the delete and rename tests
            // rely on that.
            return db.getResultset("T_User1", "*", "Name='" + name + "'", "ID").Rows.Cast<DataRow>().FirstOrDefault();
        }

        // 点用户那一行的按钮
        List<string> Press(string name, string button)
        {
            DataGridViewRow row = Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["用户名"].Value.ToString() == name);
            DataGridViewColumn column = Grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == button);
            // CurrentCell is set as well as the event's indexes, so a handler that reads the
            // current row instead sees the same user.
            Grid.CurrentCell = row.Cells[column.Index];
            return Ui.Messages(() => Ui.Call(form, "PostData_CellContentClick", Grid, new DataGridViewCellEventArgs(column.Index, row.Index)));
        }

        [Fact]
        public void ListShowsStatesHidesColumnsAndAddsButtons()
        {
            Assert.Equal(new[] { "li/停用", "admin/启用" }, Listed());
            Assert.Equal(new[] { "用户名", "密码", "启用状态", "用户启用日期", "用户截止日期", "使用时间设定", "删除", "用户详情/修改" },
                Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));

            // 点列头的文字（行号 -1）：不打开、不删除任何用户
            Assert.Empty(Ui.Messages(() => Ui.Call(form, "PostData_CellContentClick", Grid, new DataGridViewCellEventArgs(1, -1))));
            // A click with row index -1 is a header click; it opens nothing and leaves both users
            // listed.
            Assert.Equal(new[] { "li/停用", "admin/启用" }, Listed());
        }

        [Fact]
        public void RegistAddsAUser()
        {
            Ui.Click(form);
            // Regist is opened without blocking, so it can be found among the open forms. Single()
            // fails if zero or two windows are open.
            Regist regist = Application.OpenForms.OfType<Regist>().Single();
            Ui.Get<TextBox>(regist, "txtName").Text = "wang";
            Ui.Get<TextBox>(regist, "txtPwd").Text = "456";
            Ui.Get<ComboBox>(regist, "cmbXYBZ").SelectedItem = "停用";
            Ui.Get<DateTimePicker>(regist, "dtpEnd").Value = new DateTime(2030, 6, 30);
            Ui.Get<TextBox>(regist, "txtQQ").Text = "10001";
            // The remark contains a single quote, and the test checks that it is stored as typed.
            Ui.Get<TextBox>(regist, "txtRemark").Text = "Wang's";
            Assert.Equal(new[] { "保存成功" }, Ui.Messages(() => Ui.Click(regist)));

            DataRow user = User("wang");
            // Choosing 停用 stores "N", and the chosen end date is stored unchanged.
            Assert.Equal(new object[] { "456", "N", new DateTime(2030, 6, 30), "10001", "Wang's" }, new[] { user["Pwd"], user["XYBZ"], user["EndTime"], user["QQ"], user["Remark"] });
            Assert.Equal(new[] { "wang/停用", "li/停用", "admin/启用" }, Listed());
        }

        [Fact]
        public void RegistShowsAndChangesAUser()
        {
            Press("li", "用户详情/修改");
            Regist regist = Application.OpenForms.OfType<Regist>().Single();
            Assert.Equal("123", Ui.Get<TextBox>(regist, "txtPwd").Text);
            Assert.Equal("停用", Ui.Get<ComboBox>(regist, "cmbXYBZ").Text);
            Assert.Equal(new DateTime(2020, 1, 1), Ui.Get<DateTimePicker>(regist, "dtpStart").Value);
            Assert.Equal("2", Ui.Get<TextBox>(regist, "txtRoleID").Text);

            // Renaming li to liu updates the same user instead of adding one: li is gone, and the
            // list still has only two rows.
            Ui.Get<TextBox>(regist, "txtName").Text = "liu";
            Ui.Get<ComboBox>(regist, "cmbXYBZ").SelectedItem = "启用";
            Ui.Get<TextBox>(regist, "txtRemark").Text = "Liu's";
            Assert.Equal(new[] { "保存成功" }, Ui.Messages(() => Ui.Click(regist)));
            Assert.Null(User("li"));
            // Password and end time keep their loaded values, while 启用 is saved as "Y".
            Assert.Equal(new object[] { "123", "Y", new DateTime(2020, 12, 31), "Liu's" }, new[] { User("liu")["Pwd"], User("liu")["XYBZ"], User("liu")["EndTime"], User("liu")["Remark"] });
            Assert.Equal(new[] { "liu/启用", "admin/启用" }, Listed());
        }

        [Fact]
        public void EditUserSetsTheTimes()
        {
            Press("li", "使用时间设定");
            EditUser edit = Application.OpenForms.OfType<EditUser>().Single();
            Assert.Equal(new DateTime(2020, 12, 31), Ui.Get<DateTimePicker>(edit, "dtpEnd").Value);
            Ui.Get<DateTimePicker>(edit, "dtpStart").Value = new DateTime(2021, 3, 1);
            Ui.Get<DateTimePicker>(edit, "dtpEnd").Value = new DateTime(2022, 2, 28);
            Assert.Equal(new[] { "保存成功" }, Ui.Messages(() => Ui.Click(edit)));
            // Saving the times leaves the enable flag at "N", so this form changes only the dates.
            Assert.Equal(new object[] { new DateTime(2021, 3, 1), new DateTime(2022, 2, 28), "N" }, new[] { User("li")["StartTime"], User("li")["EndTime"], User("li")["XYBZ"] });
            // li is the first grid row, so the grid is refreshed with the new end date after
            // saving.
            Assert.Equal(new DateTime(2022, 2, 28), Grid.Rows[0].Cells["用户截止日期"].Value);
        }

        [Fact]
        public void DeleteRemovesAUserButNotTheSuperAdministrator()
        {
            Assert.Equal(new[] { "删除成功" }, Press("li", "删除"));
            Assert.Null(User("li"));
            Assert.Equal(new[] { "admin/启用" }, Listed());

            // The super administrator is refused with a message and the row stays in the table.
            Assert.Equal(new[] { "该用户为超级管理员不允许删除" }, Press("admin", "删除"));
            Assert.NotNull(User("admin"));
        }
    }
}
