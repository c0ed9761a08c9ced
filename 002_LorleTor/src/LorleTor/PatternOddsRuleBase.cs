/*
 * Base class for pattern payout rules. It holds a RuleConfig tree that groups symbol definitions,
 * odds sets, pay lines, reel grid sets and named custom data. CPatternDataSlot decodes its cells
 * through RuleConfig.ReelGridSets, so RuleConfig must be assigned before patterns are read.
 * CalcOdds, CreateConfigObj and CreateExtraInfo are virtual. The base versions return 0 or plain
 * base objects, which subclasses replace. CExtraCalcOddsInfoBase carries extra group numbers into
 * CalcOdds, so the scoring strategy can change without changing the pattern data.
 */
using System.Collections.Generic;
using ALVARIOUtils;

// ReSharper disable InconsistentNaming

namespace LorleTor
{
    /// <summary>
    /// 图式规则的基类
    /// 对应Butler的 COddsRuleBase
    /// 
    /// 其中IMybase是同时支持C#和Java的编写内容
    /// 
    /// 规则类
    /// </summary>
    public class PatternOddsRuleBase //C#用法改变，未继承原类
    {
        public enum ERuleSymbolType
        {
            Normal = 0,     // 正常标记符
            Wild = 1,       // Wild标记符
        }

        /// <summary>
        /// Subclasses override this to return their own extra-info type for CalcOdds.
        /// </summary>
        public virtual CExtraCalcOddsInfoBase CreateExtraInfo()
        {
            return new CExtraCalcOddsInfoBase();
        }

        /// <summary>
        /// 标记符检测
        /// 
        /// 主要是针对WILD判定
        /// </summary>
        /// <param name="symbolIndex"></param>
        /// <returns></returns>
        protected bool IsWild(byte symbolIndex)
        {
            // Dereferences RuleConfig directly, so it must be set before the call. The byte symbol
            // index is used as an int key, and a symbol with no definition counts as not wild.
            PatternOddsRuleBase.CRuleConfig_SymbolDefine symbolDef = null;
            if (RuleConfig.SymbolDefines.TryGetValue(symbolIndex, out symbolDef))
            {
                if (symbolDef.Type == ERuleSymbolType.Wild)
                {
                    return true;
                }
            }

            return false;
        }

        public class CRuleConfig_SymbolDefine
        {
            public ERuleSymbolType Type; //标记类型 CSInfPatternOddsRuleBase.SYMBOL_TYPE_XX
            public string Name; // 标记名称
            public string Icon; // 图标
        }

        public class CRuleConfig_SymbolOdds
        {
            /// <summary>
            /// Maps a match length to its payout for one symbol.
            /// </summary>
            public Dictionary<int, int> Pays = new Dictionary<int, int>(); // 长度和赔率的字典
        }

        /**
		 * 赔率规则集定义(用于定义不同游戏阶段中权值各种组合的赔率)
		 */
        public class CRuleConfig_SymbolOddsSet
        {
            public string Name; // 名称

            public Dictionary<int, CRuleConfig_SymbolOdds> SymbolOdds =
                new Dictionary<int, CRuleConfig_SymbolOdds>(); // 键为标记索引,值为标记赔率表
        }

        /// <summary>
        /// 通道，和reelGrid的定义需要对应起来，
        /// GridMap不在这里描述，在reelGrid中描述（对应singleMap <irow, rowData>）
        /// </summary>
        public class CRuleConfig_Reel
        {
            public int RowNum; // 行数
            /// <summary>
            /// Holds the reel strip as symbol indexes. TYPE1 patterns read entry start row + y, so
            /// the list must cover every start row plus the visible rows.
            /// </summary>
            public List<int> ReelSymbolIndexs = new List<int>(); // 所有标记索引列表
        }

