/*
 * Defines the data for a large event: a CEventDefine holds its own ID, name, time window and
 * flags, plus nested server, client and condition definitions. EventSpinDropDefine separately
 * describes spin drops, with fixed-size item and drop arrays. On the client side, GetMatchedBtnDef
 * finds a button by comparing four string extension values. The button getters read those strings
 * and fall back to a caller-supplied default. Nothing here loads or saves the data; every type is
 * plain fields with small lookups.
 */
using System.Collections.Generic;
using System;

namespace LorleTor
{
    /// <summary>
    /// 大活动定义
    /// 不是特别泛用的数据 现在有泛用的需求
    /// 是因为我需要把他展示在XML文件中给服务器和策划看
    /// 如果只是抛出去一个列表定义给用户 会不好理解
    /// 
    /// 里面是通用定义  接下来在定义泛用的扩展描述
    /// </summary>
    public class CEventDefine
    {
        public class CCondDefine
        {
            /// <summary>
            /// 条件判断和条件限制都会在这里产生影响
            /// （实际上挺无聊的）
            /// 更具体情况在后续代码
            /// </summary>
            public List<CCondTypeBase> CondEnvs = new List<CCondTypeBase>();

            /// <summary>
            /// 条件判断的抽象基类
            /// 用于界面中进行通用展示
            /// </summary>
            public class CCondTypeBase
            {
                public string Name = string.Empty;//条件的名称或者说是描述
                public bool Show = true;//条件是否显示
            }
        }

        /// <summary>
        /// 服务器定义
        /// 
        /// 放置给服务器看的设定 需要尽可能泛用而不是用于具体情况
        /// </summary>
        public class CServerDefine
        {
            // 奖池系数
            public float MoneyBonus = 0.0f;
            /// <summary>
            /// 物品Drop列表的ID
            /// 奖池Drop
            /// </summary>
            public int EventSpinDropID = 0;
            /// <summary>
            /// 物品Drop列表的ID
            /// 用户持有Item
            /// </summary>
            public int EventSpinDropID_GUI = 0;
            /// <summary>
            /// Holds extra server values as strings, keyed by a pair of strings through the two-key
            /// MapKeyDictionary type (the same type is indexed as [x, y] in
            /// CRuleConfig_ReelGridSet).
            /// </summary>
            public MapKeyDictionary<string, string, string> ExtValue = new MapKeyDictionary<string, string, string>();
        }

        /// <summary>
        /// 客户端定义
        ///
        /// 泛用用户交互的按钮定义
        /// 泛用背景图定义 
        /// 泛用累计积分按钮
        /// 发送数据和回应数据具体定义的地方
        /// 
        /// 区别于具体情况中的Client Def 
        /// 例如 积分赛显示 和 积分赛Server发送数据定义 是分离不是放到一起的
        /// </summary>
        public class CClientDefine
        {
            public bool Enable = false;                 // 客户端是否启动此活动
            public string PicBG;                        // 活动背景图
            
            /// <summary>
            /// 活动按钮的定义
            /// </summary>
            public List<CBtnDefine> BtnDefines = new List<CBtnDefine>();

            /// <summary>
            /// 匹配活动按钮的筛选
            /// 和扩展源码的定义相同
            /// 是另外性质的数据定义
            /// </summary>
            /// <param name="eventName"></param>
            /// <param name="eventArg1"></param>
            /// <param name="eventArg2"></param>
            /// <param name="eventArg3"></param>
            /// <returns></returns>
            public CBtnDefine GetMatchedBtnDef(string eventName, string eventArg1, string eventArg2, string eventArg3)
            {
                // Scans in list order and returns the first button that matches, so when two
                // buttons carry the same four values, the earlier one wins.
                for (int i = 0; i < BtnDefines.Count; i++)
                {
                    // A key missing from a button reads as an empty string. A button that sets
                    // only eventName "A" therefore matches ("A", "", "", ""). It does not match
                    // ("A", null, null, null), because "" == null is false.
                    if (BtnDefines[i].GetExtValueStr("eventName", string.Empty) == eventName && BtnDefines[i].GetExtValueStr("eventArg1", string.Empty) == eventArg1 && BtnDefines[i].GetExtValueStr("eventArg2", string.Empty) == eventArg2 && BtnDefines[i].GetExtValueStr("eventArg3", string.Empty) == eventArg3)
                    {
                        return BtnDefines[i];
                    }
                }
                // Null means no button matched. Callers have to handle that case.
                return null;
            }

            /// <summary>
            /// A single event button: a title and a string-to-string bag of extension values. The
            /// typed getters below parse values from that bag on demand.
            /// </summary>
            public class CBtnDefine
            {
                public string Title;
                public Dictionary<string, string> ExtValue = new Dictionary<string, string>();

