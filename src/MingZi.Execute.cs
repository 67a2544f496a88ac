using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class MingZi
    {
        private string UpperFirst(string v)
        {
            // Empty input gives empty output; otherwise the result ends in a space, which callers
            // remove with Trim on the last part.
            if (v == "")
                return "";
            else if (v.Length == 1)
                return v.ToUpper() + " ";
            else
                return v.Substring(0, 1).ToUpper() + v.Substring(1).ToLower() + " ";
        }
        public List<XingMing> Execute(ProgressBar pb, 
            string Xing, int[] ZiShu, int XingBie, int[] Birthday, int[] WuXing, int TeDian)
        {
            // Surnames over two characters are not supported and yield null rather than an empty
            // list.
            if (Xing.Length > 2)
                return null;
            List<XingMing> All = new List<XingMing>();

            // ZiShu is indexed by total name length: index 2 or 3 selects a one-character given
            // name, 3 or 4 a two-character one, depending on a one- or two-character surname.
            if ((ZiShu[2] == 1 && Xing.Length == 1) || (ZiShu[3] == 1 && Xing.Length == 2))
            {
                List<XingMing> a = Execute2(pb, Xing, XingBie, Birthday, WuXing, TeDian);
                if (a != null)
                    All.AddRange(a);
            }

            if ((ZiShu[3] == 1 && Xing.Length == 1) || (ZiShu[4] == 1 && Xing.Length == 2))
            {
                List<XingMing> a = Execute3(pb, Xing, XingBie, Birthday, WuXing, TeDian);
                if (a != null)
                    All.AddRange(a);
            }


            return All;
        }

        private List<XingMing> Execute2(ProgressBar pb, string Xing, 
            int XingBie, int[] Birthday, int[] WuXing, int TeDian)
        {
            List<XingMing> List = new List<XingMing>();
            string a = "";
            string b = "";
            if (Xing.Length == 1)
                b = Xing;
            if (Xing.Length == 2)
            {
                a = Xing.Substring(0, 1);
                b = Xing.Substring(1, 1);
            }


            HanZi obj1 = null;
            // With a one-character surname a stays empty and obj1 stays null, so obj1 is used only
            // in the a != "" branches.
            if (a != "")
            {
                obj1 = (HanZi)hxXing[a];
            }
            HanZi obj2 = (HanZi)hxXing[b];
            // An unknown surname character returns null; Execute then adds nothing for this
            // length.
            if (obj2 == null || (a != "" && obj1 == null))
                return null;

            int cnt = WuXing[0] + WuXing[1] + WuXing[2] + WuXing[3] + WuXing[4];

            pb.Minimum = 0;
            // The extra 2 keeps the bar short of full, since Value only reaches Count - 1 in the
            // loop.
            pb.Maximum = hxMing.Count + 2;

            IDictionaryEnumerator e = hxMing.GetEnumerator();
            int iLoop = 0;

            while (e.MoveNext())
            {
                iLoop++;
                pb.Value = iLoop - 1;

                HanZi obj = (HanZi)e.Value;

                // Skips a given character equal to the last surname character so no name repeats
                // it.
                if (obj2.Word == obj.Word)
                {
                    continue;
                }

                XingMing item = new XingMing();

                if (a != "")
                {
                    item.Name = a + b + obj.Word;
                    item.PinYin = UpperFirst(Chinese.Convert(a)) +
                      UpperFirst(Chinese.Convert(b)) + UpperFirst(obj.PinYin).Trim();
                    item.BiHua = obj1.BiHua + obj2.BiHua + obj.BiHua;
                    item.YinDiao = "" +
                      obj1.YinDiao + obj2.YinDiao + obj.YinDiao;
                }
                else
                {
                    item.Name = b + obj.Word;
                    item.PinYin = UpperFirst(Chinese.Convert(b)) + UpperFirst(obj.PinYin).Trim();
                    item.BiHua = obj2.BiHua + obj.BiHua;
                    item.YinDiao = "" + obj2.YinDiao + obj.YinDiao;
                }

                item.Score = 60;
                if (TeDian >= 0)
                {
                    // TeDian below zero means no trait was wished; otherwise it indexes the
                    // character's trait flags.
                    if (obj.TeDian[TeDian] == 1)
                    {
                        item.Score += 20;
                    }
                }
                // A gendered character of the other gender is dropped; neutral characters (XingBie
                // 0) stay without the bonus.
                if (XingBie > 0)
                {
                    if (obj.XingBie == XingBie)
                    {
                        item.Score += 20;
                    }
                    else if (obj.XingBie > 0)
                    {
                        continue;
                    }
                }

                item.Score += obj.Score;

                // Tone pairs between the last surname character and the given character carry
                // fixed penalties, e.g. tone 1 then 3 costs 11.
                if (obj2.YinDiao == 1 && obj.YinDiao == 3)
                    item.Score -= 11;

                if (obj2.YinDiao == 2 && obj.YinDiao == 2)
                    item.Score -= 11;

                if (obj2.YinDiao == 3 && obj.YinDiao == 1)
                    item.Score -= 7;
                if(obj2.YinDiao == 3 && obj.YinDiao == 3)
                    item.Score -= 11;

                if (cnt > 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (WuXing[i] > 0)
                        {
                            // With WuXing[i] at 1 this holds only when the character also has that
                            // element at 1; each hit adds 6 and appends the whole wished list, so
                            // it can repeat.
                            if (obj.WuXing[i] + WuXing[i] == 2)
                            {
                                if (WuXing[0] == 1)
                                    item.WuXing += "金";
                                if (WuXing[1] == 1)
                                    item.WuXing += "木";
                                if (WuXing[2] == 1)
                                    item.WuXing += "水";
                                if (WuXing[3] == 1)
                                    item.WuXing += "火";
                                if (WuXing[4] == 1)
                                    item.WuXing += "土";
                                item.Score += 6;
                            }
                        }
                    }
                }

                if (obj2.ShengMu == obj.ShengMu)
                {
                    item.Score -= 5;
                }
                if (obj2.YunMu == obj.YunMu)
                {
                    item.Score -= 13;
                }


                // Each of the five birth numbers matching the total strokes or the given
                // character's strokes adds 3, so at most 15.
                for (int i = 0; i < 5; i++)
                {
                    if (Birthday[i] == item.BiHua || Birthday[i] == obj.BiHua)
                    {
                        item.Score += 3;
                    }
                }
                // filterBad returns an adjustment added to the score; it is applied last, before
                // the cut.
                item.Score += filterBad.Execute(item.Name);

                // Only names scoring 90 or more are kept; the base is 60, so a name needs at least
                // 30 from the bonuses.
                if (item.Score >= 90)
                {
                    List.Add(item);
                }
            }
            return List;
        }

        private List<XingMing> Execute3(ProgressBar pb, string Xing, 
            int XingBie, int[] Birthday, int[] WuXing, int TeDian)
        {
            List<XingMing> List = new List<XingMing>();
            string a = "";
            string b = "";
            if (Xing.Length == 1)
                b = Xing;
            if (Xing.Length == 2)
            {
                a = Xing.Substring(0, 1);
                b = Xing.Substring(1, 1);
            }

            HanZi obj1 = null;
            if (a != "")
            {
                obj1 = (HanZi)hxXing[a];
            }
            HanZi obj2 = (HanZi)hxXing[b];
            if (obj2 == null || (a != "" && obj1 == null))
                return null;

            int cnt = WuXing[0] + WuXing[1] + WuXing[2] + WuXing[3] + WuXing[4];

            pb.Minimum = 0;
            pb.Maximum = 3000;

            IDictionaryEnumerator e = hxMing.GetEnumerator();

            int iLoop = 0;

            // Runs exactly 3000 random passes; a pass that is skipped by any continue still
            // counts, so the result holds at most 3000 names and may hold duplicates or none.
            while (iLoop < 3000)
            {
                iLoop++;
                pb.Value = iLoop - 1;

                // Picks one random entry per pass by resetting the enumerator and stepping idx
                // times, so each pick costs up to hxMing.Count steps; Hashtable order is not
                // stable across edits, only the random index makes the choice.
                int idx = ra.Next(hxMing.Count);
                e.Reset();
                e.MoveNext();
                for (int y = 0; y < idx; y++)
                    e.MoveNext();

                HanZi obj = (HanZi)e.Value;
                if (obj.Word == obj2.Word)
                {
                    continue;
                }

                if (obj.BiHua > 11)
                {
                    continue;
                }

                int idx2 = ra.Next(hxMing.Count);
                e.Reset();
                e.MoveNext();
                for (int y = 0; y < idx2; y++)
                    e.MoveNext();

                HanZi obj22 = (HanZi)e.Value;
                if (obj22.Word == obj2.Word)
                {
                    continue;
                }

                if (obj22.BiHua < 6)
                {
                    continue;
                }

                if (obj.Word == obj22.Word)
                {
                    continue;
                }

                // Keeps only pairs whose second character has strictly more strokes than the
                // first, e.g. 5 then 9 passes, 9 then 5 or 7 then 7 is dropped.
                if (obj22.BiHua <= obj.BiHua)
                {
                    continue;
                }
                // When the last surname character has more than 5 strokes, the first given
                // character may not have more strokes than it, e.g. 8 then 10 is dropped.
                if (obj2.BiHua > 5)
                {
                    if (obj2.BiHua < obj.BiHua)
                    {
                        continue;
                    }
                }

                XingMing item = new XingMing();

                if (a != "")
                {
                    item.Name = a + b + obj.Word + obj22.Word;
                    item.PinYin = UpperFirst(Chinese.Convert(a)) +
                      UpperFirst(Chinese.Convert(b)) + UpperFirst(obj.PinYin) + UpperFirst(obj22.PinYin).Trim();
                    item.BiHua = obj1.BiHua + obj2.BiHua + obj.BiHua + obj22.BiHua;
                    item.YinDiao = "" +
                      obj1.YinDiao + obj2.YinDiao + obj.YinDiao + obj22.YinDiao;
                }
                else
                {
                    item.Name = b + obj.Word + obj22.Word;
                    item.PinYin = UpperFirst(Chinese.Convert(b)) + UpperFirst(obj.PinYin)
                      + UpperFirst(obj22.PinYin).Trim();
                    item.BiHua = obj2.BiHua + obj.BiHua + obj22.BiHua;
                    item.YinDiao = "" + obj2.YinDiao + "" +
                      obj.YinDiao + obj22.YinDiao;
                }

                item.Score = 60;
                if (TeDian >= 0)
                {
                    if (obj.TeDian[TeDian] == 1)
                    {
                        item.Score += 20;
                    }
                }
                if (XingBie > 0)
                {
                    if (obj.XingBie == XingBie)
                    {
                        item.Score += 10;
                    }
                    else if (obj.XingBie > 0)
                    {
                        continue;
                    }
                }

                item.Score += obj.Score;

                if (TeDian >= 0)
                {
                    if (obj22.TeDian[TeDian] == 1)
                    {
                        item.Score += 20;
                    }
                }
                if (XingBie > 0)
                {
                    if (obj22.XingBie == XingBie)
                    {
                        item.Score += 20;
                    }
                    else if (obj22.XingBie > 0)
                    {
                        continue;
                    }
                }


                item.Score += obj22.Score;

                // All three tones equal costs 60; otherwise each matching neighbour pair is
                // covered by a single -5, not one per pair.
                if (obj2.YinDiao == obj.YinDiao && obj.YinDiao == obj22.YinDiao)
                {
                    item.Score -= 60;
                }
                else
                {
                    if (obj2.YinDiao == obj.YinDiao || obj.YinDiao == obj22.YinDiao)
                        item.Score -= 5;
                }

                if (obj2.YinDiao == 1 && obj.YinDiao == 3)
                    item.Score -= 10;
                if (obj.YinDiao == 1 && obj22.YinDiao == 3)
                    item.Score -= 10;
                if (obj.YinDiao == 3 && obj22.YinDiao == 1)
                    item.Score -= 5;

                if (cnt > 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (WuXing[i] > 0)
                        {
                            // Adds 16 and the label once per wished-for element found in either
                            // given character; the appended text lists every wished element each
                            // time, so two hits repeat the whole list.
                            if (obj.WuXing[i] + WuXing[i] == 2 || obj22.WuXing[i] + WuXing[i] == 2)
                            {
                                if (WuXing[0] == 1)
                                    item.WuXing += "金";
                                if (WuXing[1] == 1)
                                    item.WuXing += "木";
                                if (WuXing[2] == 1)
                                    item.WuXing += "水";
                                if (WuXing[3] == 1)
                                    item.WuXing += "火";
                                if (WuXing[4] == 1)
                                    item.WuXing += "土";
                                item.Score += 16;
                            }
                        }
                    }
                }

                if (obj2.ShengMu == obj.ShengMu)
                {
                    item.Score -= 5;
                }
                if (obj2.ShengMu == obj22.ShengMu)
                {
                    item.Score -= 5;
                    // The -50 applies only when all three initials match, because it sits inside
                    // the surname-versus-second check.
                    if (obj.ShengMu == obj22.ShengMu)
                    {
                        item.Score -= 50;
                    }
                }
                if (obj2.YunMu == obj.YunMu)
                {
                    item.Score -= 13;
                }
                if (obj2.YunMu == obj22.YunMu)
                {
                    item.Score -= 12;
                    // Likewise -50 only when all three finals match, on top of the -12.
                    if (obj.YunMu == obj22.YunMu)
                    {
                        item.Score -= 50;
                    }
                }

                for (int i = 0; i < 5; i++)
                {
                    if (Birthday[i] == item.BiHua || Birthday[i] == obj.BiHua || Birthday[i] == obj22.BiHua)
                    {
                        item.Score += 3;
                    }
                }

                // Rewards a stroke gap of 3 to 5 between the two given characters, e.g. 4 and 8
                // gives +7, 4 and 10 gives nothing.
                if ((obj22.BiHua - obj.BiHua) > 2 && 
                  ( (obj22.BiHua - obj.BiHua) <= 5 ) )
                {
                    item.Score += 7;
                }
                if (obj.BiHua < 7)
                    item.Score += 5;
                if (obj22.BiHua < 11)
                    item.Score += 2;

                // A first character of 3 to 6 strokes followed by a heavier second under 11
                // strokes adds 19 on top of the +5 and +2 above, e.g. 4 and 9 gets 26 in all.
                if (obj.BiHua > 2 && obj.BiHua < 7)
                    if (obj22.BiHua > obj.BiHua && obj22.BiHua < 11)
                        item.Score += 19;


                item.Score += filterBad.Execute(item.Name);

                // Caps the score at 99; unlike Execute2 no lower bound is applied, so every
                // surviving pair is returned whatever its score.
                if (item.Score >= 99)
                    item.Score = 99;

                List.Add(item);
            }
            return List;
        }



        static Random ra = new Random();

    }
}
