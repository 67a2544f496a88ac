/*
 * Holds a fixed table of pejorative Chinese words and idioms, each stored with a tone-numbered and
 * a toneless romanized spelling, and scores an input string against that table. Construction
 * allocates the list and then parses every entry string into a FilterBadInfo record, so the table
 * is complete before Execute can run. Execute checks the raw input against each stored word. When
 * that check fails, it checks a lowercased, space-free converted form of the input against each
 * toneless spelling, subtracting points for every hit. The total is floored at -100, so results
 * lie between -100 and 0, and 0 means no entry matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EvtaVel
{
    /// <summary>
    /// Each instance builds its own copy of the table in the constructor; nothing is static, so
    /// every new FilterBad repeats the full parse. The list is not changed after construction,
    /// because Add and Initialize are private and only the constructor calls Initialize.
    /// </summary>
    public class FilterBad
    {
        /// <summary>
        /// Entries in parse order. Add appends without checking for duplicates, so a word listed
        /// twice becomes two items and is scored twice by Execute. The list must exist before
        /// Initialize runs, because Add appends to it.
        /// </summary>
        List<FilterBadInfo> Items;
        /// <summary>
        /// The list is allocated first and loaded second. Initialize calls Add for every entry and
        /// Add writes into Items, so swapping the two lines would make the first Add hit a null
        /// list and throw NullReferenceException.
        /// </summary>
        public FilterBad()
        {
            Items = new List<FilterBadInfo>();
            // Loading happens inside the constructor, so a FilterBad is fully populated as soon as
            // it exists and Execute needs no separate setup call.
            Initialize();
        }
        /// <summary>
        /// Parses one entry of the form word, space, tone-numbered spelling, space, toneless
        /// spelling, trailing comma. For "无耻 wu2chi3 wuchi," the comma is dropped and the split
        /// gives ["无耻", "wu2chi3", "wuchi"], which become Word, PingYin1 and PingYin2. Tokens after
        /// the third are ignored. An entry with fewer than three tokens makes arr[1] or arr[2]
        /// throw IndexOutOfRangeException, which aborts the constructor.
        /// </summary>
        void Add(string v)
        {
            // Every comma is removed, not only the trailing one; without this step the last token
            // would keep the comma, as in "wuchi,".
            string v1 = v.Replace(",", "");
            // Splits on a single space character only, so two adjacent spaces would yield an empty
            // token and shift the columns; other characters, such as the colon in "nue:4", stay
            // inside their token.
            string[] arr = v1.Split(' ');
            // A fresh record per entry, so no two items share an instance.
            FilterBadInfo info = new FilterBadInfo();
            // Word is the text that Execute compares with the raw, unconverted input.
            info.Word = arr[0];
            info.PingYin1 = arr[1];
            // PingYin2, the third column, holds letters without tone digits and is the spelling
            // Execute compares with the converted input.
            info.PingYin2 = arr[2];
            Items.Add(info);
        }

        /// <summary>
        /// Feeds every entry to Add in the listed order. The order only sets the order of Items and
        /// never a score, because Execute sums over all items and clamps once at the end.
        /// </summary>
        void Initialize()
        {
            // The shortest form of an entry: a word whose text also sits inside longer entries
            // such as 卑鄙无耻 and 厚颜无耻. An input of 无耻 therefore gets -100 from this exact match plus
            // -20 for each longer entry containing it, before the floor is applied.
            Add("无耻 wu2chi3 wuchi,");
            Add("卑鄙无耻 bei1bi3wu2chi3 beibiwuchi,");
            Add("不以为耻 bu2yi3wei2chi3 buyiweichi,");
            Add("臭名远扬 chou4ming2yuan3yang2 choumingyuanyang,");
            Add("倒行逆施 dao3hang2ni4shi1 daohangnishi,");
            Add("寡廉鲜耻 gua3lian2xian1chi3 gualianxianchi,");
            Add("鬼蜮伎俩 gui3yu4ji4lia3 guiyujilia,");
            Add("厚颜无耻 hou4yan2wu2chi3 houyanwuchi,");
            Add("奴颜媚骨 nu2yan2mei4gu1 nuyanmeigu,");
            Add("奴额婢膝 nu2e2bi4xi1 nuebixi,");
            Add("奇耻大辱 ji1chi3da4ru3 jichidaru,");
            Add("全无心肝 quan2wu2xin1gan1 quanwuxingan,");
            Add("曲意逢迎 qu1yi4feng2ying2 quyifengying,");
            Add("认贼为子 ren4zei2wei2zi3 renzeiweizi,");
            Add("认贼作父 ren4zei2zuo1fu3 renzeizuofu,");
            Add("声名狼藉 sheng1ming2lang2ji2 shengminglangji,");
            Add("恬不知耻 tian2bu2zhi1chi3 tianbuzhichi,");
            Add("无耻之尤 wu2chi3zhi1you2 wuchizhiyou,");
            Add("威信扫地 wei1xin4sao3de5 weixinsaode,");
            Add("向火乞儿 xiang4huo3qi3er2 xianghuoqier,");
            Add("行同狗彘 hang2tong2gou3zhi4 hangtonggouzhi,");
            Add("摇尾乞伶 yao2wei3qi3ling2 yaoweiqiling,");
            Add("摇尾求食 yao2wei3qiu2shi2 yaoweiqiushi,");
            Add("蝇营狗苟 ying2ying2gou3gou3 yingyinggougou,");
            Add("以怨报德 yi3yuan4bao4de2 yiyuanbaode,");
            Add("做小伏低 zuo4xiao3fu2di1 zuoxiaofudi,");
            // A two-character word: an input of just 下 is contained here and in other entries such
            // as 落井下石, costing 20 at each one.
            Add("下流 xia4liu2 xialiu,");
            Add("不堪入耳 bu2kan1ru4er3 bukanruer,");
            Add("惹草拈花 re3cao3nian1hua1 recaonianhua,");
            Add("俗不可耐 su2bu2ke3nai4 subukenai,");
            Add("淫辞秽语 yin2ci2hui4yu3 yincihuiyu,");
            Add("淫荡 yin2dang4 yindang,");
            Add("荒淫无耻 huang1yin2wu2chi3 huangyinwuchi,");
            Add("荒淫无度 huang1yin2wu2du4 huangyinwudu,");
            Add("搔头弄姿 sao1tou2long4zi1 saotoulongzi,");
            Add("声色狗马 sheng1se4gou3ma3 shengsegouma,");
            Add("声色犬马 sheng1se4quan3ma3 shengsequanma,");
            Add("水性杨花 shui3xing4yang2hua1 shuixingyanghua,");
            Add("堕落 duo4la4 duola,");
            Add("貂裘换酒 diao1qiu2huan4jiu3 diaoqiuhuanjiu,");
            Add("斯文扫地 si1wen2sao3de5 siwensaode,");
            Add("蜕化变质 tui4hua1bian4zhi4 tuihuabianzhi,");
            Add("误入歧途 wu4ru4qi2tu2 wuruqitu,");
            Add("陷害 xian4hai4 xianhai,");
            Add("暗箭伤人 an4jian4shang1ren2 anjianshangren,");
            Add("嫁祸于人 jia4huo4yu2ren2 jiahuoyuren,");
            Add("落井下石 la4jing3xia4dan4 lajingxiadan,");
            Add("青蝇点素 qing1ying2dian3su4 qingyingdiansu,");
            Add("求全之毁 qiu2quan2zhi1hui3 qiuquanzhihui,");
            Add("深文周纳 shen1wen2zhou1na4 shenwenzhouna,");
            Add("投石下井 tou2dan4xia4jing3 toudanxiajing,");
            Add("造事 zao4shi4 zaoshi,");
            Add("无中生有 wu2zhong1sheng1you3 wuzhongshengyou,");
            Add("无事生非 wu2shi4sheng1fei1 wushishengfei,");
            Add("招是惹非 zhao1shi4re3fei1 zhaoshirefei,");
            Add("钻营 zuan1ying2 zuanying,");
            Add("长袖善舞 chang2xiu4shan4wu3 changxiushanwu,");
            Add("抗尘走俗 kang4chen2zou3su2 kangchenzousu,");
            Add("投机取巧 tou2ji1qu3qiao3 toujiquqiao,");
            Add("钻头觅缝 zuan1tou2mi4feng2 zuantoumifeng,");
            Add("抢劫 qiang1jie2 qiangjie,");
            Add("明火执仗 ming2huo3zhi2zhang4 minghuozhizhang,");
            Add("巧取豪夺 qiao3qu3hao2duo2 qiaoquhaoduo,");
            Add("鹊巢鸠居 que4chao2jiu1ju1 quechaojiuju,");
            Add("杀人越贷 sha1ren2yue4dai4 sharenyuedai,");
            Add("无恶不作 wu2e3bu2zuo1 wuebuzuo,");
            Add("敲诈 qiao1zha4 qiaozha,");
            Add("敲诈勒索 qiao1zha4le4suo3 qiaozhalesuo,");
            Add("敲骨吸髓 qiao1gu1xi1sui3 qiaoguxisui,");
            // 勾结 appears again further down with the same spellings, so both copies become
            // separate items and an input of 勾结 collects -100 twice before the floor.
            Add("勾结 gou1jie1 goujie,");
            Add("臭味相投 chou4wei4xiang1tou2 chouweixiangtou,");
            Add("朋比为奸 peng2bi3wei2jian1 pengbiweijian,");
            Add("裙带关系 qun2dai4guan1ji4 qundaiguanji,");
            Add("同流合污 tong2liu2ge3wu1 tongliugewu,");
            // 同恶 and 相求 are stored as short entries of their own, apart from 同恶相济 two lines below;
            // an input of 同恶 scores -100 here and -20 at 同恶相济.
            Add("同恶 tong2e3 tonge,");
            Add("相求 xiang1qiu2 xiangqiu,");
            Add("同恶相济 tong2e3xiang1ji3 tongexiangji,");
            Add("一唱一和 yi1chang4yi1he2 yichangyihe,");
            Add("一丘之貉 yi1qiu1zhi1hao2 yiqiuzhihao,");
            Add("引绳批根 yin3sheng2pi1gen1 yinshengpigen,");
            Add("招降纳叛 zhao1jiang4na4pan4 zhaojiangnapan,");
            Add("挑拨 tiao1bo1 tiaobo,");
            Add("调嘴弄舌 diao4zui3long4she2 diaozuilongshe,");
            Add("挑拨离间 tiao1bo1li2jian1 tiaobolijian,");
            Add("帮凶 bang1xiong1 bangxiong,");
            Add("为虎傅翼 wei2hu3fu4yi4 weihufuyi,");
            Add("为虎作伥 wei2hu3zuo1chang1 weihuzuochang,");
            // The toneless column here keeps a colon, "zhujieweinue:". Contains compares
            // characters exactly, so a converted input reaches this entry by spelling only if it
            // matches a stretch of those exact characters, colon included where it overlaps, such
            // as "zhujiewei".
            Add("助桀为虐 zhu4jie2wei2nue:4 zhujieweinue:,");
            Add("忘义 wang2yi4 wangyi,");
            Add("得鱼忘筌 de2yu2wang2quan2 deyuwangquan,");
            Add("恩将仇报 en1jiang1chou2bao4 enjiangchoubao,");
            Add("反面无情 fan3mian4wu2qing2 fanmianwuqing,");
            Add("辜恩背义 gu1en1bei1yi4 guenbeiyi,");
            Add("孤恩负德 gu1en1fu4de2 guenfude,");
            Add("过河拆桥 guo1he2ca1qiao2 guohecaqiao,");
            Add("鸟尽弓藏 diao3jin3gong1cang2 diaojingongcang,");
            Add("弃旧怜新 qi4jiu4lian2xin1 qijiulianxin,");
            Add("六亲不认 liu4qin1bu2ren4 liuqinburen,");
            Add("卸磨杀驴 xie4mo2sha1lv5 xiemoshalv,");
            Add("庸俗 yong1su2 yongsu,");
            Add("鄙吝复萌 bi3lin4fu4meng2 bilinfumeng,");
            Add("酒色财气 jiu3se4cai2qi4 jiusecaiqi,");
            Add("幸灾乐祸 xing4zai1le4huo4 xingzailehuo,");
            Add("庸碌 yong1liu4 yongliu,");
            Add("瓦釜雷鸣 wa3fu3lei2ming2 wafuleiming,");
            Add("行尸走肉 hang2shi1zou3rou4 hangshizourou,");
            Add("衣架饭囊 yi1jia4fan4nang1 yijiafannang,");
            Add("以貌取人 yi3mao4qu3ren2 yimaoquren,");
            Add("庸言庸行 yong1yan2yong1hang2 yongyanyonghang,");
            Add("碌碌无能 liu4liu4wu2neng2 liuliuwuneng,");
            Add("碌碌无为 liu4liu4wu2wei2 liuliuwuwei,");
            Add("碌碌无奇 liu4liu4wu2ji1 liuliuwuji,");
            Add("游戏人间 you2hu1ren2jian1 youhurenjian,");
            Add("冢中枯骨 zhong3zhong1ku1gu1 zhongzhongkugu,");
            Add("纸醉金迷 zhi3zui4jin1mi2 zhizuijinmi,");
            Add("蹉跎日月 cuo1tuo2ri4yue4 cuotuoriyue,");
            Add("醉生梦死 zui4sheng1meng4si3 zuishengmengsi,");
            Add("裙屐少年 qun2ji1shao3nian2 qunjishaonian,");
            Add("谄媚 chan3mei4 chanmei,");
            Add("攀龙附凤 pan1long2fu4feng4 panlongfufeng,");
            Add("趋炎附势 qu1yan2fu4shi4 quyanfushi,");
            Add("吮痈舐痔 shun3yong1shi4zhi4 shunyongshizhi,");
            Add("偷合苟容 tou1ge3gou3rong2 tougegourong,");
            Add("投其所好 tou2ji1suo3hao3 toujisuohao,");
            Add("依附 yi1fu4 yifu,");
            Add("如蚁附膻 ru2yi3fu4shan1 ruyifushan,");
            Add("身不由己 shen1bu2you2ji3 shenbuyouji,");
            Add("倚门傍户 yi3men2bang4hu4 yimenbanghu,");
            Add("奸滑 jian1hua2 jianhua,");
            Add("藏头露尾 cang2tou2lou4wei3 cangtoulouwei,");
            Add("刁钻古怪 diao1zuan1gu3guai4 diaozuanguguai,");
            Add("腹有鳞甲 fu4you3lin2jia3 fuyoulinjia,");
            Add("狡兔三窟 jia3tu4san1ku1 jiatusanku,");
            Add("老奸巨猾 lao3jian1ju4hua2 laojianjuhua,");
            Add("三头二面 san1tou2er4mian4 santouermian,");
            Add("杀妻求将 sha1qi1qiu2jiang1 shaqiqiujiang,");
            Add("舞文弄法 wu3wen2long4fa3 wuwenlongfa,");
            Add("笑里藏刀 xiao4li3cang2dao1 xiaolicangdao,");
            Add("心怀叵测 xin1huai2po3ce4 xinhuaipoce,");
            Add("兴妖作怪 xing1yao1zuo1guai4 xingyaozuoguai,");
            Add("胸中鳞甲 xiong1zhong1lin2jia3 xiongzhonglinjia,");
            Add("阴阳怪气 yin1yang2guai4qi4 yinyangguaiqi,");
            Add("鹰视狼步 ying1shi4lang2bu4 yingshilangbu,");
            Add("脏心烂肺 zang4xin1lan4fei4 zangxinlanfei,");
            Add("钻天打洞 zuan1tian1da2dong4 zuantiandadong,");
            Add("嘴甜心苦 zui3tian2xin1ku3 zuitianxinku,");
            Add("圆滑 yuan2hua2 yuanhua,");
            Add("八面玲珑 ba1mian4ling2long2 bamianlinglong,");
            Add("八面见光 ba1mian4jian4guang1 bamianjianguang,");
            Add("不夷不惠 bu2yi2bu2hui4 buyibuhui,");
            Add("好好先生 hao3hao3xian1sheng1 haohaoxiansheng,");
            Add("和光同尘 he2guang1tong2chen2 heguangtongchen,");
            Add("鉴貌辨色 jian4mao4bian4se4 jianmaobianse,");
            Add("见风使舵 jian4feng1shi3duo4 jianfengshiduo,");
            Add("看风使舵 kan1feng1shi3duo4 kanfengshiduo,");
            Add("巧言如簧 qiao3yan2ru2huang2 qiaoyanruhuang,");
            Add("巧言偏辞 qiao3yan2pian1ci2 qiaoyanpianci,");
            Add("随风转舵 sui2feng1zhuai3duo4 suifengzhuaiduo,");
            Add("随俗沉浮 sui2su2chen2fu2 suisuchenfu,");
            Add("外方内圆 wai4fang1nei4yuan2 waifangneiyuan,");
            Add("诡计 gui3ji4 guiji,");
            Add("明争暗斗 ming2zheng1an4dou3 mingzhengandou,");
            Add("撒娇撤痴 sa1jiao1che4chi1 sajiaochechi,");
            Add("上楼去梯 shang3lou2qu4ti1 shanglouquti,");
            Add("心术不正 xin1shu4bu2zheng1 xinshubuzheng,");
            Add("移天易日 yi2tian1yi4ri4 yitianyiri,");
            Add("阴谋诡计 yin1mou2gui3ji4 yinmouguiji,");
            Add("用尽心机 yong4jin3xin1ji1 yongjinxinji,");
            Add("造谣生事 zao4yao2sheng1shi4 zaoyaoshengshi,");
            Add("造谣惑众 zao4yao2huo4zhong4 zaoyaohuozhong,");
            Add("贼喊捉贼 zei2han3zhuo1zei2 zeihanzhuozei,");
            Add("遮人耳目 zhe1ren2er3mu4 zherenermu,");
            Add("装神弄鬼 zhuang1shen2long4gui3 zhuangshenlonggui,");
            Add("做神做鬼 zuo4shen2zuo4gui3 zuoshenzuogui,");
            Add("害人 hai4ren2 hairen,");
            Add("害人不浅 hai4ren2bu2jian1 hairenbujian,");
            Add("谋财害命 mou2cai2hai4ming4 moucaihaiming,");
            Add("血口喷人 xie3kou3pen1ren2 xiekoupenren,");
            Add("无所不为 wu2suo3bu2wei2 wusuobuwei,");
            Add("以邻为壑 yi3lin2wei2he4 yilinweihe,");
            Add("造谣中伤 zao4yao2zhong1shang1 zaoyaozhongshang,");
            Add("营私 ying2si1 yingsi,");
            Add("徇私舞弊 xun4si1wu3bi4 xunsiwubi,");
            Add("营私舞弊 ying2si1wu3bi4 yingsiwubi,");
            Add("凶残 xiong1can2 xiongcan,");
            Add("暴戾恣睢 bao4li4zi4sui1 baolizisui,");
            Add("惨无人道 can3wu2ren2dao4 canwurendao,");
            Add("豺狼成性 chai2lang2cheng2xing4 chailangchengxing,");
            Add("赶尽杀绝 gan3jin3sha1jue2 ganjinshajue,");
            Add("狼子野心 lang2zi3ye3xin1 langziyexin,");
            Add("狼心狗肺 lang2xin1gou3fei4 langxingoufei,");
            Add("狼心狗行 lang2xin1gou3hang2 langxingouhang,");
            Add("灭绝人性 mie4jue2ren2xing4 miejuerenxing,");
            Add("忍心害理 ren3xin1hai4li3 renxinhaili,");
            Add("如狼牧羊 ru2lang2mu4yang2 rulangmuyang,");
            Add("如狼似虎 ru2lang2shi4hu3 rulangshihu,");
            Add("杀人如麻 sha1ren2ru2ma1 sharenruma,");
            Add("丧尽天良 sang1jin3tian1liang2 sangjintianliang,");
            Add("丧心病狂 sang1xin1bing4kuang2 sangxinbingkuang,");
            Add("嗜杀成性 shi4sha1cheng2xing4 shishachengxing,");
            Add("率兽食人 lv4shou4shi2ren2 lvshoushiren,");
            Add("天理难容 tian1li3nan2rong2 tianlinanrong,");
            Add("荼毒生灵 tu2du2sheng1ling2 tudushengling,");
            Add("削木为吏 xiao1mu4wei2li4 xiaomuweili,");
            Add("鹰击毛挚 ying1ji1mao2zhi4 yingjimaozhi,");
            Add("鱼肉百姓 yu2rou4bai3xing4 yuroubaixing,");
            Add("凶恶 xiong1e3 xionge,");
            Add("狗仗人势 gou3zhang4ren2shi4 gouzhangrenshi,");
            Add("横眉竖眼 heng2mei2shu4yan3 hengmeishuyan,");
            Add("虎视眈眈 hu3shi4dan1dan1 hushidandan,");
            Add("怙恶不悛 hu4e3bu2quan1 huebuquan,");
            Add("祸国殃民 huo4guo2yang1min2 huoguoyangmin,");
            Add("青面獠牙 qing1mian4liao2ya2 qingmianliaoya,");
            Add("穷凶极恶 qiong2xiong1ji2e3 qiongxiongjie,");
            Add("杀气腾腾 sha1qi4teng2teng2 shaqitengteng,");
            Add("鼠牙雀角 shu3ya2qiao1jia3 shuyaqiaojia,");
            Add("人心惟危 ren2xin1wei2wei1 renxinweiwei,");
            Add("一蛇两头 yi1she2liang3tou2 yisheliangtou,");
            Add("凶神恶煞 xiong1shen2e3sha1 xiongshenesha,");
            Add("阴险 yin1xian3 yinxian,");
            Add("包藏祸心 bao1cang2huo4xin1 baocanghuoxin,");
            Add("诡计多端 gui3ji4duo1duan1 guijiduoduan,");
            Add("借刀杀人 jie4dao1sha1ren2 jiedaosharen,");
            Add("居心叵测 ju1xin1po3ce4 juxinpoce,");
            Add("人面兽心 ren2mian4shou4xin1 renmianshouxin,");
            Add("蛇蝎为心 she2xie1wei2xin1 shexieweixin,");
            Add("为鬼为蜮 wei2gui3wei2yu4 weiguiweiyu,");
            Add("罪恶 zui4e3 zuie,");
            Add("十恶不赦 shi2e3bu2she4 shiebushe,");
            Add("死有余辜 si3you3yu2gu1 siyouyugu,");
            Add("图财害命 tu2cai2hai4ming4 tucaihaiming,");
            // 为富不仁 is listed a second time later in the table, giving two items that each count in
            // Execute.
            Add("为富不仁 wei2fu4bu2ren2 weifuburen,");
            Add("五毒惧全 wu3du2ju4quan2 wudujuquan,");
            Add("血债累累 xie3zhai4lei2lei2 xiezhaileilei,");
            Add("寻花问柳 xin2hua1wen4liu3 xinhuawenliu,");
            Add("作奸犯科 zuo1jian1fan4ke1 zuojianfanke,");
            Add("作恶多端 zuo1e3duo1duan1 zuoeduoduan,");
            Add("作威作福 zuo1wei1zuo1fu2 zuoweizuofu,");
            Add("罪该万死 zui4gai1mo4si3 zuigaimosi,");
            Add("罪恶滔天 zui4e3tao1tian1 zuietaotian,");
            Add("罪大恶极 zui4da4e3ji2 zuidaeji,");
            Add("罪孽深重 zui4nie4shen1chong2 zuinieshenchong,");
            Add("罪不容诛 zui4bu2rong2zhu1 zuiburongzhu,");
            Add("罪恶昭彰 zui4e3zhao1zhang1 zuiezhaozhang,");
            Add("擢发难数 zhuo2fa1nan2shu3 zhuofananshu,");
            Add("叛逆 pan4ni4 panni,");
            Add("大逆不道 da4ni4bu2dao4 danibudao,");
            Add("离经叛道 li2jing1pan4dao4 lijingpandao,");
            Add("虚伪 xu1wei3 xuwei,");
            Add("出尔反尔 chu1er3fan3er3 chuerfaner,");
            Add("附庸风雅 fu4yong1feng1ya1 fuyongfengya,");
            Add("干名采誉 gan1ming2cai3yu4 ganmingcaiyu,");
            Add("苟合取容 gou3ge3qu3rong2 gougequrong,");
            Add("故作高深 gu4zuo1gao1shen1 guzuogaoshen,");
            Add("好戴高帽 hao3dai4gao1mao4 haodaigaomao,");
            Add("好大喜功 hao3da4xi3gong1 haodaxigong,");
            Add("假仁假义 jia3ren2jia3yi4 jiarenjiayi,");
            Add("明知故问 ming2zhi1gu4wen4 mingzhiguwen,");
            Add("沐猴而冠 mu4hou2er2guan1 muhouerguan,");
            Add("巧言令色 qiao3yan2ling2se4 qiaoyanlingse,");
            Add("仁义道德 ren2yi4dao4de2 renyidaode,");
            Add("闪烁其辞 shan3shuo4ji1ci2 shanshuojici,");
            Add("酸文假醋 suan1wen2jia3cu4 suanwenjiacu,");
            Add("退有后言 tui4you3hou4yan2 tuiyouhouyan,");
            Add("虚情假意 xu1qing2jia3yi4 xuqingjiayi,");
            Add("雨后送伞 yu3hou4song4san3 yuhousongsan,");
            Add("欺骗 qi1pian4 qipian,");
            Add("别有用心 bie2you3yong4xin1 bieyouyongxin,");
            Add("尔虞我诈 er3yu2wo3zha4 eryuwozha,");
            Add("粉饰太平 fen3shi4tai4ping2 fenshitaiping,");
            Add("佛口蛇心 fo2kou3she2xin1 fokoushexin,");
            Add("钩心斗角 gou1xin1dou3jia3 gouxindoujia,");
            Add("沽名钓誉 gu1ming2diao4yu4 gumingdiaoyu,");
            Add("故弄玄虚 gu4long4xuan2xu1 gulongxuanxu,");
            Add("讳莫如深 hui4mo4ru2shen1 huimorushen,");
            Add("口蜜腹剑 kou3mi4fu4jian4 koumifujian,");
            Add("口是心非 kou3shi4xin1fei1 koushixinfei,");
            Add("两面三刀 liang3mian4san1dao1 liangmiansandao,");
            Add("瞒天过海 man2tian1guo1hai3 mantianguohai,");
            Add("瞒心昧己 man2xin1mei4ji3 manxinmeiji,");
            Add("欺世盗名 qi1shi4dao4ming2 qishidaoming,");
            Add("欺天诳地 qi1tian1kuang2de5 qitiankuangde,");
            Add("欺人之谈 qi1ren2zhi1tan2 qirenzhitan,");
            Add("上下其手 shang3xia4ji1shou3 shangxiajishou,");
            Add("偷天换日 tou1tian1huan4ri4 toutianhuanri,");
            Add("偷梁换柱 tou1liang2huan4zhu4 toulianghuanzhu,");
            Add("虚词诡说 xu1ci2gui3shui4 xuciguishui,");
            Add("炫玉贾石 xuan4yu4gu3dan4 xuanyugudan,");
            Add("阳奉阴违 yang2feng4yin1wei2 yangfengyinwei,");
            Add("招摇撞骗 zhao1yao2zhuang4pian4 zhaoyaozhuangpian,");
            Add("招摇过市 zhao1yao2guo1shi4 zhaoyaoguoshi,");
            // Both spellings here carry three syllables for a four-character word; Add does not
            // check that the spellings agree with the word and simply takes the second and third
            // tokens.
            Add("诪张为幻 zhang1wei2huan4 zhangweihuan,");
            Add("自卖自夸 zi4mai4zi4kua1 zimaizikua,");
            Add("自欺欺人 zi4qi1qi1ren2 ziqiqiren,");
            Add("自吹自擂 zi4chui1zi4lei1 zichuizilei,");
            Add("隐瞒 yin3man2 yinman,");
            Add("韬晦之计 tao1hui4zhi1ji4 taohuizhiji,");
            Add("涂脂抹粉 tu2zhi1ma1fen3 tuzhimafen,");
            Add("文过饰非 wen2guo1shi4fei1 wenguoshifei,");
            Add("假相 jia3xiang1 jiaxiang,");
            Add("华而不实 hua1er2bu2shi2 huaerbushi,");
            Add("弄虚作假 long4xu1zuo1jia3 longxuzuojia,");
            Add("人模人样 ren2mo2ren2yang4 renmorenyang,");
            Add("无病呻吟 wu2bing4shen1yin2 wubingshenyin,");
            Add("行浊言清 hang2zhuo2yan2qing1 hangzhuoyanqing,");
            Add("绣花枕头 xiu4hua1zhen3tou2 xiuhuazhentou,");
            Add("掩人耳目 yan3ren2er3mu4 yanrenermu,");
            Add("言行相诡 yan2hang2xiang1gui3 yanhangxianggui,");
            Add("言行不一 yan2hang2bu2yi1 yanhangbuyi,");
            Add("佯为不知 yang2wei2bu2zhi1 yangweibuzhi,");
            Add("叶公好龙 xie2gong1hao3long2 xiegonghaolong,");
            Add("诈败佯输 zha4bai4yang2shu1 zhabaiyangshu,");
            Add("正人君子 zheng1ren2jun1zi3 zhengrenjunzi,");
            Add("装腔作势 zhuang1qiang1zuo1shi4 zhuangqiangzuoshi,");
            Add("装疯卖傻 zhuang1feng1mai4sha3 zhuangfengmaisha,");
            Add("装怯作勇 zhuang1qie4zuo1yong3 zhuangqiezuoyong,");
            Add("装模作样 zhuang1mo2zuo1yang4 zhuangmozuoyang,");
            Add("装点门面 zhuang1dian3men2mian4 zhuangdianmenmian,");
            Add("诡秘 gui3bi4 guibi,");
            Add("鬼鬼祟祟 gui3gui3sui4sui4 guiguisuisui,");
            Add("鬼头鬼脑 gui3tou2gui3nao3 guitouguinao,");
            Add("冒充 mao4chong1 maochong,");
            Add("假公济私 jia3gong1ji3si1 jiagongjisi,");
            Add("冒名项替 mao4ming2xiang4ti4 maomingxiangti,");
            Add("失德 shi1de2 shide,");
            Add("背信弃义 bei1xin4qi4yi4 beixinqiyi,");
            Add("背恩忘义 bei1en1wang2yi4 beienwangyi,");
            Add("言而无信 yan2er2wu2xin4 yanerwuxin,");
            Add("骄傲 jiao1ao4 jiaoao,");
            Add("大模大样 da4mo2da4yang4 damodayang,");
            Add("锋芒毕露 feng1mang2bi4lou4 fengmangbilou,");
            Add("高高在上 gao1gao1zai4shang3 gaogaozaishang,");
            Add("孤行已见 gu1hang2yi3jian4 guhangyijian,");
            Add("顾盼自雄 gu4pan4zi4xiong2 gupanzixiong,");
            Add("好为人师 hao3wei2ren2shi1 haoweirenshi,");
            Add("呼幺喝六 hu1yao1he1liu4 huyaoheliu,");
            Add("骄兵必败 jiao1bing1bi4bai4 jiaobingbibai,");
            Add("骄傲自满 jiao1ao4zi4man3 jiaoaoziman,");
            Add("矜功自伐 guan1gong1zi4fa2 guangongzifa,");
            Add("居功自傲 ju1gong1zi4ao4 jugongziao,");
            Add("目中无人 mu4zhong1wu2ren2 muzhongwuren,");
            Add("目空一切 mu4kong1yi1qie1 mukongyiqie,");
            Add("马耳东风 ma3er3dong1feng1 maerdongfeng,");
            Add("旁若无人 pang2re3wu2ren2 pangrewuren,");
            Add("器小易盈 qi4xiao3yi4ying2 qixiaoyiying,");
            Add("煞有介事 sha1you3jie4shi4 shayoujieshi,");
            Add("舍我其谁 she3wo3ji1shei2 shewojishei,");
            Add("盛气凌人 cheng2qi4ling2ren2 chengqilingren,");
            Add("恃才傲物 shi4cai2ao4wu4 shicaiaowu,");
            Add("忘其所以 wang2ji1suo3yi3 wangjisuoyi,");
            Add("忘乎所以 wang2hu1suo3yi3 wanghusuoyi,");
            Add("唯我独尊 wei2wo3du2zun1 weiwoduzun,");
            Add("扬长而去 yang2chang2er2qu4 yangchangerqu,");
            Add("自命不凡 zi4ming4bu2fan2 zimingbufan,");
            Add("傲慢 ao4man4 aoman,");
            Add("不因人热 bu2yin1ren2re4 buyinrenre,");
            Add("大摇大摆 da4yao2da4bai3 dayaodabai,");
            Add("咄咄逼人 duo1duo1bi1ren2 duoduobiren,");
            Add("倔强倨傲 jue2jiang4ju4ao4 juejiangjuao,");
            Add("桀骜不驯 jie2ao4bu2xun2 jieaobuxun,");
            Add("富贵骄人 fu4gui4jiao1ren2 fuguijiaoren,");
            Add("高视阔步 gao1shi4kuo4bu4 gaoshikuobu,");
            Add("目指气使 mu4zhi1qi4shi3 muzhiqishi,");
            Add("气焰熏天 qi4yan4xun1tian1 qiyanxuntian,");
            Add("轻世傲物 qing1shi4ao4wu4 qingshiaowu,");
            Add("神气活现 shen2qi4huo2xian4 shenqihuoxian,");
            Add("心高气傲 xin1gao1qi4ao4 xingaoqiao,");
            Add("颐指气使 yi2zhi1qi4shi3 yizhiqishi,");
            Add("趾高气扬 zhi3gao1qi4yang2 zhigaoqiyang,");
            Add("出言不逊 chu1yan2bu2xun4 chuyanbuxun,");
            Add("蛮横 man2heng2 manheng,");
            Add("称王称霸 chen4wang2chen4ba4 chenwangchenba,");
            Add("横行霸道 heng2hang2ba4dao4 henghangbadao,");
            Add("横行不法 heng2hang2bu2fa3 henghangbufa,");
            Add("横加指责 heng2jia1zhi1ze2 hengjiazhize,");
            Add("横行无忌 heng2hang2wu2ji4 henghangwuji,");
            Add("横行天下 heng2hang2tian1xia4 henghangtianxia,");
            Add("蛮不讲理 man2bu2jiang3li3 manbujiangli,");
            Add("蛮横无理 man2heng2wu2li3 manhengwuli,");
            Add("强词夺理 jiang4ci2duo2li3 jiangciduoli,");
            Add("专横跋扈 zhuan1heng2ba2hu4 zhuanhengbahu,");
            Add("欺人 qi1ren2 qiren,");
            Add("狐假虎威 hu2jia3hu3wei1 hujiahuwei,");
            Add("欺人太甚 qi1ren2tai4shen2 qirentaishen,");
            Add("倚势凌人 yi3shi4ling2ren2 yishilingren,");
            Add("倚强凌弱 yi3jiang4ling2ruo4 yijianglingruo,");
            Add("倚官仗势 yi3guan1zhang4shi4 yiguanzhangshi,");
            Add("倚财仗势 yi3cai2zhang4shi4 yicaizhangshi,");
            Add("依草附木 yi1cao3fu4mu4 yicaofumu,");
            Add("仗势欺人 zhang4shi4qi1ren2 zhangshiqiren,");
            Add("有恃无恐 you3shi4wu2kong3 youshiwukong,");
            Add("炫耀 xuan4yao4 xuanyao,");
            Add("白日衣绣 bai2ri4yi1xiu4 bairiyixiu,");
            Add("耀武扬威 yao4wu3yang2wei1 yaowuyangwei,");
            Add("衣绣昼行 yi1xiu4zhou4hang2 yixiuzhouhang,");
            Add("衣锦还乡 yi1jin3hai2xiang1 yijinhaixiang,");
            Add("卖弄 mai4long4 mailong,");
            Add("班门弄斧 ban1men2long4fu3 banmenlongfu,");
            Add("布鼓雷门 bu4gu3lei2men2 buguleimen,");
            Add("放肆 fang4si4 fangsi,");
            Add("明目张胆 ming2mu4zhang1dan3 mingmuzhangdan,");
            Add("恣意妄为 zi4yi4wang4wei2 ziyiwangwei,");
            Add("恣行无忌 zi4hang2wu2ji4 zihangwuji,");
            Add("肆无忌惮 si4wu2ji4dan4 siwujidan,");
            Add("无法无天 wu2fa3wu2tian1 wufawutian,");
            Add("为所欲为 wei2suo3yu4wei2 weisuoyuwei,");
            Add("放纵 fang4zong4 fangzong,");
            Add("放荡不羁 fang4dang4bu2ji1 fangdangbuji,");
            Add("放浪形骸 fang4lang4xing2hai2 fanglangxinghai,");
            Add("落拓不羁 la4ta4bu2ji1 latabuji,");
            Add("劝百讽一 quan4bai3feng3yi1 quanbaifengyi,");
            Add("任达不拘 ren2da2bu2ju1 rendabuju,");
            Add("随心所欲 sui2xin1suo3yu4 suixinsuoyu,");
            Add("陶陶兀兀 tao2tao2wu1wu1 taotaowuwu,");
            Add("自大 zi4da4 zida,");
            Add("不可一世 bu2ke3yi1shi4 bukeyishi,");
            Add("伐功矜能 fa2gong1guan1neng2 fagongguanneng,");
            Add("目无余子 mu4wu2yu2zi3 muwuyuzi,");
            Add("妄自尊大 wang4zi4zun1da4 wangzizunda,");
            Add("夜郎自大 ye4lang2zi4da4 yelangzida,");
            Add("倚老卖老 yi3lao3mai4lao3 yilaomailao,");
            Add("自高自大 zi4gao1zi4da4 zigaozida,");
            Add("自以为是 zi4yi3wei2shi4 ziyiweishi,");
            Add("势利 shi4li4 shili,");
            Add("前倨后恭 qian2ju4hou4gong1 qianjuhougong,");
            Add("茹柔吐刚 ru2rou2tu3gang1 ruroutugang,");
            Add("世态炎凉 shi4tai4yan2liang2 shitaiyanliang,");
            Add("吐刚茹柔 tu3gang1ru2rou2 tugangrurou,");
            Add("贪婪 tan1lan2 tanlan,");
            Add("馋涎欲滴 chan2xian2yu4di1 chanxianyudi,");
            Add("垂涎欲滴 chui2xian2yu4di1 chuixianyudi,");
            Add("刀头舔蜜 dao1tou2tian3mi4 daotoutianmi,");
            Add("得寸进尺 de2cun4jin4che3 decunjinche,");
            Add("得步进步 de2bu4jin4bu4 debujinbu,");
            Add("得陇望蜀 de2long3wang4shu3 delongwangshu,");
            Add("非分之想 fei1fen1zhi1xiang3 feifenzhixiang,");
            Add("规求无度 gui1qiu2wu2du4 guiqiuwudu,");
            Add("见财起意 jian4cai2qi3yi4 jiancaiqiyi,");
            Add("见钱眼开 jian4qian2yan3kai1 jianqianyankai,");
            Add("狼贪鼠窃 lang2tan1shu3qie4 langtanshuqie,");
            Add("利欲熏心 li4yu4xun1xin1 liyuxunxin,");
            Add("穷奢极欲 qiong2she1ji2yu4 qiongshejiyu,");
            Add("蛇欲吞象 she2yu4tun1xiang4 sheyutunxiang,");
            Add("声色货利 sheng1se4huo4li4 shengsehuoli,");
            Add("贪得无厌 tan1de2wu2yan4 tandewuyan,");
            Add("贪天之功 tan1tian1zhi1gong1 tantianzhigong,");
            Add("贪心不足 tan1xin1bu2zu2 tanxinbuzu,");
            Add("贪多务得 tan1duo1wu4de2 tanduowude,");
            Add("贪夫徇财 tan1fu1xun4cai2 tanfuxuncai,");
            Add("贪贿无艺 tan1hui4wu2yi4 tanhuiwuyi,");
            Add("唯利是图 wei2li4shi4tu2 weilishitu,");
            Add("细大不捐 xi4da4bu2juan1 xidabujuan,");
            Add("雁过拔毛 yan4guo1ba2mao2 yanguobamao,");
            Add("眼馋肚饱 yan3chan2du3bao3 yanchandubao,");
            Add("羊狠狼贪 yang2hen3lang2tan1 yanghenlangtan,");
            Add("欲壑难填 yu4he4nan2tian2 yuhenantian,");
            Add("自私 zi4si1 zisi,");
            Add("公报私仇 gong1bao4si1chou2 gongbaosichou,");
            Add("患得患失 huan4de2huan4shi1 huandehuanshi,");
            Add("饥附饱扬 ji1fu4bao3yang2 jifubaoyang,");
            Add("见利忘义 jian4li4wang2yi4 jianliwangyi,");
            Add("久假不归 jiu3jia3bu2gui1 jiujiabugui,");
            Add("卖李钻核 mai4li3zuan1he2 mailizuanhe,");
            Add("明哲保身 ming2zhe2bao3shen1 mingzhebaoshen,");
            Add("奇货可居 ji1huo4ke3ju1 jihuokeju,");
            Add("损人利已 sun3ren2li4yi3 sunrenliyi,");
            // Second copy of 为富不仁; it is scored independently of the first.
            Add("为富不仁 wei2fu4bu2ren2 weifuburen,");
            Add("小己得失 xiao3ji3de2shi1 xiaojideshi,");
            Add("一毛不拔 yi1mao2bu2ba2 yimaobuba,");
            Add("一钱如命 yi1qian2ru2ming4 yiqianruming,");
            Add("一己之私 yi1ji3zhi1si1 yijizhisi,");
            Add("有利可图 you3li4ke3tu2 youliketu,");
            Add("锱铢较量 zi1zhu1jiao4liang2 zizhujiaoliang,");
            Add("自私自利 zi4si1zi4li4 zisizili,");
            Add("争多论少 zheng1duo1lun2shao3 zhengduolunshao,");
            Add("豪夺 hao2duo2 haoduo,");
            Add("诛求无已 zhu1qiu2wu2yi3 zhuqiuwuyi,");
            Add("坐地分脏 zuo4de5fen1zang4 zuodefenzang,");
            Add("受贿 shou4hui4 shouhui,");
            Add("贪墨成风 tan1mo4cheng2feng1 tanmochengfeng,");
            Add("一浆十饼 yi1jiang1shi2bing3 yijiangshibing,");
            Add("招权纳贿 zhao1quan2na4hui4 zhaoquannahui,");
            Add("吝啬 lin4se4 linse,");
            Add("爱财如命 ai4cai2ru2ming4 aicairuming,");
            Add("分金掰两 fen1jin1bai1liang3 fenjinbailiang,");
            Add("斤斤计较 jin1jin1ji4jiao4 jinjinjijiao,");
            Add("数米而炊 shu3mi3er2chui1 shumierchui,");
            Add("数米量柴 shu3mi3liang2chai2 shumiliangchai,");
            Add("眼皮子薄 yan3pi2zi3bao2 yanpizibao,");
            Add("懒惰 lan3duo4 landuo,");
            Add("饱食终日 bao3shi2zhong1ri4 baoshizhongri,");
            Add("俾昼作夜 bi3zhou4zuo1ye4 bizhouzuoye,");
            Add("不稼不穑 bu2jia4bu2se4 bujiabuse,");
            Add("不劳而获 bu2lao2er2huo4 bulaoerhuo,");
            Add("饭来张口 fan4lai2zhang1kou3 fanlaizhangkou,");
            Add("好逸恶劳 hao3yi4e3lao2 haoyielao,");
            Add("好吃懒做 hao3chi1lan3zuo4 haochilanzuo,");
            Add("拈轻怕重 nian1qing1pa4chong2 nianqingpachong,");
            Add("如丘而止 ru2qiu1er2zhi3 ruqiuerzhi,");
            Add("游手好闲 you2shou3hao3xian2 youshouhaoxian,");
            Add("游闲公子 you2xian2gong1zi3 youxiangongzi,");
            Add("坐享其成 zuo4xiang3ji1cheng2 zuoxiangjicheng,");
            Add("坐吃山空 zuo4chi1shan1kong1 zuochishankong,");
            Add("懒散 lan3san3 lansan,");
            Add("死气沉沉 si3qi4chen2chen2 siqichenchen,");
            Add("委靡不振 wei1mi2bu2zhen4 weimibuzhen,");
            Add("无所用心 wu2suo3yong4xin1 wusuoyongxin,");
            Add("无所作为 wu2suo3zuo1wei2 wusuozuowei,");
            Add("无所事事 wu2suo3shi4shi4 wusuoshishi,");
            Add("无精打采 wu2jing1da2cai3 wujingdacai,");
            Add("无恒 wu2heng2 wuheng,");
            Add("为德不卒 wei2de2bu2cu4 weidebucu,");
            Add("一曝十寒 yi1bao4shi2han2 yibaoshihan,");
            Add("怯弱 qie4ruo4 qieruo,");
            Add("胆小如鼠 dan3xiao3ru2shu3 danxiaorushu,");
            Add("苟且偷安 gou3ju1tou1an1 goujutouan,");
            Add("贪生怕死 tan1sheng1pa4si3 tanshengpasi,");
            Add("唯唯连声 wei2wei2lian2sheng1 weiweiliansheng,");
            Add("引颈受戮 yin3geng3shou4lu4 yingengshoulu,");
            Add("知难而退 zhi1nan2er2tui4 zhinanertui,");
            Add("坐以待毙 zuo4yi3dai1bi4 zuoyidaibi,");
            Add("屈服 qu1fu2 qufu,");
            Add("逆来顺受 ni4lai2shun4shou4 nilaishunshou,");
            Add("听人穿鼻 ting1ren2chuan1bi2 tingrenchuanbi,");
            Add("仰人鼻息 yang3ren2bi2xi1 yangrenbixi,");
            Add("饮恨吞声 yin3hen4tun1sheng1 yinhentunsheng,");
            Add("知荣守辱 zhi1rong2shou3ru3 zhirongshouru,");
            Add("见异思迁 jian4yi4sai1qian1 jianyisaiqian,");
            Add("随波逐流 sui2bo1zhu2liu2 suibozhuliu,");
            Add("逃跑 tao2pao2 taopao,");
            Add("豕突狼奔 shi3tu1lang2ben1 shitulangben,");
            Add("逃之夭夭 tao2zhi1yao1yao1 taozhiyaoyao,");
            Add("望风而逃 wang4feng1er2tao2 wangfengertao,");
            Add("闻风而逃 wen2feng1er2tao2 wenfengertao,");
            Add("无影无踪 wu2ying3wu2zong1 wuyingwuzong,");
            Add("偏心 pian1xin1 pianxin,");
            Add("厚此薄彼 hou4ci3bao2bi3 houcibaobi,");
            Add("偏信则暗 pian1xin4ze2an4 pianxinzean,");
            Add("以人废言 yi3ren2fei4yan2 yirenfeiyan,");
            Add("心窄 xin1zhai3 xinzhai,");
            Add("鼠腥蜗肠 shu3xing1wo1chang2 shuxingwochang,");
            Add("鼠肚鸡肠 shu3du3ji1chang2 shudujichang,");
            Add("刻薄 ke4bao2 kebao,");
            Add("尖嘴薄舌 jian1zui3bao2she2 jianzuibaoshe,");
            Add("尖酸刻薄 jian1suan1ke4bao2 jiansuankebao,");
            Add("绵里藏针 mian2li3cang2zhen1 mianlicangzhen,");
            Add("奢侈 she1chi3 shechi,");
            Add("灯红酒绿 deng1gong1jiu3lu4 denggongjiulu,");
            Add("花天酒地 hua1tian1jiu3de5 huatianjiude,");
            Add("挥金如土 hui1jin1ru2tu3 huijinrutu,");
            Add("挥霍无度 hui1huo4wu2du4 huihuowudu,");
            Add("侯服玉食 hou2fu2yu4shi2 houfuyushi,");
            Add("骄奢淫逸 jiao1she1yin2yi4 jiaosheyinyi,");
            Add("结驷连骑 jie1si4lian2qi2 jiesilianqi,");
            Add("金迷纸醉 jin1mi2zhi3zui4 jinmizhizui,");
            Add("锦衣玉食 jin3yi1yu4shi2 jinyiyushi,");
            Add("酒池肉林 jiu3chi2rou4lin2 jiuchiroulin,");
            Add("浅斟低唱 jian1zhen1di1chang4 jianzhendichang,");
            Add("裘马轻肥 qiu2ma3qing1fei2 qiumaqingfei,");
            Add("日食万钱 ri4shi2mo4qian2 rishimoqian,");
            Add("食前方丈 shi2qian2fang1zhang4 shiqianfangzhang,");
            Add("浪费 lang4fei4 langfei,");
            Add("暴殄天物 bao4tian3tian1wu4 baotiantianwu,");
            Add("大手大脚 da4shou3da4jia3 dashoudajia,");
            Add("铺张浪费 pu1zhang1lang4fei4 puzhanglangfei,");
            Add("一掷千金 yi1zhi1qian1jin1 yizhiqianjin,");
            Add("一掷百万 yi1zhi1bai3mo4 yizhibaimo,");
            Add("勾结 gou1jie1 goujie,");
            // 同气相求 contains 相求, so an input of 相求 costs 20 here on top of the -100 from its own
            // entry.
            Add("同气相求 tong2qi4xiang1qiu2 tongqixiangqiu,");
            Add("分裂 fen1lie3 fenlie,");
            Add("各奔前程 ge3ben1qian2cheng2 gebenqiancheng,");
            Add("各自为政 ge3zi4wei2zheng4 geziweizheng,");
            Add("各不相谋 ge3bu2xiang1mou2 gebuxiangmou,");
            Add("各为其主 ge3wei2ji1zhu3 geweijizhu,");
            Add("各持己见 ge3chi2ji3jian4 gechijijian,");
            Add("各执一词 ge3zhi2yi1ci2 gezhiyici,");
            Add("各行其是 ge3hang2ji1shi4 gehangjishi,");
            Add("各从其志 ge3cong1ji1zhi4 gecongjizhi,");
            Add("离心离德 li2xin1li2de2 lixinlide,");
            Add("貌合神离 mao4ge3shen2li2 maogeshenli,");
            Add("四分五裂 si4fen1wu3lie3 sifenwulie,");
            Add("同床异梦 tong2chuang2yi4meng4 tongchuangyimeng,");
            Add("土崩瓦解 tu3beng1wa3jie3 tubengwajie,");
            Add("一盘散沙 yi1pan2san3sha1 yipansansha,");
            Add("愚蠢 yu2chun3 yuchun,");
            // Only two syllables follow this word, so its toneless column is buzhi. A converted
            // input of buzhi hits this item by spelling and also hits others whose spelling
            // contains it, such as tianbuzhichi.
            Add("不知薡蕫 bu2zhi1 buzhi,");
            Add("呆头呆脑 ai2tou2ai2nao3 aitouainao,");
            Add("焚林而猎 fen2lin2er2lie4 fenlinerlie,");
            Add("竭泽而渔 jie2ze2er2yu2 jiezeeryu,");
            Add("黎丘丈人 li2qiu1zhang4ren2 liqiuzhangren,");
            Add("买椟还珠 mai3du2hai2zhu1 maiduhaizhu,");
            Add("冥顽不灵 ming2wan2bu2ling2 mingwanbuling,");
            Add("明珠暗投 ming2zhu1an4tou2 mingzhuantou,");
            Add("弄巧成拙 long4qiao3cheng2zhuo1 longqiaochengzhuo,");
            Add("亲痛仇快 qin1tong4chou2kuai4 qintongchoukuai,");
            Add("网漏吞舟 wang3lou4tun1zhou1 wangloutunzhou,");
            Add("枉己正人 wang3ji3zheng1ren2 wangjizhengren,");
            Add("无的放矢 wu2de5fang4shi3 wudefangshi,");
            Add("愚不可及 yu2bu2ke3ji2 yubukeji,");
            Add("鲁莽 lu3mang3 lumang,");
            Add("暴虎冯河 bao4hu3feng2he2 baohufenghe,");
            Add("匹夫之勇 pi3fu1zhi1yong3 pifuzhiyong,");
            Add("有勇无谋 you3yong3wu2mou2 youyongwumou,");
            Add("糊涂 hu1tu2 hutu,");
            Add("不分皂白 bu2fen1zao4bai2 bufenzaobai,");
            Add("蒙昧无知 meng1mei4wu2zhi1 mengmeiwuzhi,");
            Add("蒙在鼓里 meng1zai4gu3li3 mengzaiguli,");
            Add("认奴作郎 ren4nu2zuo1lang2 rennuzuolang,");
            Add("如堕烟海 ru2duo4yan1hai3 ruduoyanhai,");
            Add("如坐云雾 ru2zuo4yun2wu4 ruzuoyunwu,");
            Add("幼推 you4tui1 youtui,");
            Add("乳臭末干 ru3chou4mo4gan1 ruchoumogan,");
            Add("少不更事 shao3bu2geng1shi4 shaobugengshi,");
            Add("天真烂熳 tian1zhen1lan4man4 tianzhenlanman,");
            // 无志 and 无知 three lines below share the toneless spelling wuzhi. A spelling match on
            // wuzhi hits both, as well as longer entries containing it, such as mengmeiwuzhi.
            Add("无志 wu2zhi4 wuzhi,");
            Add("胸无大志 xiong1wu2da4zhi4 xiongwudazhi,");
            Add("英雄气短 ying1xiong2qi4duan3 yingxiongqiduan,");
            Add("无知 wu2zhi1 wuzhi,");
            Add("蔽聪塞明 bi4cong1sai1ming2 bicongsaiming,");
            Add("不学无术 bu2xue2wu2shu4 buxuewushu,");
            Add("不辨菽麦 bu2bian4shu1mai4 bubianshumai,");
            Add("不识一丁 bu2shi2yi1ding1 bushiyiding,");
            Add("不识之无 bu2shi2zhi1wu2 bushizhiwu,");
            Add("不省人事 bu2sheng3ren2shi4 bushengrenshi,");
            Add("面墙而立 mian4qiang2er2li4 mianqiangerli,");
            Add("目不见睫 mu4bu2jian4jie2 mubujianjie,");
            Add("人云亦云 ren2yun2yi4yun2 renyunyiyun,");
            Add("随声附和 sui2sheng1fu4he2 suishengfuhe,");
            Add("五谷不分 wu3gu3bu2fen1 wugubufen,");
            Add("胸无点墨 xiong1wu2dian3mo4 xiongwudianmo,");
            Add("一无所知 yi1wu2suo3zhi1 yiwusuozhi,");
            Add("一无所闻 yi1wu2suo3wen2 yiwusuowen,");
            Add("一窍不通 yi1qiao4bu2tong1 yiqiaobutong,");
            Add("有眼如盲 you3yan3ru2mang2 youyanrumang,");
            Add("愚昧无知 yu2mei4wu2zhi1 yumeiwuzhi,");
            Add("牗中窥日 zhong1kui1ri4 zhongkuiri,");
            Add("无能 wu2neng2 wuneng,");
            Add("百无一能 bai3wu2yi1neng2 baiwuyineng,");
            Add("不胜其任 bu2sheng1ji1ren2 bushengjiren,");
            Add("不舞之鹤 bu2wu3zhi1he4 buwuzhihe,");
            Add("耳软心活 er3ruan3xin1huo2 erruanxinhuo,");
            Add("饭囊衣架 fan4nang1yi1jia4 fannangyijia,");
            Add("饭坑酒囊 fan4keng1jiu3nang1 fankengjiunang,");
            Add("江郎才尽 jiang1lang2cai2jin3 jianglangcaijin,");
            Add("金漆马桶 jin1qi1ma3tong3 jinqimatong,");
            Add("酒囊饭袋 jiu3nang1fan4dai4 jiunangfandai,");
            Add("滥竿充数 lan4gan1chong1shu3 langanchongshu,");
            Add("绵力薄材 mian2li4bao2cai2 mianlibaocai,");
            Add("驽马恋栈 nu2ma3lian4zhan4 numalianzhan,");
            Add("驽马铅刀 nu2ma3qian1dao1 numaqiandao,");
            Add("黔驴技穷 qian2lv5ji4qiong2 qianlvjiqiong,");
            Add("黔驴之技 qian2lv5zhi1ji4 qianlvzhiji,");
            Add("人穷智短 ren2qiong2zhi4duan3 renqiongzhiduan,");
            Add("梧鼠五技 wu2shu3wu3ji4 wushuwuji,");
            Add("眼高手低 yan3gao1shou3di1 yangaoshoudi,");
            Add("庸医杀人 yong1yi1sha1ren2 yongyisharen,");
            Add("庸懦无能 yong1nuo4wu2neng2 yongnuowuneng,");
            Add("志大才疏 zhi4da4cai2shu1 zhidacaishu,");
            Add("一无所长 yi1wu2suo3chang2 yiwusuochang,");
            Add("有眼无珠 you3yan3wu2zhu1 youyanwuzhu,");
            Add("浅学 jian1xue2 jianxue,");
            Add("才疏学浅 cai2shu1xue2jian1 caishuxuejian,");
            Add("错认颜标 cuo4ren4yan2biao1 cuorenyanbiao,");
            Add("寡闻少见 gua3wen2shao3jian4 guawenshaojian,");
            Add("孤陋寡闻 gu1lou4gua3wen2 gulouguawen,");
            // The colon appears again in "lue:shizhiwu", and the same exact-character rule applies
            // to it.
            Add("略识之无 lue:4shi2zhi1wu2 lue:shizhiwu,");
            Add("挈瓶之知 qie4ping2zhi1zhi1 qiepingzhizhi,");
            Add("少见多怪 shao3jian4duo1guai4 shaojianduoguai,");
            Add("蜀犬吠日 shu3quan3fei4ri4 shuquanfeiri,");
            Add("吴下阿蒙 wu2xia4a1meng1 wuxiaameng,");
            Add("一物不知 yi1wu4bu2zhi1 yiwubuzhi,");
            Add("浅见 jian1jian4 jianjian,");
            Add("不识时务 bu2shi2shi2wu4 bushishiwu,");
            Add("不识大体 bu2shi2da4ti1 bushidati,");
            Add("斗筲之人 dou3shao1zhi1ren2 doushaozhiren,");
            Add("管见所及 guan3jian4suo3ji2 guanjiansuoji,");
            Add("急功近利 ji2gong1jin4li4 jigongjinli,");
            Add("井底之蛙 jing3de5zhi1wa1 jingdezhiwa,");
            Add("井中视星 jing3zhong1shi4xing1 jingzhongshixing,");
            Add("坎井之蛙 kan3jing3zhi1wa1 kanjingzhiwa,");
            Add("目光短浅 mu4guang1duan3jian1 muguangduanjian,");
            Add("皮相之谈 pi2xiang1zhi1tan2 pixiangzhitan,");
            Add("浅见寡闻 jian1jian4gua3wen2 jianjianguawen,");
            Add("求田问舍 qiu2tian2wen4she3 qiutianwenshe,");
            Add("肉食者鄙 rou4shi2zhe3bi3 roushizhebi,");
            Add("鼠目寸光 shu3mu4cun4guang1 shumucunguang,");
            Add("瓮天之见 weng4tian1zhi1jian4 wengtianzhijian,");
            Add("坐井观天 zuo4jing3guan1tian1 zuojingguantian,");
            Add("以管窥天 yi3guan3kui1tian1 yiguankuitian,");
            Add("不稂不莠 bu2lang2bu2you3 bulangbuyou,");
            Add("不郎不秀 bu2lang2bu2xiu4 bulangbuxiu,");
            Add("东扶西例 dong1fu2xi1li4 dongfuxili,");
            Add("了不长进 le5bu2chang2jin4 lebuchangjin,");
            Add("马齿徒增 ma3chi3tu2zeng1 machituzeng,");
            // The remaining entries are mostly two-character words. Short entries are hit more
            // easily by the one-way Contains test, because any single character of them given
            // alone as input is a substring.
            Add("性交 xing4jiao1 xingjiao,");
            Add("口交 kou3jiao1 koujiao,");
            Add("性病 xing4bing4 xingbing,");
            Add("梅毒 mei2du2 meidu,");
            Add("爱滋 ai4zi1 aizi,");
            Add("性器 xing4qi4 xingqi,");
            Add("生殖 sheng1shi5 shengshi,");
            Add("鸡巴 ji1ba1 jiba,");
            Add("屁股 pi4gu3 pigu,");
            // 屁股 and 屁眼 share 屁, so an input of 屁 costs 20 at each.
            Add("屁眼 pi4yan3 piyan,");
            // Last entry, so Items is final once this Add returns.
            Add("法轮 fa3lun2 falun,");
        }
        /// <summary>
        /// Scores name against every item and returns a value from -100 to 0, where a lower value
        /// means more or closer matches. For each item, a word that contains name costs 20, and 80
        /// more if it is exactly name. Only when that word test fails is the toneless spelling
        /// checked, costing 10 if it contains the converted input. Matching runs one way: the
        /// stored text must contain the input, so an input that merely embeds a listed word among
        /// other characters does not hit that entry.
        /// </summary>
        public int Execute(string name)
        {
            // Converted once, before the loop, rather than once per item. Lowercasing and
            // stripping spaces bring the result toward the form of the stored toneless column,
            // which is lowercase with no spaces. Only s is normalized; the word test below still
            // uses name unchanged, so case and spaces in name matter there. If s ends up empty,
            // every toneless spelling contains it, and each item missed by the word test costs 10.
            string s = Chinese.Convert(name).ToLower().Replace(" ","");
            // Starts at zero and only decreases, so an input that matches nothing returns 0.
            int sum = 0;
            // Every item is visited even after the total has passed the floor; the clamp is
            // applied once after the loop, so the order of items never affects the result.
            foreach (FilterBadInfo item in Items)
            {
                // Ordinal substring test of the stored word against the raw name. An empty name
                // that gets past the conversion above is contained in every word, so every item
                // costs 20 and the result is -100.
                if (item.Word.Contains(name))
                {
                    //存在
                    sum = sum - 20;
                    // Contains has already succeeded, so equal lengths mean the word equals name.
                    // An exact hit totals -100 for this item, which alone reaches the floor; for
                    // example, name 贪婪 matching the item 贪婪 gives -100.
                    if (item.Word.Length == name.Length)
                    {
                        sum = sum - 80;//全词匹配
                    }
                }
                else
                {
                    // Reached only when the word test failed, so one item never gets both
                    // penalties. Example: a converted input of "wuchi" that no stored word
                    // contains costs 10 for each item whose toneless spelling contains wuchi, such
                    // as wuchi, beibiwuchi and houyanwuchi; those three hits alone give -30.
                    if (item.PingYin2.Contains(s))//拼音存在
                    {
                        sum = sum - 10;//存在
                    }

                }
            }
            // Floors the total at -100 after all items are summed, so a total of -180 comes back
            // as -100 and any further difference is lost. The upper bound is 0, because nothing
            // adds points. Each item removes at most 100, which keeps the sum far from int limits.
            if (sum < -100) sum = -100;
            return sum;
        }
    }
}