                /// <summary>
                /// Returns the stored string exactly as it is, including an empty one. The default
                /// is used only when the key is absent.
                /// </summary>
                public string GetExtValueStr(string key, string defaultValue = "")
                {
                    string result;
                    if (ExtValue.TryGetValue(key, out result))
                        return result;

                    return defaultValue;
                }

                /// <summary>
                /// When the key exists, the string and the default are handed to the ToInt
                /// extension, so how an unparsable value is treated depends on that helper. A
                /// missing key returns defaultValue directly.
                /// </summary>
                public int GetExtValueInt(string key, int defaultValue = 0)
                {
                    string result;
                    if (ExtValue.TryGetValue(key, out result))
                        return result.ToInt(defaultValue);

                    return defaultValue;
                }

                /// <summary>
                /// Same pattern as GetExtValueInt, but uses ToFloat with the float default.
                /// </summary>
                public float GetExtValueFloat(string key, float defaultValue = 0)
                {
                    string result;
                    if (ExtValue.TryGetValue(key, out result))
                        return result.ToFloat(defaultValue);

                    return defaultValue;
                }
            }
        }

        public bool Enabled = false;                // 是否开启该活动
        public int ID = 0;                          // ID重复意味着 ID相同的大活动是同一个活动这点要注意 
        public string Name;                         // 活动名称 值完全是给服务器和策划填写的
        public DateTime StartTime;                  // 开始时间 动态加载直接读取就行
        public DateTime EndTime;                    // 结束时间 动态加载直接读取就行
        public bool DefaultShow = true;             // 默认显示活动按钮

        public CServerDefine ServerDef = new CServerDefine();   // 服务器定义
        public CClientDefine ClientDef = new CClientDefine();   // 客户端定义
        public CCondDefine CondDef = new CCondDefine();         // 条件判断限制
    }

    /// <summary>
    /// 活动Drop的定义 
    /// 该定义仅用于EventSpin剧本和GUI中的
    /// 创建参考ServerGM.EventSpinDrop
    /// </summary>
    public class EventSpinDropDefine
    {
        /// <summary>
        /// Sets the length of every CEventSpinDropItemDefine.Drops array (8 slots).
        /// </summary>
        public const int MAX_ITEM_DROP_NUM = 8;
        /// <summary>
        /// Sets the length of every CEventSpinDropDefine.Items array (4 slots), and also the upper
        /// bound that GetItemDefine checks.
        /// </summary>
        public const int MAX_ITEM_NUM = 4;

        public class CEventSpinDropItemDropDefine
        {
            // 掉落名称
            public string Name = string.Empty;
            // 掉落的钱数
            public int Money;
            // 掉落概率（butler计算）
            public float Drop;
        }

        /// <summary>
        /// 具体掉落定义
        /// </summary>
        public class CEventSpinDropItemDefine
        {
            // 掉落物品的名称
            public string Name = string.Empty;
            // 掉落物品的定义信息
            public CEventSpinDropItemDropDefine[] Drops = new CEventSpinDropItemDropDefine[MAX_ITEM_DROP_NUM];
        }


        /// <summary>
        /// 掉落用户GUI的定义
        /// </summary>
        public class CEventSpinDropGuiDefine
        {
            // 掉落物品显示信息的标栏
            public string InfoTitle;
            // 掉落每个物品的信息
            public string Info;
        }

        /// <summary>
        /// 具体EventSpin的掉落定义
        /// </summary>
        public class CEventSpinDropDefine
        {
            public int ID;                                      // 掉落ID
            public string Name = string.Empty;                  // 掉落名称
            public CEventSpinDropGuiDefine GuiDefine = new CEventSpinDropGuiDefine();       //GUI面板信息
            /// <summary>
            /// Creating the array allocates 4 slots but not the item objects in them. Each slot
            /// must be assigned before GetItemDefine reads its Name.
            /// </summary>
            public CEventSpinDropItemDefine[] Items = new CEventSpinDropItemDefine[MAX_ITEM_NUM];

            /// <summary>
            /// Returns null in two cases: the index fails the range check, or the slot's Name is
            /// null or empty. An empty name therefore marks a slot as unused.
            /// </summary>
            public CEventSpinDropItemDefine GetItemDefine(int index)
            {
                // Checks the index against 0 and MAX_ITEM_NUM - 1 (3) through the Between
                // extension, before the array is indexed.
                if (!index.Between(0, EventSpinDropDefine.MAX_ITEM_NUM - 1))
                    return null;

                if (string.IsNullOrEmpty(Items[index].Name))
                    return null;

                return Items[index];
            }
        }

        // 下载的Drop的列表
        public class CEventDropItemData
        {
            public int Num; // 掉落物品的数量
        }
    }
}