        /// <summary>
        /// 用于定义图式区域及其赔率规则
        /// 即叙述了计算多大图式，采用什么策略
        /// 区别于旧图式赔率的图式划定（那种图式要不全不要）
        /// </summary>
        public class CRuleConfig_ReelGridSet
        {
            public string Name; //名称
            /// <summary>
            /// Key into SymbolOddsSets for this grid.
            /// </summary>
            public int OddsSetIndex; //图式赔率集索引
            /// <summary>
            /// Key into PayLines for this grid.
            /// </summary>
            public int PayLineIndex; //支付线索引(不同与butler程序的地方）
            /// <summary>
            /// 通道根据index保存
            /// 默认情况下 MappingData2 = Reels的索引
            /// </summary>
            public Dictionary<int, CRuleConfig_Reel> Reels = new Dictionary<int, CRuleConfig_Reel>(); //定义每个纵向通道数据 key为通道索引，value为通道定义
            /// <summary>
            /// 数据和butler不太兼容 我重新建立一份对应的数据表
            /// 位置对应的表示XY都是从左往右从下往上
            /// 这些都和C#数组对应的不同
            /// 列表数据都Y优先
            ///
            /// 和BITER实际上代码映射的是反的 
            /// BITER me_grid it_Grid映射关系也是反的
            /// 除此之外 CSPattern看上去都映射的是正的
            /// </summary>
            public List<CReelMappingData> MappingData = new List<CReelMappingData>();

            /// <summary>
            /// 2xY的List <X,Y> 对应了1个成员
            /// butler用的是XXXYYY这样的结构 实际实现了多维列表就行了
            /// </summary>
            public MapKeyDictionary<int, int, int> MappingData2 = new MapKeyDictionary<int, int, int>();

            /// <summary>
            /// One grid cell: r is the reel (x) and y is the row. A cell's position in MappingData
            /// is the TYPE0 block index. MappingData2[r, y] has to return that same position, or
            /// reads by cell and by index will disagree.
            /// </summary>
            public class CReelMappingData
            {
                public byte r;
                public byte y;
            }

            /// <summary>
            /// 获取通道Y的数量
            /// </summary>
            /// <param name="X"></param>
            /// <returns></returns>
            public int GetReelYNum(int X)
            {
                return MappingData2.GetKey2Count(X);
            }

            public int GetReelNum()
            {
                return Reels.Count;
            }
            /// <summary>
            /// Returns -1 for an unmapped cell. CPatternDataSlot instead returns 0 for unmapped
            /// cells.
            /// </summary>
            public int MappingToSingle(int x, int y)
            {
                if (MappingData2.ContainsKey(x, y))
                    return MappingData2[x, y];

                return -1;
            }
        }

        /// <summary>
        /// 用于定义图式中的判定顺序 
        /// 是<b>从左往右</b>  <b>从下往上</b>
        /// Butler中是反的
        /// </summary>
        public class CRuleConfig_LineData
        {
            /// <summary>
            /// C#实现中取了巧
            /// 直接保存每个通道的坐标 从左往右就行了
            /// </summary>
            public List<byte> Points = new List<byte>();
        }
        /// <summary>
        /// 不同判定顺序
        /// 我们这个版本其实没有
        /// 对应Butler代码中用到的
        /// </summary>
        public class CRuleConfig_PayLine
        {
            /// <summary>
            /// 所有判断定义列表
            /// </summary>
            public List<CRuleConfig_LineData> LineDatas = new List<CRuleConfig_LineData>(); // 用于判定顺序轮廓的定义
        }

        /// <summary>
        /// 全规则定义
        /// 上述规则定义都需要塞进来
        /// 通过该定义运算并输出图式的蒙版（用遮罩表示）方便打击
        /// 击中图无法通过该定义生成 需要单独运算
        /// 
        /// 该类实际上保存的数据来自于XML
        /// </summary>
        public class CRuleConfigBase
        {
            public Dictionary<int, CRuleConfig_SymbolDefine> SymbolDefines = new Dictionary<int, CRuleConfig_SymbolDefine>(); // Symbol定义

            public Dictionary<int, CRuleConfig_SymbolOddsSet> SymbolOddsSets = new Dictionary<int, CRuleConfig_SymbolOddsSet>(); // Symbol组合赔率定义

            public Dictionary<int, CRuleConfig_PayLine> PayLines = new Dictionary<int, CRuleConfig_PayLine>(); // payline定义

            public Dictionary<int, CRuleConfig_ReelGridSet> ReelGridSets = new Dictionary<int, CRuleConfig_ReelGridSet>(); // 每个奖项的组合定义

            public Dictionary<string, CExtraCustomDataConfigBase> ExtraCustomDatas = new Dictionary<string, CExtraCustomDataConfigBase>();

            /// <summary>
            /// Returns null when no custom data is registered under that name.
            /// </summary>
            public CExtraCustomDataConfigBase GetExtraCustomData(string name)
            {
                CExtraCustomDataConfigBase customData;
                if (ExtraCustomDatas.TryGetValue(name, out customData))
                {
                    return customData;
                }

                return null;
            }

