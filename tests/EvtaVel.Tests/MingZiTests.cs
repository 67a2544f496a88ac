/*
 * Exercises MingZi.Execute through a helper that asks for names of a single length, then checks
 * the returned XingMing lists for length, surname prefix, capitalised pinyin, score bounds, result
 * count and gender filtering. HanZi.Assign is checked directly against a full given-name record
 * and three-field surname records. The gender test reads MingZi's private hxMing table by
 * reflection to look up each returned character.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using EvtaVel;

public class MingZiTests
{
    private static readonly int[] Birthday = { 2000, 1, 1, 8, 30 };

    private static List<XingMing> Execute(string xing, int length, int xingBie)
    {
        int[] ziShu = new int[5];
        // The flag goes at the index equal to the full name length, surname included, so length 2
        // sets ziShu[2]. The gender test's array {0,0,1,1,0} asks for lengths 2 and 3 at once.
        ziShu[length] = 1;
        return new MingZi().Execute(new ProgressBar(), xing, ziShu, xingBie, Birthday, new int[5], -1);
    }

    [Fact]
    public void TwoCharacterNames()
    {
        List<XingMing> names = Execute("王", 2, 1);
        Assert.NotEmpty(names);
        foreach (XingMing name in names)
        {
            Assert.Equal(2, name.Name.Length);
            Assert.StartsWith("王", name.Name);
            Assert.StartsWith("Wang ", name.PinYin);
            Assert.True(name.Score >= 90);
        }
    }

    [Fact]
    public void ThreeCharacterNames()
    {
        List<XingMing> names = Execute("王", 3, 1);
        Assert.NotEmpty(names);
        // Three-character results are expected to number no more than 3000, each scoring at most
        // 99.
        Assert.True(names.Count <= 3000);
        foreach (XingMing name in names)
        {
            Assert.Equal(3, name.Name.Length);
            Assert.True(name.Score <= 99);
        }
    }

    [Fact]
    public void CompoundSurname()
    {
        List<XingMing> names = Execute("欧阳", 4, 2);
        Assert.NotEmpty(names);
        foreach (XingMing name in names)
        {
            Assert.Equal(4, name.Name.Length);
            Assert.StartsWith("欧阳", name.Name);
            Assert.StartsWith("Ou Yang ", name.PinYin);
        }
    }

    [Fact]
    public void SurnameTooLongOrUnknown()
    {
        // A three-character surname gives null rather than an empty list. The unknown surname 操,
        // alone or as the first of two characters, gives an empty list.
        Assert.Null(Execute("欧阳修", 3, 0));
        Assert.Empty(Execute("操", 2, 0));
        Assert.Empty(Execute("操王", 3, 0));
        Assert.Empty(Execute("操王", 4, 0));
    }

    [Fact]
    public void AssignReadsRecords()
    {
        HanZi hz = new HanZi();
        // Tracing the record: "hao4" splits into PinYin "hao" and tone 4, "水火" sets WuXing
        // positions 2 and 3 in 金木水火土 order, and "10010" is read digit by digit into TeDian.
        hz.Assign("浩 hao4 10 水火 1 10010 20");
        Assert.Equal("浩", hz.Word);
        Assert.Equal("hao", hz.PinYin);
        Assert.Equal(4, hz.YinDiao);
        Assert.Equal(10, hz.BiHua);
        Assert.Equal(new[] { 0, 0, 1, 1, 0 }, hz.WuXing);
        Assert.Equal(1, hz.XingBie);
        Assert.Equal(new[] { 1, 0, 0, 1, 0 }, hz.TeDian);
        Assert.Equal(20, hz.Score);

        hz = new HanZi();
        hz.Assign("张 zhang1 7");
        Assert.Equal(1, hz.YinDiao);
        Assert.Equal("zh", hz.ShengMu);
        Assert.Equal("ang", hz.YunMu);

        // The same object is reused, and Assign resets ShengMu. Because 'o' is not an initial,
        // ShengMu stays empty and YunMu takes the whole "ou".
        hz.Assign("欧 ou1 8");
        Assert.Equal("", hz.ShengMu);
        Assert.Equal("ou", hz.YunMu);
    }

    [Fact]
    public void OtherGenderNeverComesBack()
    {
        MingZi mingZi = new MingZi();
        // Reflection ties this test to the private field name hxMing and its Hashtable type.
        // Renaming either breaks the test at run time rather than at compile time.
        Hashtable hxMing = (Hashtable)typeof(MingZi)
            .GetField("hxMing", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mingZi);
        List<XingMing> names = mingZi.Execute(new ProgressBar(), "王", new[] { 0, 0, 1, 1, 0 }, 2, Birthday, new int[5], -1);
        Assert.NotEmpty(names);
        foreach (XingMing name in names)
            foreach (char c in name.Name.Substring(1))
                Assert.NotEqual(1, ((HanZi)hxMing[c.ToString()]).XingBie);
    }
}
