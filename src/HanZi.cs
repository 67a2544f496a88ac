namespace EvtaVel
{
    /// <summary>
    /// 汉字类: one character of the surname or given-name table.
    /// </summary>
    public class HanZi
    {
        public string Word;

        /// <summary>
        /// Toneless pinyin, ü written v.
        /// </summary>
        public string PinYin;

        /// <summary>
        /// 1 to 4, 5 for the neutral tone.
        /// </summary>
        public int YinDiao;

        public int BiHua;
        public string ShengMu;
        public string YunMu;

        /// <summary>
        /// 金 木 水 火 土, 1 where the character has that element.
        /// </summary>
        public int[] WuXing = new int[5];

        /// <summary>
        /// 0 either gender, 1 male, 2 female.
        /// </summary>
        public int XingBie;

        /// <summary>
        /// 聪明 健康 美丽 富贵 品德, 1 where the character has that trait.
        /// </summary>
        public int[] TeDian = new int[5];

        public int Score;

        /// <summary>
        /// Fills the character from "字 拼音声调 笔画 五行 性别 特点 分数"; a surname record
        /// holds only the first three fields.
        /// </summary>
        public void Assign(string v)
        {
            string[] arr = v.Split(' ');
            this.Word = arr[0];
            this.PinYin = arr[1].Substring(0, arr[1].Length - 1);
            this.YinDiao = arr[1][arr[1].Length - 1] - '0';
            this.BiHua = int.Parse(arr[2]);

            this.ShengMu = "";
            if (this.PinYin.StartsWith("zh") || this.PinYin.StartsWith("ch") || this.PinYin.StartsWith("sh"))
                this.ShengMu = this.PinYin.Substring(0, 2);
            else if ("bpmfdtnlgkhjqxrzcsyw".IndexOf(this.PinYin[0]) >= 0)
                this.ShengMu = this.PinYin.Substring(0, 1);
            this.YunMu = this.PinYin.Substring(this.ShengMu.Length);

            if (arr.Length < 7)
                return;
            for (int i = 0; i < 5; i++)
            {
                this.WuXing[i] = arr[3].IndexOf("金木水火土"[i]) >= 0 ? 1 : 0;
                this.TeDian[i] = arr[5][i] - '0';
            }
            this.XingBie = int.Parse(arr[4]);
            this.Score = int.Parse(arr[6]);
        }
    }
}
