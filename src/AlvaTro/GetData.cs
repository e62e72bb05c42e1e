/*
 * Loads recent race draws, scores each draw against the draw before it, and draws the result as a
 * zoomable, draggable trend chart with hit and miss statistics. button1_Click resets the view,
 * fetches rows into dt and calls Drowing; the mouse wheel and dragging change the size and offset
 * fields and call Drowing again, which reuses dt without fetching. Drowing reads the period count,
 * and ParseAndDraw turns dt into PKList, scores it, and packs the results as delimited strings
 * into the single item of SlnList. DrawImage then has getBitMapFile render that item and shows the
 * counters, then resets them so the next redraw can score again from scratch.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using System.Data;
using AlvaTro.Model;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Mail;
using SyroDex;
namespace AlvaTro
{
    public partial class GetData : Form
    {
        /// <summary>
        /// The controls must exist before GetData_Load and the handlers touch them, so
        /// InitializeComponent has to run first.
        /// </summary>
        public GetData()
        {
            InitializeComponent();
        }
        #region Textbox仅输入数字
        //判断仅输入数字
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //e.KeyChar==8为退格键的ASCII字符
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                //不输入数字
                e.Handled = true;
            }
        }
        #endregion
        /// <summary>
        /// Comma-joined period numbers of the scored draws. It starts as null and is reset to a
        /// single space after each pack, so a later run's first entry carries a leading space.
        /// </summary>
        string SlnName;
        /// <summary>
        /// Comma-joined running Flag values, one per scored draw; getBitMapFile turns each into a
        /// point height.
        /// </summary>
        string SlnData;
        /// <summary>
        /// One "0" (hit) or "1" (miss) per scored draw, in the same order as SlnData.
        /// </summary>
        string Isrise;
        string For_number;
        string For_Date;
        /// <summary>
        /// A one-item ListView that only carries the packed strings from ParseAndDraw to
        /// getBitMapFile; it is rebuilt on each successful pack.
        /// </summary>
        ListView SlnList;
        //Y轴 开基数 
        int Y_GET = 0;
        //B开基数 
        int B_GET = 0;
        //LXZJ_Flag 连续中奖计数
        int LXZJ = 0;
        //LXNZJ_Flag连续不中奖计数
        int LXNZJ = 0;
        //LXZJ_Flag 连续中奖计数
        int LXZJ_Flag = 0;
        //LXNZJ_Flag连续不中奖计数
        int LXNZJ_Flag = 0;
        //上下 
        int YZDW = 0;
        //左右 
        int XZDW = 0;
        //上下 
        int YZDW1 = 0;
        //左右 
        int XZDW1 = 0;
        //0放大 1缩小 3移动
        int GUNLTYPE = 3;
        //图表宽度
        int thiswidth = 0;
        //图表高度
        int thisheight = 0;
        //记录原始 移动图标
        Point Inizbz = new Point();
        //随机种子
        Random rnd = new Random();
        //消息验证数据集合
        List<PK10Model> ContenNo = new List<PK10Model>();
        //消息验证数据集合
        List<PK10Model> ForPointList = new List<PK10Model>();
        //图片源
        Bitmap img;
        //开始坐标 为了获取鼠标中键位置
        Point mousePos;
        //赛车数据
        DataTable dt = new DataTable();
        //X宽度
        int MaxX = 540;
        //Y宽度
        int MaxY = 540;

            //期数
            int Z_No = 0; 

        //当前开始的位置
        int Flag = 0;
        /// <summary>
        /// Parsed draws in dt row order. Scoring treats the entry at index+1 as the draw before the
        /// one at index.
        /// </summary>
        List<PK10Model> PKList = new List<PK10Model>();

        #region 按钮执行事件

        /// <summary>
        /// Starts a fresh analysis. It clears the pan offsets, makes the chart square at the
        /// current width, fetches the data and renders it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            #region 初始化
            XZDW = 0;
            XZDW1 = 0;
            YZDW = 0;
            YZDW1 = 0;
            GUNLTYPE = 0;
            // Inizbz.Y takes this height, and Drowing reads it to place the baseline. With the
            // start-up width of 540, Flag becomes 540*11/21-5 = 277 before any drag.
            thisheight = thiswidth;
            Inizbz.Y = this.thisheight;
            dt.Clear();
            #endregion
            //重新获取当前开始的位置
            Flag = MaxY / 2 - 15;
            if (Inizbz.Y != 0)
            {
                Flag = Inizbz.Y * 11 / 21 - 5 + YZDW;
            }
            #region 获取选择的期数 30 50 100 200 300
            // If no radio button is checked and Pinput still shows its placeholder, the count
            // stays 0. Only one row is then fetched, and ParseAndDraw skips a single line, so
            // nothing is drawn.
            string Opendata = "0";
            foreach (Control C in this.groupBox3.Controls)
            {
                 if(C is RadioButton)
                 {
                     if (((RadioButton)C).Checked)
                     {
                         Opendata = C.Text;
                     }
                 }

            }
            #endregion

            #region 开奖数据计算
            ForPointList.Clear();
            int Mill = Convert.ToInt32(Opendata);
            // A typed count replaces the radio choice, as label7 tells the user. The placeholder
            // text counts as no input, and TextBox_KeyPress lets only digits into the box.
            if (Pinput.Text != "自输入"&&!string.IsNullOrEmpty(Pinput.Text))
            {
                Mill = Convert.ToInt32(Pinput.Text);
            }
            Z_No = Mill;
            MysqlHelper bll = new MysqlHelper();
            //多取一期：最早一期的差值用来判断它的下一期
            dt = bll.getResultset_Cout("PK10Model", "*", "", "time", Z_No + 1);
            #endregion
            // Drowing computes Flag and Z_No again the same way, then parses and draws from the dt
            // fetched above.
            Drowing();
        }
        //循环绘制图片显示到图表列
        public void Drowing()
        {

            //重新获取当前开始的位置
            Flag = MaxY / 2 - 15;
            if (Inizbz.Y != 0)
            {
                Flag = Inizbz.Y * 11 / 21 - 5 + YZDW;
            }
            #region 获取选择的期数 30 50 100 200 300
            // The period count is read again on every redraw because DrawImage resets Z_No to 0
            // after each render.
            string Opendata = "0";
            foreach (Control C in this.groupBox3.Controls)
            {
                if (C is RadioButton)
                {
                    if (((RadioButton)C).Checked)
                    {
                        Opendata = C.Text;
                    }
                }

            }
            #endregion

            #region 开奖数据计算
            // ForPointList is rebuilt by getBitMapFile on every render, so clearing it here keeps
            // the double-click lookup in step with the chart on screen.
            ForPointList.Clear();
            int Mill = Convert.ToInt32(Opendata);
            if (Pinput.Text != "自输入"&&!string.IsNullOrEmpty(Pinput.Text))
            {
                Mill = Convert.ToInt32(Pinput.Text);
            }
            Z_No = Mill;
            PK10data("");


            #endregion
        }

        //重新加载图表
        private void DrawImage()
        {
            #region 获取目前的类型 0=放大 1=缩小 3=移动
            // The old image is disposed only after the new one is set on the PictureBox, so the
            // control never holds a disposed bitmap.
            Image old = ImagePanel.Image;
            ImagePanel.Image = getBitMapFile(thiswidth, thisheight, GUNLTYPE);
            //释放上一张图表
            if (old != null) old.Dispose();

            #endregion

            #region 显示结果
            // Shown as hits/misses, for example "18/12" for 30 scored draws.
            string StrResult = Y_GET.ToString() + "/" + B_GET.ToString();
            txt_ykbl.Text = StrResult;
            // The counters are zeroed here because every zoom or drag scores all of dt again;
            // without the reset the totals would grow with each redraw.
            Y_GET = 0;
            B_GET = 0;

            //最大连续中奖
            txt_zdlz.Text = LXZJ.ToString();
            txt_zdbz.Text = LXNZJ.ToString();
            //最大连续不中奖
            LXZJ_Flag = 0;
            LXNZJ_Flag = 0;
            LXZJ = 0;
            LXNZJ = 0;
            #endregion
            #region 初始化对象
            Z_No = 0;
            Isrise = "";
            For_number = "";
            For_Date = "";
            PKList.Clear();
            #endregion
        }




        //解析并绘制图表
        public void PK10data(string Data)
        {
            ParseAndDraw(Data);
        }

        private void ParseAndDraw(string data)
        {
            // Each row's InnerHtml becomes one line. The lines are then joined with "$" and split
            // again, so an empty table yields one empty element.
            string DataString = string.Empty;
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    DataString += item["InnerHtml"] + "\r\n";
                }
            }

            #region 获取所有号码数据集
            string Contens = DataString.Replace("\r\n", "$");
            Contens = Contens.TrimEnd('$');
            string[] Key_Conten = Contens.Split('$');
            //获取PK10数据
            for (int i = 0; i < Key_Conten.Length; i++)
            {
                // Lines containing "期号" are skipped as headers. With one line or fewer nothing is
                // parsed, which covers an empty dt.
                if (!Key_Conten[i].Contains("期号")&&Key_Conten.Length>1)
                {
                    // The template strings only give lengths: each line must end with a
                    // 19-character time followed by the 29-character ten-number result, and
                    // whatever comes before them is the period number. A shorter line makes
                    // Substring throw.
                    string Number = Key_Conten[i].Substring(Key_Conten[i].Length - "01,06,02,09,05,03,10,07,04,08".Length, "01,06,02,09,05,03,10,07,04,08".Length);
                    string Time = Key_Conten[i].Substring(Key_Conten[i].Length - "01,06,02,09,05,03,10,07,04,08".Length - "2028-08-10 10:05:15".Length, "2028-08-10 10:05:15".Length);
                    string No = Key_Conten[i].Substring(0, Key_Conten[i].Length - "01,06,02,09,05,03,10,07,04,08".Length - "2028-08-10 10:05:15".Length);
                    PK10Model mPK10 = new PK10Model();
                    mPK10.Time = Time;
                    mPK10.Number = Number;
                    mPK10.No = No;

                PKList.Add(mPK10);
                }
            }
            #endregion




            #region  筛选符合数据并合成字符串
            //清除原来的集合
            if (PKList.Count > 1)
            {
                ContenNo = new List<PK10Model>();
                // The count is capped at one less than the number of parsed draws, so every scored
                // draw still has an entry at index+1 to compare with. For example, 31 rows allow
                // at most 30 scored draws.
                if (this.Z_No > PKList.Count - 1)
                {
                    this.Z_No = PKList.Count - 1;
                }
                for (int i = 0; i < this.Z_No; i++)
                {
                    ContenNo.Add(PKList[i]);
                }
                foreach (PK10Model Model in ContenNo)
                {
                    //区分开奖结果
                    if (Model.Number.Length == 29)
                    {
                         // Left covers the first five numbers plus a trailing comma (15
                         // characters), and Right covers the last five numbers (14 characters).
                         string Left = Model.Number.Substring(0, 15);
                         string Right = Model.Number.Substring(15, Model.Number.Length - 15);
                        //获取 上一期 最大数减去最小数的结果，判断本期
                       PK10Model Last = PKList[PKList.IndexOf(Model) + 1];
                       string left= Last.Number.Substring(0,2);
                       string Right_ = Last.Number.Substring(Last.Number.Length - 2, 2);
                       // The first number minus the tenth number of the earlier draw can only lie
                       // between -9 and 9. A single digit with "0" in front therefore matches the
                       // two-digit format. Since each number is two digits between commas,
                       // Contains matches only a whole number.
                       int RLone = int.Parse(left) - int.Parse(Right_);
                        //判断结果
                        string IsOneNO = string.Empty;
                        //判断左边数据 lEFT
                        if (RLone > 0)
                        {
                            // Label1's example works the other way round. In 6 9 4 8 3 5 1 7 2 10,
                            // 6-10 = -4, so the next draw is a hit only if "04" is among its last
                            // five numbers.
                            IsOneNO = "0" + RLone.ToString();
                            if (Left.Contains(IsOneNO))
                            {
                                // A hit raises the line by 20 and a miss lowers it by 20. SlnData
                                // keeps the running Flag value, not the single step.
                                Flag += 20;
                                SlnData = SlnData +Flag+ ",";
                                SlnName += Model.No + ",";
                                Y_GET++;
                                LXZJ_Flag += 1;
                                Isrise += "0" + ",";
                                For_number = For_number + Model.Number + ",";
                                For_Date = For_Date + Model.Time + ",";
                                // A hit ends any run of misses, so the run just finished is
                                // compared with the longest miss run and the counter restarts.
                                if (LXNZJ_Flag != 0)
                                {
                                    if (LXNZJ_Flag > LXNZJ)
                                    {
                                        LXNZJ = LXNZJ_Flag;
                                    }
                                    LXNZJ_Flag = 0;
                                }
                            }
                            else
                            {
                                Flag -= 20;
                                SlnData = SlnData +Flag+ ",";
                                SlnName += Model.No + ",";
                                B_GET++;
                                LXNZJ_Flag += 1;
                                Isrise += "1" + ",";
                                For_number = For_number + Model.Number + ",";
                                For_Date = For_Date + Model.Time + ",";
                                // A miss ends any run of hits in the same way. Together with the
                                // branch above, exactly one of the two run counters is nonzero
                                // after each scored draw.
                                if (LXZJ_Flag != 0)
                                {
                                    if (LXZJ_Flag > LXZJ)
                                    {
                                        LXZJ = LXZJ_Flag;
                                    }
                                    LXZJ_Flag = 0;
                                }
                            }
                        }
                        //判断右边数据 Right
                        if (RLone < 0)
                        {
                            // When the difference is zero, or a number string is not 29 characters
                            // long, neither branch runs. That draw then adds no entry to any of
                            // the packed strings.
                            IsOneNO = "0" + (-RLone).ToString();
                            if (Right.Contains(IsOneNO))
                            {
                                Flag += 20;
                                SlnData = SlnData +Flag+ ",";
                                SlnName += Model.No + ",";
                                Y_GET++;
                                LXZJ_Flag += 1;
                                Isrise += "0" + ",";
                                For_number = For_number + Model.Number + ",";
                                For_Date = For_Date + Model.Time + ",";
                                if (LXNZJ_Flag != 0)
                                {
                                    if (LXNZJ_Flag > LXNZJ)
                                    {
                                        LXNZJ = LXNZJ_Flag;
                                    }
                                    LXNZJ_Flag = 0;
                                }
                            }
                            else
                            {
                                Flag -= 20;
                                SlnData = SlnData +Flag+ ",";
                                SlnName += Model.No + ",";
                                B_GET++;
                                LXNZJ_Flag += 1;
                                Isrise += "1" + ",";
                                For_number = For_number + Model.Number + ",";
                                For_Date = For_Date + Model.Time + ",";
                                if (LXZJ_Flag != 0)
                                {
                                    if (LXZJ_Flag > LXZJ)
                                    {
                                        LXZJ = LXZJ_Flag;
                                    }
                                    LXZJ_Flag = 0;
                                }
                            }
                        }
                    }

                }
                //最后一段连续中奖/不中奖也要计入
                LXZJ = Math.Max(LXZJ, LXZJ_Flag);
                // The runs in progress when the loop ends were never compared inside it. For
                // example, hits H H M H H H would leave LXZJ at 2 without this step instead of 3.
                LXNZJ = Math.Max(LXNZJ, LXNZJ_Flag);
                SlnName = SlnName.TrimEnd(',');
                SlnData = SlnData.TrimEnd(',');

                

                //清除掉空格，无用的数据的集合
                string[] storeArray = SlnData.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                //记录数据是否合法
                bool istrue = true;
                //如果数组存在
                if (storeArray.Length > 0)
                {
                    //验证数据是否合法
                    for (int i = 0; i < storeArray.Length; i++)
                    {
                        //判断是否有无用数据
                        if (storeArray[i].Trim() == " ")
                        {
                            istrue = false;
                            break;
                        }
                    }
                }
                else
                {
                    // No scored draws means SlnData is empty, so nothing is packed and the user
                    // gets the message instead.
                    istrue = false;
                }
                //朝ListView里面添加值
                if (istrue)
                {
                    //添加新的值到对应的LISTVIEW
                    SlnList = new ListView();
                    //添加的值
                    ListViewItem Lvitem = new ListViewItem(SlnName);
                    //ListViewItem 的subItem值即数组
                    string subitemarray = SlnData.TrimEnd(',') + "$" + Isrise.TrimEnd(',') + "$" + For_number.TrimEnd(',') + "$" + For_Date.TrimEnd(',') + "$";
                    // The packed layout is heights$flags$numbers$times$. getBitMapFile splits it
                    // on "$" in that order, and the names stay in the item's text.
                    Lvitem.SubItems.Add(subitemarray);
                    SlnList.Items.Add(Lvitem);
                    // The strings are reset here, not in DrawImage, because they must survive
                    // until packed. Isrise and the two For_ strings are cleared later in
                    // DrawImage.
                    SlnName = " ";
                    SlnData = " ";
                }
                else
                {
                    MessageBox.Show("请确定数据的合法性! ");
                }

            #endregion

                //获取图表显示到列表上
                DrawImage();
            }
        }
        #endregion

        #region 窗体加载事件
        /// <summary>
        /// Sets the starting chart size of 540 by 390 (540-150) and the first baseline of 390/2-15
        /// = 180. It also puts the rule the scoring applies into label1.
        /// </summary>
        private void GetData_Load(object sender, EventArgs e)
        {
            label1.Text = "  前1的数字减去第十名的数字，得出去的差值，如果前1名大于最后一名，那么下期就买前5名的差值\r\n"+
                          "  如果前1名小于最后一名，那么就买后5名差\r\n"+
                          "值。比如一组号码，  6 9 4 8 3 5 1 7 2 10 ，那么  6-10 = -4  那么6比10小，买 后5名，4 。 "+
                          "那么下一把如果后面5个号码里有4就中，没有就不中。";
            this.txt_ykbl.Focus();
            // The wheel handler is attached to the form, so it zooms wherever the form has focus.
            this.MouseWheel += new MouseEventHandler(panel1_MouseWheel);
            MaxY = MaxY - 150;
            Flag = MaxY / 2 - 15;
            thiswidth = MaxX;
            thisheight = this.MaxY;
        }

        /// <summary>
        /// 鼠标滑轮滑上滑下滚动择放图表
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            // This bitmap is never drawn on. getBitMapFile disposes it because it is not the
            // displayed image.
            img = new Bitmap(MaxX, MaxY);
            if (e.Delta > 0)
            {
                GUNLTYPE = 0;
                // The height is derived from the new width, not the old height. For example, 540
                // becomes a width of 594 and a height of 653.
                thiswidth = (int)(thiswidth * 1.1);
                thisheight = (int)(thiswidth * 1.1);
                Inizbz.Y = this.thisheight;
                this.Drowing();

            }
            else
            {
                GUNLTYPE = 1;
                //不小于10：为0时无法建图，小于10时放大不回来
                thiswidth = Math.Max((int)(thiswidth * 0.9), 10);
                thisheight = (int)(thiswidth * 0.9);
                Inizbz.Y = this.thisheight;
                this.Drowing();
            }

        }
        #endregion
        /// <summary>
        /// Returns the hand cursor when p lies inside a rectangle the size of ImagePanel, shifted
        /// 10 pixels up and left of its location; otherwise it returns null.
        /// </summary>
        public Cursor GetHitTest(Point p)
        {
            Rectangle r = new Rectangle(this.ImagePanel.Location.X - 10, ImagePanel.Location.Y - 10, ImagePanel.Width, ImagePanel.Height);
            if (r.Contains(p))
            {
                return Cursors.Hand;
            }
            return null;
        }



        //加载走势图片
        private Bitmap getBitMapFile(int width, int height, int type)
        {

            //释放滚轮时新建而未显示的图片
            if (img != null && img != ImagePanel.Image) img.Dispose();
            img = new Bitmap(width, height);
            //生成Graphics类上的GDI+绘图图面
            Graphics g = Graphics.FromImage(img);

            //创建一个绘图区域图像的宽与高
            MaxX = width;
            // MaxX and MaxY follow the rendered size, so the point spacing, the axis ticks and the
            // next baseline all use the current zoom.
            MaxY = height;
            ArrayList arrList = new ArrayList();

            int l = 0;

            for (l = 0; l < this.SlnList.Items.Count; l++)
            {
                string SlnName2 = SlnList.Items[l].SubItems[0].Text;
                // With RemoveEmptyEntries the trailing "$" leaves exactly four parts when none of
                // them is empty.
                string[] subitemarray = SlnList.Items[l].SubItems[1].Text.Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries);


                //或取本站当前数据
                string[] Data = subitemarray[0].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                string[] IsBlue = subitemarray[1].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                string[] Numberdata = subitemarray[2].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                string[] Numberdatatime = subitemarray[3].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                string[] NONO = SlnName2.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                //通过500/ThisMin的数据类求出 X ，得到执行绘画的位点
                PointF[] points = new PointF[Z_No];
                //Y轴
                for (int i = 0; i < Z_No; i++) { points[i] = new PointF(MaxX * i / Z_No + 20, MaxY - Convert.ToSingle(Data[i])); }
                Pen p = new Pen(Color.FromArgb(34, 34, 34), 1);
                for (int i = 0; i < Z_No; i++)
                {
                    PK10Model Model = new PK10Model();
                    //X轴
                    if (i != Z_No - 1)
                    {
                        int x1 = (int)points[i].X + XZDW;
                        // YZDW is added twice because Flag already includes +YZDW, which lifts
                        // Data and lowers the point by that amount. The net shift of each point
                        // therefore equals the axis's single YZDW.
                        int y1 = (int)points[i].Y + YZDW + YZDW;
                        int x2 = (int)points[i + 1].X + XZDW;
                        int y2 = (int)points[i + 1].Y + YZDW + YZDW;
                        g.DrawLine(p, new Point(x1, y1), new Point(x2, y2));
                    }
                    //获取本站时间
                    Model.Time = Numberdatatime[i];
                    //获取本期的 期数 NONO
                    Model.No = NONO[i];
                    //得出 开奖 号码
                    Model.Number = string.Join(",", Numberdata, i * 10, 10);
                    // The stored position leaves out the drag offset XZDW.
                    Model.PontX = (int)points[i].X - 4;
                    Model.PontY = (int)points[i].Y - 4;
                    ForPointList.Add(Model);
                    int x3 = (int)points[i].X - 4 + XZDW;
                    int y3 = (int)points[i].Y - 4 + YZDW + YZDW;
                    //在折线点上绘制小圆点
                    Rectangle r1 = new Rectangle(x3, y3, 7, 7);
                    //中奖 颜色 为黑色
                    if (IsBlue[i] == "0")
                    {
                        using (SolidBrush b = new SolidBrush(Color.FromArgb(0, 0, 0))) g.FillEllipse(b, r1);
                    }
                    //未中奖 颜色 为红色
                    if (IsBlue[i] == "1")
                    {
                        using (SolidBrush b = new SolidBrush(Color.FromArgb(250, 0, 0))) g.FillEllipse(b, r1);
                    }

                }
                p.Dispose();
            }
            Point StarPoint = new Point(20 + XZDW, MaxY + YZDW);
            Point EndPoint = new Point(20 + XZDW, YZDW);
            g.DrawLine(Pens.Black, StarPoint, EndPoint);

            // Draws 21 ticks spaced MaxY/21 apart, with labels from -20 at the bottom (l=21) to 20
            // at the top (l=1). Only the zero tick at l=11 runs across the full width.
            for (l = 21; l > 0; l--)
            {

                int key = (11 - l) * 2;

                Point Directstartpic = new Point(20 + XZDW, MaxY * l / 21 - 5 + YZDW);
                Point Directendpic = new Point(25 + XZDW, MaxY * l / 21 - 5 + YZDW);
                if (l == 11)
                {
                    Directendpic = new Point(MaxX + XZDW, MaxY * l / 21 - 5 + YZDW);
                }
                using (Font font = new Font("宋体 ", 8)) g.DrawString( key.ToString(), font, Brushes.Black, new Point(0 + XZDW, MaxY * l / 21 - 13 + YZDW));
                g.DrawLine(Pens.Black, Directstartpic, Directendpic);

            }
            g.TranslateTransform(100, 50);
            g.Dispose();
            return img;
        }


        private void ImagePanel_MouseHover(object sender, EventArgs e)
        {
            // Only the X position is compared, within 10 pixels either side. Every point in that
            // band gets its own message box.
            Point pic = ImagePanel.PointToClient(Control.MousePosition);
            int starx = pic.X - 10;
            int endx = pic.X + 10;

            foreach (PK10Model M in ForPointList)
            {
                if (starx < M.PontX && M.PontX < endx)
                {
                    MessageBox.Show(M.Number);
                }
            }
        }

        private void ImagePanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The lookup is the same as the hover version, with a message box per point within 10
            // pixels horizontally of the cursor.
            Point pic = ImagePanel.PointToClient(Control.MousePosition);
            int starx = pic.X - 10;
            int endx = pic.X + 10;

            foreach (PK10Model M in ForPointList)
            {
                if (starx < M.PontX && M.PontX < endx)
                {
                    MessageBox.Show(M.Number);
                }
            }
        }

        private void textBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Clears the placeholder on the first click so the digit filter does not leave it
            // mixed with the typed count.
            if (Pinput.Text.Trim() == "自输入")
            {
                this.Pinput.Text = "";
            }
        }
        #region  图片拖拽
        //记录鼠标坐标位置
        private void ImagePanel_MouseDown(object sender, MouseEventArgs e)
        {
            // The start point is relative to ImagePanel, matching e.X and e.Y in the move handler.
            mousePos.X = e.X;
            mousePos.Y = e.Y;
        }


        //移动图片
        private void ImagePanel_MouseMove_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offset is the distance from the press point plus the offset kept from
                // earlier drags. Each move redraws the whole chart from dt.
                XZDW = e.X - mousePos.X + XZDW1;
                YZDW = e.Y - mousePos.Y + YZDW1;
                //移动图片显示出来
                this.ImagePanel.Refresh();
                GUNLTYPE = 3;
                this.Drowing();
            }
        } 

        //松开后记录位置
        private void ImagePanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stores the finished offset so the next drag continues from it instead of jumping
                // back.
                XZDW1 = XZDW;
                YZDW1 = YZDW;
            }
        }
        #endregion
    }
}
