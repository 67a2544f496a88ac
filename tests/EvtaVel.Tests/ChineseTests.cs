using Xunit;
using EvtaVel;

public class ChineseTests
{
    [Fact]
    public void ConvertGivesTheSyllablesOfAName()
    {
        Assert.Equal("wang xiao ming", Chinese.Convert("王小明"));
        Assert.Equal("ou yang lv", Chinese.Convert("欧阳吕"));
    }

    [Fact]
    public void FilterBadMarksDownWordsAndSounds()
    {
        FilterBad filterBad = new FilterBad();
        Assert.Equal(-100, filterBad.Execute("无耻"));
        Assert.Equal(0, filterBad.Execute("浩宇"));
        // 皮眼 is written differently from 屁眼 but sounds the same.
        Assert.Equal(-10, filterBad.Execute("皮眼"));
        // 鄙无 lies inside 卑鄙无耻 alone, without being the whole word.
        Assert.Equal(-20, filterBad.Execute("鄙无"));
    }

    [Fact]
    public void UnknownWordIsDroppedOrAQuestionMark()
    {
        // 瑾 is in GB2312's second level, which is not ordered by pinyin.
        Assert.Equal("wang", Chinese.Convert("王瑾"));
        Assert.Equal("wang ?", Chinese.Convert("王瑾", SpellOptions.TranslateUnknowWordToInterrogation));
    }

    [Fact]
    public void OptionsShapeTheOutput()
    {
        Assert.Equal("w x m", Chinese.Convert("王小明", SpellOptions.FirstLetterOnly));
        Assert.Equal("Wang Xiao Ming", Chinese.Convert("王小明", SpellOptions.FirstLetterUpper));
        Assert.Equal("W X", Chinese.Convert("王小", SpellOptions.FirstLetterOnly | SpellOptions.FirstLetterUpper));
        Assert.Equal("A1 wang xiao", Chinese.Convert("A1王，小"));
        Assert.Equal("wang ， xiao", Chinese.Convert("王，小", SpellOptions.EnableUnicodeLetter));
    }
}
