namespace AlvaTro.Model
{
    /// <summary>
    /// PK10开奖数据
    /// </summary>
    public class PK10Model
    {
        //开奖时间
        public string Time { get; set; }
        //开奖号码
        public string Number { get; set; }
        //期号
        public string No { get; set; }
        //走势图上点的坐标
        public int PontX { get; set; }
        public int PontY { get; set; }
    }
}