            /// <summary>
            /// Static, so one dictionary is shared by every config object and every rule, unlike
            /// the per-config ExtraCustomDatas.
            /// </summary>
            public static Dictionary<string, CExtraCustomDataConfigBase> ExtraCommonCustomDatas =
                new Dictionary<string, CExtraCustomDataConfigBase>();

            public static CExtraCustomDataConfigBase GetExtraCommonCustomData(string name)
            {
                CExtraCustomDataConfigBase customData;
                if (ExtraCommonCustomDatas.TryGetValue(name, out customData))
                {
                    return customData;
                }

                return null;
            }
        }
        public class CExtraCustomDataConfigBase
        {
            /// <summary>
            /// The base version creates nothing and reports false.
            /// </summary>
            public virtual bool OnCreateData(PatternOddsRuleBase rule, string name, string fileName)
            {
                return false;
            }
        }

        /// <summary>
        /// Factory for the config object; subclasses override it to return their own config type.
        /// </summary>
        public virtual CRuleConfigBase CreateConfigObj()
        {
            return new CRuleConfigBase();
        }

        /// <summary>
        /// 抽象计算方法
        /// 用于实现图式消除支路计算
        /// </summary>
        /// <returns></returns>
        public virtual float CalcOdds(CPatternData patternData, CExtraCalcOddsInfoBase extraInfo = null)
        {
            // The base rule scores every pattern as 0.
            return 0;
        }

        /// <summary>
        /// 额外计算信息
        /// 需要实现CPatternData之外传入的判定信息
        /// 
        /// 通过这样的方式传
        /// j计算奖励的组，即达成了<b>不修改图式而修改游戏计算策略</b>
        /// 
        /// 该项我认为对于我们非常关键
        /// 如果小改图式就会导致需要添加更多的图式篇幅。为了节约篇幅，各种逻辑参数参考我们C#实现或者后续Java实现逻辑
        /// </summary>
        public class CExtraCalcOddsInfoBase
        {
            //需要根据策略来设定赔率时所使用
            public const int MAX_EXTRA_GROUP = 8;

            /// <summary>
            /// Counts the valid entries at the start of ExtraGroups.
            /// </summary>
            public int ExtraGroupsNum;
            public int[] ExtraGroups = new int[MAX_EXTRA_GROUP];

            /// <summary>
            /// Starts as null; neither Reset nor AddExtraGroup touches it.
            /// </summary>
            public List<int> CustomAssignGroups = null;

            /// <summary>
            /// 主动击中检测开启
            /// CSInfPatternOddsRuleBase自己在计算的时候会取出来参数
            /// 决定要不要主动计算击中图
            /// </summary>
            public static bool CheckHitResult = false;

            /// <summary>
            /// Only the count is cleared. Old values stay in ExtraGroups but fall outside the valid
            /// range.
            /// </summary>
            public virtual void Reset()
            {
                ExtraGroupsNum = 0;
            }

            /// <summary>
            /// Adds up to MAX_EXTRA_GROUP (8) groups. A ninth call is ignored without any signal.
            /// </summary>
            public void AddExtraGroup(int group)
            {
                if (ExtraGroupsNum < MAX_EXTRA_GROUP)
                {
                    ExtraGroups[ExtraGroupsNum] = group;
                    ExtraGroupsNum++;
                }
            }
        }

        public int BoardBlockNum = 9;
        public int BoardElemNum = 5;

        //在后一个的不能大于前一个
        public int[] BoardBlockColNum = null;

        /// <summary>
        /// 规则名
        /// </summary>
        public string RuleName = string.Empty;
        /// <summary>
        /// [个人注释]:规则配置文件
        /// </summary>
        public string ConfigXMLFileExtDir = string.Empty;

        /// <summary>
        /// 规则配置的图式文件全名
        /// 用于加载具体规则
        /// </summary>
        public string ConfigXMLFileName = string.Empty;

        //图式规则定义
        //保存ref过来的规则定义信息
        protected CRuleConfigBase _ruleConfig;

        /// <summary>
        /// A plain get/set over _ruleConfig. CPatternDataSlot checks it for null before every
        /// decode.
        /// </summary>
        public CRuleConfigBase RuleConfig
        {
            get
            {
                return _ruleConfig;
            }
            set
            {
                _ruleConfig = value;
            }
        }
    }
}
