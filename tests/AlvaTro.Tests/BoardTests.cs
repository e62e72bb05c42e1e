/*
 * Drives the PK10KBGN_NS board through its controls. Each test gets a fresh form over the six
 * draws that Ui.LoadDraws stores, sets the period count, clicks, and compares dataGridView1 row by
 * row. Board joins the requested cells of each row with commas, so an empty cell shows up as
 * nothing after a comma.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlvaTro.Tests
{
    // pk10看板，六期开奖见 Ui.Draws（最新的在前）
    public class BoardTests : IDisposable
    {
        PK10KBGN_NS form = new PK10KBGN_NS();

        public BoardTests()
        {
            // The field initializer has already built the form, so it can only pick up these draws
            // when Show runs; label2 is checked before any click.
            Ui.LoadDraws();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        string[] Board(params string[] columns)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", columns.Select(c => r.Cells[c].Value))).ToArray();
        }

        [Fact]
        public void OpensWithTheLatestDrawAndAnalysesTheChosenCount()
        {
            Assert.Equal(Ui.Draws[0], Ui.Get<Label>(form, "label2").Text);
            Assert.Equal(new[] { "1,1-10", "2,2-9", "3,3-8", "4,4-7", "5,5-6" }, Board("序号", "类型"));

            // 最新三期。以 1-10 为例，各期 |第1名+第10名-10| 为 02、07、01：
            // 单（第1、3、5、7、9名）：第三期含上一期的 07，计 1；双：第二期含 02，第三期不含 07，计 0；
            // 大（第6至10名）：第二期含 02，第三期含 07，计 2；小（第1至5名）：都不含，计 0；
            // 顺逆：第一期差为负看大，第二期含 02 为顺，差为正看小，第三期不含 07 为逆：顺 0，逆 1
            Ui.Get<TextBox>(form, "Pinput").Text = "3";
            Ui.Click(form);
            Assert.Equal(new[] { "1,0,2,0,0,1", "0,2,2,0,0,3", "2,0,0,2,0,3", "2,0,2,0,0,3", "2,0,0,1,1,0" },
                Board("单", "双", "大", "小", "顺", "逆"));

            // 选 30 期时按全部六期分析
            Ui.Get<TextBox>(form, "Pinput").Text = "";
            Ui.Get<RadioButton>(form, "radioButton15").Checked = true;
            Ui.Click(form);
            // With only six draws stored, a count of 30 analyses all six; only the 1-10 row is
            // checked.
            Assert.Equal("1,0,0,1,0,1", Board("单", "双", "大", "小", "顺", "逆")[0]);
        }

        [Fact]
        public void AsksForACountWhenNoneIsChosen()
        {
            Assert.Equal(new[] { "请在分析之前，选择或输入分析的期数" }, Ui.Messages(() => Ui.Click(form)));
            // After the refusal the five type rows remain, with the 单 cell still empty.
            Assert.Equal(new[] { "1,1-10,", "2,2-9,", "3,3-8,", "4,4-7,", "5,5-6," }, Board("序号", "类型", "单"));
        }
    }
}
