/*
 * Builds candidate names by appending one or two entries from hxMing to the characters of Xing and
 * scoring each one. Execute checks Xing's length and the ZiShu flags, then calls Execute2 (one
 * appended entry, walks all of hxMing) and/or Execute3 (two appended entries, 3000 random draws)
 * and joins their lists. Both helpers look up Xing's characters in hxXing and start each candidate
 * at 60. They adjust the score from tone, stroke, sound, WuXing, Birthday and filterBad results
 * while driving the same ProgressBar. Execute2 keeps only scores of 90 or more; Execute3 keeps
 * every pair that passes its filters and caps scores at 99.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class MingZi
    {
        /// <summary>
        /// Capitalizes the first character, lowercases the rest and appends a space so parts can be
        /// concatenated; "zHANG" gives "Zhang ". An empty input gives an empty string with no
        /// space. Callers trim only the last part, because .Trim() binds to the final UpperFirst
        /// call alone.
        /// </summary>
        private string UpperFirst(string v)
        {
            if (v == "")
                return "";
            else if (v.Length == 1)
                return v.ToUpper() + " ";
            else
                return v.Substring(0, 1).ToUpper() + v.Substring(1).ToLower() + " ";
        }
        /// <summary>
        /// Returns null when Xing has more than two characters, while an empty Xing matches neither
        /// branch and yields an empty list. ZiShu is indexed by the total character count of the
        /// resulting name: one appended entry checks index 2 or 3, and two appended entries check
        /// index 3 or 4. Most calls therefore read ZiShu up to index 4.
        /// </summary>
        public List<XingMing> Execute(ProgressBar pb, 
            string Xing, int[] ZiShu, int XingBie, int[] Birthday, int[] WuXing, int TeDian)
        {
            if (Xing.Length > 2)
                return null;
            List<XingMing> All = new List<XingMing>();

            if ((ZiShu[2] == 1 && Xing.Length == 1) || (ZiShu[3] == 1 && Xing.Length == 2))
            {
                List<XingMing> a = Execute2(pb, Xing, XingBie, Birthday, WuXing, TeDian);
                if (a != null)
                    All.AddRange(a);
            }

            // Runs after Execute2 on the same ProgressBar, so it replaces the range and value that
            // Execute2 left.
            if ((ZiShu[3] == 1 && Xing.Length == 1) || (ZiShu[4] == 1 && Xing.Length == 2))
            {
                List<XingMing> a = Execute3(pb, Xing, XingBie, Birthday, WuXing, TeDian);
                if (a != null)
                    All.AddRange(a);
            }


            return All;
        }

        /// <summary>
        /// Walks every entry of hxMing once. Only xing2, the last character of Xing, takes part in
        /// scoring; xing1 contributes only to Name, PinYin, BiHua and YinDiao.
        /// </summary>
        private List<XingMing> Execute2(ProgressBar pb, string Xing, 
            int XingBie, int[] Birthday, int[] WuXing, int TeDian)
        {
            List<XingMing> List = new List<XingMing>();
            string a = "";
            string b = "";
            // A one-character Xing goes into b, so xing2 always refers to the last character.
            if (Xing.Length == 1)
                b = Xing;
            if (Xing.Length == 2)
            {
                a = Xing.Substring(0, 1);
                b = Xing.Substring(1, 1);
            }


            HanZi xing1 = null;
            // With a one-character surname a stays empty and xing1 stays null, so xing1 is used
            // only in the a != "" branches.
            if (a != "")
            {
                xing1 = (HanZi)hxXing[a];
            }
            HanZi xing2 = (HanZi)hxXing[b];
            // An unknown surname character returns null; Execute then adds nothing for this
            // length.
            if (xing2 == null || (a != "" && xing1 == null))
                return null;

            int cnt = WuXing[0] + WuXing[1] + WuXing[2] + WuXing[3] + WuXing[4];

            pb.Minimum = 0;
            // Maximum is Count + 2 while Value only reaches Count - 1, so the bar stops short of
            // its end here.
            pb.Maximum = hxMing.Count + 2;

            IDictionaryEnumerator e = hxMing.GetEnumerator();
            int iLoop = 0;

            while (e.MoveNext())
            {
                iLoop++;
                pb.Value = iLoop - 1;

                HanZi ming1 = (HanZi)e.Value;

                // An entry that repeats the last character of Xing is skipped.
                if (xing2.Word == ming1.Word)
                {
                    continue;
                }

                XingMing item = new XingMing();

                if (a != "")
                {
                    item.Name = a + b + ming1.Word;
                    // Only the final UpperFirst is trimmed, which leaves single spaces between
                    // syllables and none at the end.
                    item.PinYin = UpperFirst(Chinese.Convert(a)) +
                      UpperFirst(Chinese.Convert(b)) + UpperFirst(ming1.PinYin).Trim();
                    item.BiHua = xing1.BiHua + xing2.BiHua + ming1.BiHua;
                    // The leading "" turns the + chain into string concatenation, so tones 2, 1
                    // and 4 give "214" instead of the sum 7.
                    item.YinDiao = "" +
                      xing1.YinDiao + xing2.YinDiao + ming1.YinDiao;
                }
                else
                {
                    item.Name = b + ming1.Word;
                    item.PinYin = UpperFirst(Chinese.Convert(b)) + UpperFirst(ming1.PinYin).Trim();
                    item.BiHua = xing2.BiHua + ming1.BiHua;
                    item.YinDiao = "" + xing2.YinDiao + ming1.YinDiao;
                }

                // Scoring starts at 60, and a TeDian match and a XingBie match each add 20. With
                // both matches a candidate reaches 100 before ming1.Score and the penalties.
                item.Score = 60;
                if (TeDian >= 0)
                {
                    // A non-negative TeDian is used as an index into ming1.TeDian, so it must lie
                    // within that array.
                    if (ming1.TeDian[TeDian] == 1)
                    {
                        item.Score += 20;
                    }
                }
                // An entry with a different positive XingBie is dropped. An entry with XingBie 0
                // stays but gets no bonus.
                if (XingBie > 0)
                {
                    if (ming1.XingBie == XingBie)
                    {
                        item.Score += 20;
                    }
                    else if (ming1.XingBie > 0)
                    {
                        continue;
                    }
                }

                item.Score += ming1.Score;

                // These tone penalties compare only xing2 and ming1.
                if (xing2.YinDiao == 1 && ming1.YinDiao == 3)
                    item.Score -= 11;

                if (xing2.YinDiao == 2 && ming1.YinDiao == 2)
                    item.Score -= 11;

                if (xing2.YinDiao == 3 && ming1.YinDiao == 1)
                    item.Score -= 7;
                if(xing2.YinDiao == 3 && ming1.YinDiao == 3)
                    item.Score -= 11;

                if (cnt > 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (WuXing[i] > 0)
                        {
                            // The test is on the sum, so WuXing[i] of 1 with ming1.WuXing[i] of 1
                            // qualifies. Each qualifying i adds 6 and appends the labels of all
                            // indexes where WuXing is 1, not only i. With two qualifying indexes
                            // the labels therefore appear twice.
                            if (ming1.WuXing[i] + WuXing[i] == 2)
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

                if (xing2.ShengMu == ming1.ShengMu)
                {
                    item.Score -= 5;
                }
                if (xing2.YunMu == ming1.YunMu)
                {
                    item.Score -= 13;
                }


                // Birthday must hold at least five values. Each value equal to the total BiHua or
                // to ming1.BiHua adds 3, once per index even when both match.
                for (int i = 0; i < 5; i++)
                {
                    if (Birthday[i] == item.BiHua || Birthday[i] == ming1.BiHua)
                    {
                        item.Score += 3;
                    }
                }
                item.Score += filterBad.Execute(item.Name);

                // Candidates below 90 are discarded, so the list can be empty.
                if (item.Score >= 90)
                {
                    List.Add(item);
                }
            }
            return List;
        }

        /// <summary>
        /// Draws 3000 random pairs from hxMing instead of enumerating all pairs. The same pair can
        /// be drawn more than once, so the result may contain duplicates.
        /// </summary>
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

            HanZi xing1 = null;
            if (a != "")
            {
                xing1 = (HanZi)hxXing[a];
            }
            HanZi xing2 = (HanZi)hxXing[b];
            if (xing2 == null || (a != "" && xing1 == null))
                return null;

            int cnt = WuXing[0] + WuXing[1] + WuXing[2] + WuXing[3] + WuXing[4];

            pb.Minimum = 0;
            pb.Maximum = 3000;

            IDictionaryEnumerator e = hxMing.GetEnumerator();

            int iLoop = 0;

            // iLoop counts every draw, including rejected ones, so the result holds at most 3000
            // names and usually fewer.
            while (iLoop < 3000)
            {
                iLoop++;
                pb.Value = iLoop - 1;

                int idx = ra.Next(hxMing.Count);
                // Reset followed by MoveNext lands on the first entry, and stepping idx more times
                // reaches the idx-th entry in enumeration order. idx is below Count, so e stays on
                // a valid entry, but each draw can cost up to Count steps.
                e.Reset();
                e.MoveNext();
                for (int y = 0; y < idx; y++)
                    e.MoveNext();

                HanZi ming1 = (HanZi)e.Value;
                if (ming1.Word == xing2.Word)
                {
                    continue;
                }

                // The filters are: ming1 has at most 11 strokes, ming2 has at least 6, and ming2
                // has strictly more strokes than ming1. When xing2 has more than 5 strokes, ming1
                // may not exceed it. For example, ming1 and ming2 with 7 strokes each are rejected
                // at the stroke-order check.
                if (ming1.BiHua > 11)
                {
                    continue;
                }

                int idx2 = ra.Next(hxMing.Count);
                e.Reset();
                e.MoveNext();
                for (int y = 0; y < idx2; y++)
                    e.MoveNext();

                HanZi ming2 = (HanZi)e.Value;
                if (ming2.Word == xing2.Word)
                {
                    continue;
                }

                if (ming2.BiHua < 6)
                {
                    continue;
                }

                if (ming1.Word == ming2.Word)
                {
                    continue;
                }

                if (ming2.BiHua <= ming1.BiHua)
                {
                    continue;
                }
                if (xing2.BiHua > 5)
                {
                    if (xing2.BiHua < ming1.BiHua)
                    {
                        continue;
                    }
                }

                XingMing item = new XingMing();

                if (a != "")
                {
                    item.Name = a + b + ming1.Word + ming2.Word;
                    item.PinYin = UpperFirst(Chinese.Convert(a)) +
                      UpperFirst(Chinese.Convert(b)) + UpperFirst(ming1.PinYin) + UpperFirst(ming2.PinYin).Trim();
                    item.BiHua = xing1.BiHua + xing2.BiHua + ming1.BiHua + ming2.BiHua;
                    item.YinDiao = "" +
                      xing1.YinDiao + xing2.YinDiao + ming1.YinDiao + ming2.YinDiao;
                }
                else
                {
                    item.Name = b + ming1.Word + ming2.Word;
                    item.PinYin = UpperFirst(Chinese.Convert(b)) + UpperFirst(ming1.PinYin)
                      + UpperFirst(ming2.PinYin).Trim();
                    item.BiHua = xing2.BiHua + ming1.BiHua + ming2.BiHua;
                    item.YinDiao = "" + xing2.YinDiao +
                      ming1.YinDiao + ming2.YinDiao;
                }

                item.Score = 60;
                if (TeDian >= 0)
                {
                    if (ming1.TeDian[TeDian] == 1)
                    {
                        item.Score += 20;
                    }
                }
                if (XingBie > 0)
                {
                    // A gender match on ming1 adds only 10 here, while a match on ming2 below adds
                    // 20.
                    if (ming1.XingBie == XingBie)
                    {
                        item.Score += 10;
                    }
                    else if (ming1.XingBie > 0)
                    {
                        continue;
                    }
                }

                item.Score += ming1.Score;

                if (TeDian >= 0)
                {
                    if (ming2.TeDian[TeDian] == 1)
                    {
                        item.Score += 20;
                    }
                }
                if (XingBie > 0)
                {
                    if (ming2.XingBie == XingBie)
                    {
                        item.Score += 20;
                    }
                    else if (ming2.XingBie > 0)
                    {
                        continue;
                    }
                }


                item.Score += ming2.Score;

                // Equal tones on all three characters cost 60. Otherwise at most one adjacent pair
                // can be equal, and that costs 5.
                if (xing2.YinDiao == ming1.YinDiao && ming1.YinDiao == ming2.YinDiao)
                {
                    item.Score -= 60;
                }
                else
                {
                    if (xing2.YinDiao == ming1.YinDiao || ming1.YinDiao == ming2.YinDiao)
                        item.Score -= 5;
                }

                if (xing2.YinDiao == 1 && ming1.YinDiao == 3)
                    item.Score -= 10;
                if (ming1.YinDiao == 1 && ming2.YinDiao == 3)
                    item.Score -= 10;
                if (ming1.YinDiao == 3 && ming2.YinDiao == 1)
                    item.Score -= 5;

                if (cnt > 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (WuXing[i] > 0)
                        {
                            // A match on either appended entry counts, and each qualifying i adds
                            // 16.
                            if (ming1.WuXing[i] + WuXing[i] == 2 || ming2.WuXing[i] + WuXing[i] == 2)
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

                if (xing2.ShengMu == ming1.ShengMu)
                {
                    item.Score -= 5;
                }
                if (xing2.ShengMu == ming2.ShengMu)
                {
                    item.Score -= 5;
                    // The extra 50 applies only when all three share ShengMu, because it is nested
                    // inside the xing2/ming2 check; that case costs 60 in total. The YunMu checks
                    // below work the same way and cost 13 + 12 + 50 = 75 when all three match.
                    if (ming1.ShengMu == ming2.ShengMu)
                    {
                        item.Score -= 50;
                    }
                }
                if (xing2.YunMu == ming1.YunMu)
                {
                    item.Score -= 13;
                }
                if (xing2.YunMu == ming2.YunMu)
                {
                    item.Score -= 12;
                    if (ming1.YunMu == ming2.YunMu)
                    {
                        item.Score -= 50;
                    }
                }

                for (int i = 0; i < 5; i++)
                {
                    // Each Birthday index adds 3 at most once, even when several of the three
                    // comparisons match.
                    if (Birthday[i] == item.BiHua || Birthday[i] == ming1.BiHua || Birthday[i] == ming2.BiHua)
                    {
                        item.Score += 3;
                    }
                }

                // With ming1 at 4 strokes and ming2 at 8, the difference of 4 gives +7. Next, 4 <
                // 7 gives +5 and 8 < 11 gives +2, and the nested rule gives +19, for a total of
                // +33.
                if ((ming2.BiHua - ming1.BiHua) > 2 && 
                  ( (ming2.BiHua - ming1.BiHua) <= 5 ) )
                {
                    item.Score += 7;
                }
                if (ming1.BiHua < 7)
                    item.Score += 5;
                if (ming2.BiHua < 11)
                    item.Score += 2;

                if (ming1.BiHua > 2 && ming1.BiHua < 7)
                    if (ming2.BiHua > ming1.BiHua && ming2.BiHua < 11)
                        item.Score += 19;


                item.Score += filterBad.Execute(item.Name);

                // Scores are capped at 99 with no lower bound. Every surviving candidate is added,
                // unlike the 90 threshold in Execute2.
                if (item.Score >= 99)
                    item.Score = 99;

                List.Add(item);
            }
            return List;
        }



        /// <summary>
        /// Static, so every MingZi instance and every Execute3 call draws from one shared sequence.
        /// </summary>
        static Random ra = new Random();

    }
}
