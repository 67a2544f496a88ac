namespace EvtaVel
{
    /// <summary>
    /// One entry of FilterBad's list: the word and its toned and toneless pinyin.
    /// </summary>
    public class FilterBadInfo
    {
        public string Word;
        public string PingYin1;
        public string PingYin2;
    }
}
