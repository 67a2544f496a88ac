/*
 * Holds two hash tables of HanZi entries, one for surnames and one for given names, each keyed by
 * the entry's Word after Assign fills it from the input string. The constructor builds both tables
 * and a FilterBad instance before calling Initialize.
 */
using System.Collections;

namespace EvtaVel
{
    /// <summary>
    /// 姓名类
    /// </summary>
    public partial class MingZi
    {
        /// <summary>
        /// 姓的队列
        /// </summary>
        private Hashtable hxXing = null;
        
        /// <summary>
        /// 名的队列
        /// </summary>
        private Hashtable hxMing = null;

        /// <summary>
        /// 过滤不好的实例
        /// </summary>
        private FilterBad filterBad = null;

        /// <summary>
        /// 构造器
        /// </summary>
        public MingZi()
        {
            this.hxXing = new Hashtable();
            this.hxMing = new Hashtable();
            this.filterBad = new FilterBad();
            // Initialize runs last, so the tables and filter already exist when it is called.
            this.Initialize();
        }

        /// <summary>
        /// 添加一个姓
        /// </summary>
        private void AddXing(string v)
        {
            HanZi hz = new HanZi();
            hz.Assign(v);
            // Hashtable.Add throws ArgumentException when an entry with the same Word is already
            // stored, so each surname can be added only once.
            this.hxXing.Add(hz.Word, hz);
        }

        /// <summary>
        /// 添加一个名字
        /// </summary>
        private void AddMing(string v)
        {
            HanZi hz = new HanZi();
            hz.Assign(v);
            // The same duplicate-key rule applies: a repeated Word throws instead of replacing the
            // stored entry.
            this.hxMing.Add(hz.Word, hz);
        }
    }
}
