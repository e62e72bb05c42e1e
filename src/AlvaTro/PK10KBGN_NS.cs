/*
 * Loads stored draw records when the form opens and splits each one into an issue, a time and a
 * ten-value number. It also builds a five-row board whose rows pair value slot 1 with 10, 2 with
 * 9, and so on down to 5 with 6. When the analyse button is clicked, the chosen count N selects
 * the first N parsed records. For each row the code walks those records in order, and a value
 * derived from one record is tested against the next. Six run counters per row are written into
 * the shared table dts, which is then rebound to the grid. The Load handler must run first,
 * because it fills PKList and creates the rows that the click handler updates by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AlvaTro.Model;
using SyroDex;

namespace AlvaTro
{
    public partial class PK10KBGN_NS : Form
    {
        /// <summary>
        /// Only the controls are built here; records are read later, in the Load handler.
        /// </summary>
        public PK10KBGN_NS()
        {
            InitializeComponent();
        }

        private string SlnName;
        private string SlnData;
        private string Isrise;
        private string For_number;
        private string For_Date;
        
        private ListView SlnList;

        private int Y_GET = 0;
        private int B_GET = 0;
        private int LXZJ = 0;
        private int LXNZJ = 0;
        private int LXZJ_Flag = 0;
        private int LXNZJ_Flag = 0;
        private int GUNLTYPE = 3;

        private int thiswidth = 0;
        private int thisheight = 0;
        private Random rnd = new Random();

        /// <summary>
        /// Holds the first Z_No entries of PKList for one analysis. It is cleared at the start of
        /// each click, so runs never carry over between clicks.
        /// </summary>
        List<PK10Model> ContenNo = new List<PK10Model>();
        List<PK10Model> ForPointList = new List<PK10Model>();
        List<string> Gxz = new List<string>();
        string Mingci = "0";
        /// <summary>
        /// Receives every split value of the first parsed record during Load.
        /// </summary>
        List<string> DQ_QS = new List<string>();
        /// <summary>
        /// These four lists hold index positions into a record's comma-split values, not the values
        /// themselves. Dan picks slots 1,3,5,7,9 (1-based) and Shuang picks slots 2,4,6,8,10.
        /// </summary>
        List<int> Dan = new List<int>() { 0, 2, 4, 6, 8 };//全单
        List<int> Shuang = new List<int>() { 1, 3, 5, 7, 9 };//全双
        /// <summary>
        /// Da_SN picks the last five slots and Xiao_SN the first five. The Shun/Ni test reuses both
        /// lists and chooses between them by the sign of the previous record's pair difference.
        /// </summary>
        List<int> Da_SN = new List<int>() { 5, 6, 7, 8, 9 };//全大
        List<int> Xiao_SN = new List<int>() { 1, 2, 3, 4, 0 };//全小

        int MaxX = 540;
        int MaxY = 540;
        /// <summary>
        /// Number of records to analyse. Zero means nothing was chosen, and the value is clamped to
        /// PKList.Count before use.
        /// </summary>
        int Z_No = 1;//用于选择分析的期数

        private Bitmap img = null;

        int Flag = 0;

        string PK10url = "http://baidu.lecai.com/lottery/draw/view/557/";

        /// <summary>
        /// Parsed records, in the order the query rows and their lines were read; filled only by
        /// the Load handler.
        /// </summary>
        private List<PK10Model> PKList = new List<PK10Model>();
        #region
        GroupBox groupBox3;
        Label label2;
        Label label1;
        Label label6;
        GroupBox groupBox1;
        DataGridView dataGridView1;
        GroupBox groupBox2;
        Label label3;
        RadioButton radioButton11;
        TextBox Pinput;
        RadioButton radioButton12;
        Button button1;
        RadioButton radioButton13;
        RadioButton radioButton15;
        RadioButton radioButton14;
        
        /// <summary>
        /// Board table. Load replaces it with a five-row table, and the click handler overwrites
        /// its counter columns by row index.
        /// </summary>
        private DataTable dts = new DataTable();
        DataGridViewTextBoxColumn 序号;
        DataGridViewTextBoxColumn 类型;
        DataGridViewTextBoxColumn 单;
        DataGridViewTextBoxColumn 双;
        DataGridViewTextBoxColumn 大;
        DataGridViewTextBoxColumn 小;
        DataGridViewTextBoxColumn 顺;
        DataGridViewTextBoxColumn 逆;
        #endregion

        /// <summary>
        /// Recomputes the six run counters of every board row from the first Z_No records, then
        /// rebinds the grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ContenNo.Clear();
            Z_No = 0;
            #region 获取分析条件
            string radiochecked = "0";
            // If several radio buttons were checked, the last one in Controls order wins; with
            // none checked the count stays "0".
            foreach (Control con in groupBox3.Controls)
            {
                if (con is RadioButton)
                {
                    RadioButton rb = (RadioButton)con;
                    if (rb.Checked)
                    {
                        radiochecked = con.Text;
                    }
                }
            }
            ForPointList.Clear();
            #endregion
            Z_No = Convert.ToInt32(radiochecked);
            // A typed count overrides the radio choice. The placeholder text and an empty box are
            // skipped, so Convert never sees them.
            if (Pinput.Text != "自输入" && !string.IsNullOrEmpty(Pinput.Text))
            {
                Z_No = Convert.ToInt32(Pinput.Text);
            }

            if (Z_No == 0)
            {
                MessageBox.Show("请在分析之前，选择或输入分析的期数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Clamping keeps the copy loop inside PKList. With an empty PKList no records are
                // copied, and the board also has no rows, so nothing is updated.
                if (Z_No > PKList.Count)
                {
                    Z_No = PKList.Count;
                }
                for (int j = 0; j < Z_No; j++)
                {
                    ContenNo.Add(PKList[j]);
                }

                #region

                // pos always equals i. It selects both the board row and the slot pair, slot pos
                // and slot 9-pos.
                int pos = 0;//位置计数
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    int Differ = 0;//不同位置值的差
                    int Dther = 0;//单
                    int Sther = 0;//双
                    int Dter = 0;//大
                    int Xer = 0;//小
                    int NIer = 0;//逆
                    int SHer = 0;//顺
                    #region 循环期号
                    // Each carried value starts as "0", which never equals a two-digit slot value,
                    // so the first record always counts as a miss.
                    string CD = "0";
                    string NI = "0";

                    string SD = "0";
                    string SZU = "0";
                    string NC = "0";

                    // Each record is tested against the value derived from the record before it,
                    // then produces the value for the next record. A miss resets a run to 0, so
                    // after the loop each counter is the length of the run that ends at the last
                    // record.
                    foreach (PK10Model contentitem in ContenNo)
                    {
                        List<string> NumberS1 = new List<string>();
                        NumberS1.AddRange(contentitem.Number.Split(','));
                        List<string> NumberS = new List<string>();
                        for (int j = 0; j < Dan.Count; j++)
                        {
                            NumberS.Add(NumberS1[Dan[j]]);
                        }
                        // In a 29-character number, slot k starts at character k*3. For pos 1 this
                        // reads characters 3-4 (the second value), and 27-3=24 reads the ninth
                        // value.
                        string str1 = contentitem.Number.Substring(pos * 3, 2);
                        string str2 = contentitem.Number.Substring(27 - (pos * 3), 2);
                        if (NumberS.Contains(NC))
                        {
                            Dther++;
                        }
                        else
                        {
                            Dther = 0;
                        }
                        // The derived value is |a+b-10|, with 0 mapped to 10 and single digits
                        // zero-padded. Example: 03 and 08 give 1, stored as "01"; 04 and 06 give
                        // 0, stored as "10"; 01 and 02 give 7, stored as "07". Padding matters
                        // because Contains compares strings against two-digit slots.
                        NC = Math.Abs(int.Parse(str1) + int.Parse(str2) - 10).ToString();
                        if (NC == "0")
                        {
                            NC = "10";
                        }
                        if (NC.Length == 1)
                        {
                            NC = "0" + NC;
                        }
                        #region 双

                        List<string> NumberS1SZU = new List<string>();
                        NumberS1SZU.AddRange(contentitem.Number.Split(','));
                        List<string> NumberSSZU = new List<string>();

                        for (int j = 0; j < Shuang.Count; j++)
                        {
                            NumberSSZU.Add(NumberS1SZU[Shuang[j]]);
                        }

                        string str1SZU = contentitem.Number.Substring(pos * 3, 2);
                        string str2SZU = contentitem.Number.Substring(27 - (pos * 3), 2);
                        // Same run test as the Dan block, but with its own carried value SZU and
                        // over the even slots.
                        if (NumberSSZU.Contains(SZU))
                        {
                            Sther++;
                        }
                        else
                        {
                            Sther = 0;
                        }
                        SZU = Math.Abs(int.Parse(str1SZU) + int.Parse(str2SZU) - 10).ToString();

                        if (SZU == "0")
                        {
                            SZU = "10";
                        }
                        if (SZU.Length == 1)
                        {
                            SZU = "0" + SZU;
                        }
                        #endregion

                        #region 大

                        List<string> NumberS1CD = new List<string>();
                        NumberS1CD.AddRange(contentitem.Number.Split(','));
                        List<string> NumberSCD = new List<string>();

                        for (int j = 0; j < Da_SN.Count; j++)
                        {
                            NumberSCD.Add(NumberS1CD[Da_SN[j]]);
                        }

                        string str1CD = contentitem.Number.Substring(pos * 3, 2);
                        string str2CD = contentitem.Number.Substring(27 - (pos * 3), 2);

                        // Da run: the carried value CD is looked for in the last five slots.
                        if (NumberSCD.Contains(CD))
                        {
                            Dter++;
                        }
                        else
                        {
                            Dter = 0;
                        }
                        CD = Math.Abs(int.Parse(str1CD) + int.Parse(str2CD) - 10).ToString();

                        if (CD == "0")
                        {
                            CD = "10";
                        }
                        if (CD.Length == 1)
                        {
                            CD = "0" + CD;
                        }
                        #endregion

                        #region 小

                        List<string> NumberS1SD = new List<string>();
                        NumberS1SD.AddRange(contentitem.Number.Split(','));
                        List<string> NumberSSD = new List<string>();

                        for (int j = 0; j < Xiao_SN.Count; j++)
                        {
                            NumberSSD.Add(NumberS1SD[Xiao_SN[j]]);
                        }

                        string str1SD = contentitem.Number.Substring(pos * 3, 2);
                        string str2SD = contentitem.Number.Substring(27 - (pos * 3), 2);

                        // Xiao run: the carried value SD is looked for in the first five slots.
                        if (NumberSSD.Contains(SD))
                        {
                            Xer++;
                        }
                        else
                        {
                            Xer = 0;
                        }
                        SD = Math.Abs(int.Parse(str1SD) + int.Parse(str2SD) - 10).ToString();

                        if (SD == "0")
                        {
                            SD = "10";
                        }
                        if (SD.Length == 1)
                        {
                            SD = "0" + SD;
                        }
                        #endregion

                        #region 顺逆

                        List<string> NumberS1SN = new List<string>();
                        NumberS1SN.AddRange(contentitem.Number.Split(','));
                        List<string> NumberSSN = new List<string>();

                        // Differ is the previous record's first-slot value minus its mirrored-slot
                        // value. A positive difference tests the first five slots; zero or
                        // negative, including the initial 0, tests the last five.
                        if (Differ > 0)
                        {
                            for (int j = 0; j < Xiao_SN.Count; j++)
                            {
                                NumberSSN.Add(NumberS1SN[Xiao_SN[j]]);
                            }
                        }
                        else
                        {
                            for (int j = 0; j < Da_SN.Count; j++)
                            {
                                NumberSSN.Add(NumberS1SN[Da_SN[j]]);
                            }
                        }
                        string str1SN = contentitem.Number.Substring(pos * 3, 2);
                        string str2SN = contentitem.Number.Substring(27 - (pos * 3), 2);
                        // Shun and Ni are complementary: a hit extends Shun and zeroes Ni, and a
                        // miss does the reverse. After any non-empty loop exactly one of them is
                        // non-zero.
                        if (NumberSSN.Contains(NI))
                        {
                            SHer++;
                            NIer = 0;
                        }
                        else
                        {
                            SHer = 0;
                            NIer++;
                        }
                        // Differ is updated only after the test, so it steers the slot choice for
                        // the next record, not this one.
                        Differ = int.Parse(str1SN) - int.Parse(str2SN);
                        NI = Math.Abs(int.Parse(str1SN) + int.Parse(str2SN) - 10).ToString();
                        if (NI == "0")
                        {
                            NI = "10";
                        }
                        if (NI.Length == 1)
                        {
                            NI = "0" + NI;
                        }
                        #endregion
                    }
                    // Counters are stored as strings because every dts column was created as
                    // System.String.
                    dts.Rows[pos]["Dan"] = Dther.ToString();
                    dts.Rows[pos]["Shuang"] = Sther.ToString();
                    dts.Rows[pos]["Da"] = Dter.ToString();
                    dts.Rows[pos]["Xiao"] = Xer.ToString();
                    dts.Rows[pos]["Ni"] = NIer.ToString();
                    dts.Rows[pos]["Shun"] = SHer.ToString();
                    #endregion
                    pos++;
                }
                // Rebinding the table makes the grid show the overwritten counters.
                dataGridView1.DataSource = dts;

                #endregion
            }

        }

        /// <summary>
        /// Creates the board columns, loads and parses the stored records into PKList, then adds
        /// one board row per slot pair.
        /// </summary>
        private void PK10KBGN_Load(object sender, EventArgs e)
        {
            label3.Text = "对比往期结果，将具有连续性的分析数据展现在看板当中";
            dataGridView1.AllowUserToAddRows = false;
            #region 初始化看板

            dts = new DataTable();
            dts.Columns.Add("Xuhao", Type.GetType("System.String"));
            dts.Columns.Add("Type", Type.GetType("System.String"));
            dts.Columns.Add("Dan", Type.GetType("System.String"));
            dts.Columns.Add("Shuang", Type.GetType("System.String"));
            dts.Columns.Add("Da", Type.GetType("System.String"));
            dts.Columns.Add("Xiao", Type.GetType("System.String"));
            dts.Columns.Add("Ni", Type.GetType("System.String"));
            dts.Columns.Add("Shun", Type.GetType("System.String"));
            #endregion
            #region
            MysqlHelper my = new MysqlHelper();
            // The InnerHtml of every returned row is joined with CRLF, so each text line becomes
            // one candidate record.
            DataTable dt = my.getResultset("PK10Model", "*", "", "time");
            string innerhtml = string.Empty;
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    innerhtml += dr["InnerHtml"] + "\r\n";
                }
            }

            // CRLF is turned into '$' before splitting, and the trailing '$' is trimmed so the
            // last element is not empty.
            string likenum = innerhtml.Replace("\r\n", "$");
            likenum = likenum.TrimEnd('$');
            string[] numberlist = likenum.Split('$');
            for (int i = 0; i < numberlist.Length; i++)
            {
                // Header lines containing 期号 are skipped. When there is only one line, nothing is
                // parsed at all.
                if ((!numberlist[i].Contains("期号")) && numberlist.Length > 1)
                {
                    // Each line must end with a 19-character time followed directly by a
                    // 29-character number (ten two-digit values and nine commas); everything
                    // before the time is the issue. A line shorter than 48 characters makes
                    // Substring throw ArgumentOutOfRangeException.
                    string number = numberlist[i].Substring(numberlist[i].Length - 29, 29);
                    string time = numberlist[i].Substring(numberlist[i].Length - 48, 19);
                    string issue = numberlist[i].Substring(0, numberlist[i].Length - 48);
                    PK10Model pKModel = new PK10Model();
                    pKModel.Time = time;
                    pKModel.Number = number;
                    pKModel.No = issue;
                    PKList.Add(pKModel);
                }
            }
            #endregion

            if (PKList.Count > 0)
            {

                // The first parsed record is shown as the current result and supplies the board
                // rows.
                label2.Text = PKList[0].Number;

                int i = 1;
                foreach (string gsz in PKList[0].Number.Split(','))
                {
                    DQ_QS.Add(gsz);
                    // Only the first five slots get rows. Slot i pairs with slot 11-i, as the
                    // Range labels 1-10 through 5-6 show, which matches the pos and 9-pos offsets
                    // used in the click handler.
                    if (i <= 5)
                    {
                        string Range = string.Empty;
                        #region Range
                        switch (i)
                        {
                            case 1:
                                Range = "1-10";
                                break;
                            case 2:
                                Range = "2-9";
                                break;
                            case 3:
                                Range = "3-8";
                                break;
                            case 4:
                                Range = "4-7";
                                break;
                            case 5:
                                Range = "5-6";
                                break;
                        }
                        #endregion
                        DataRow dr = dts.NewRow();
                        dr["Xuhao"] = i.ToString();
                        dr["Type"] = Range;
                        dts.Rows.Add(dr);
                    }
                    i++;
                }
                dataGridView1.DataSource = dts;
            }
            
        }

        /// <summary>
        /// Clears the placeholder on the first click so that typed digits are not appended to it.
        /// </summary>
        private void Pinput_MouseDown(object sender, MouseEventArgs e)
        {
            if (Pinput.Text.Trim() == "自输入")
            {
                Pinput.Text = "";
            }
        }

        /// <summary>
        /// Lets through only digits and backspace (char 8); any other typed key is swallowed.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
