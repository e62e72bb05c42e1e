/*
 * Drives the GetData chart form against six known draws (Ui.Draws) and checks three result boxes,
 * zooming, dragging and double-click lookup. It also checks the count box on GetData and
 * PK10KBGN_NS. Each test first rewrites the PK10Model table, then shows a fresh form, clicks
 * through private handlers by reflection and reads the boxes back. Message boxes raised inside a
 * handler are collected and closed by Ui.Messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlvaTro.Model;
using Xunit;

namespace AlvaTro.Tests
{
    // PK10走势图。六期开奖（Ui.Draws，最新的在前）按 label1 的规则：上一期第一名减第十名，
    // 差为正看下一期前五名、为负看后五名里有没有这个差值。最早一期没有上一期，前五期：中 中 不中 中 不中
    public class GetDataTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets its own form
        /// and a freshly reloaded table.
        /// </summary>
        GetData form = new GetData();

        public GetDataTests()
        {
            // The draws are rewritten before the form is shown, so anything the form reads from
            // the table is the six known draws.
            Ui.LoadDraws();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        string[] Results()
        {
            // For the five scored outcomes hit, hit, miss, hit, miss the boxes read "3/2" (three
            // hits over two misses), "2" and "1", which fit the longest hit run and the longest
            // miss run.
            return new[] { Ui.Get<TextBox>(form, "txt_ykbl").Text, Ui.Get<TextBox>(form, "txt_zdlz").Text, Ui.Get<TextBox>(form, "txt_zdbz").Text };
        }

        [Fact]
        public void AnalyseFillsResultsForTheChosenOrTypedCount()
        {
            Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
            Ui.Click(form);
            Assert.NotNull(Ui.Get<PictureBox>(form, "ImagePanel").Image);
            Assert.Equal(new[] { "3/2", "2", "1" }, Results());

            // 有自输入的情况以自输入为准：最新四期 中 中 不中 中
            Ui.Get<TextBox>(form, "Pinput").Text = "4";
            // radioButton1 stays checked here, so the change in results comes only from the typed
            // count of four.
            Ui.Click(form);
            Assert.Equal(new[] { "3/1", "2", "1" }, Results());
        }

        [Fact]
        public void WheelZoomsDragMovesAndDoubleClickShowsTheDraw()
        {
            Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
            Ui.Click(form);
            PictureBox panel = Ui.Get<PictureBox>(form, "ImagePanel");
            List<PK10Model> points = Ui.Get<List<PK10Model>>(form, "ForPointList");

            // The double-click event carries coordinates 0,0, so the handler can only find the
            // point from the cursor. Placing the cursor two pixels right of the second-newest
            // point checks that a near miss still selects that draw.
            Cursor.Position = panel.PointToScreen(new Point(points[1].PontX + 2, points[1].PontY));
            Assert.Equal(new[] { Ui.Draws[1] }, Ui.Messages(() => Ui.Call(form, "ImagePanel_MouseDoubleClick", panel, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));

            // The wheel handler is hooked to the form, not the picture box. A delta of 120 is one
            // notch.
            Ui.Call(form, "panel1_MouseWheel", form, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(594, panel.Image.Width);
            Ui.Call(form, "panel1_MouseWheel", form, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(534, panel.Image.Width);
            // Zooming only redraws the chart; the three results stay as they were.
            Assert.Equal(new[] { "3/2", "2", "1" }, Results());

            // 向右拖 30 像素：最新一期（中，黑点）跟着移动
            Ui.Call(form, "ImagePanel_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            Ui.Call(form, "ImagePanel_MouseMove_1", panel, new MouseEventArgs(MouseButtons.Left, 0, 130, 100, 0));
            Ui.Call(form, "ImagePanel_MouseUp", panel, new MouseEventArgs(MouseButtons.Left, 1, 130, 100, 0));
            // The 30-pixel drag plus 3 pixels into the dot lands on the newest point's black
            // marker at its shifted place, measured from the coordinates stored before the drag.
            Assert.Equal(Color.Black.ToArgb(), ((Bitmap)panel.Image).GetPixel(points[0].PontX + 33, points[0].PontY + 3).ToArgb());
            Assert.Equal(new[] { "3/2", "2", "1" }, Results());

            // 一直缩小：宽度停在 10，不出错；换下的图表已释放
            Image shown = panel.Image;
            // Sixty notches out is enough to reach the smallest width.
            for (int i = 0; i < 60; i++)
            {
                Ui.Call(form, "panel1_MouseWheel", form, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            }
            Assert.Equal(10, panel.Image.Width);
            Assert.Throws<ArgumentException>(() => shown.Width);
        }

        [Fact]
        public void CountBoxTakesDigitsOnlyAndClearsItsPromptOnBothScreens()
        {
            foreach (Form screen in new Form[] { form, new PK10KBGN_NS() })
            {
                TextBox box = Ui.Get<TextBox>(screen, "Pinput");
                Assert.Equal("自输入", box.Text);
                // The two screens give the mouse-down handler different names but expect the same
                // behaviour.
                Ui.Call(screen, screen is GetData ? "textBox1_MouseDown" : "Pinput_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal("", box.Text);
                foreach (char key in "a7\b")
                {
                    var press = new KeyPressEventArgs(key);
                    Ui.Call(screen, "TextBox_KeyPress", box, press);
                    // Only the letter is marked handled and so rejected; the digit and backspace
                    // ('\b') pass through.
                    Assert.Equal(key == 'a', press.Handled);
                }
            }
        }
    }
}
