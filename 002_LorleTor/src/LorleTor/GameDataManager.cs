/*
 * Registers the client's game data tables under numeric type keys at init and offers typed lookups
 * over them, plus cached level and VIP progress calculations. V_OnInit decides which tables exist:
 * the shared ones always, then either the WaterPos, Robot and GameInfo tables in SingleGame mode
 * or the AppInfo table in MultiGames mode. Most getters fetch the holder through GetData and
 * return null, 0 or a placeholder when it is missing. The exp helpers keep per-instance cache
 * fields keyed on the last exp value passed in, so all VIP getters read one cache and all normal
 * level getters read another.
 */
using System;

namespace LorleTor {
	/// <summary>
	/// Game data 管理程式
	/// </summary>
	public class GameDataManager : GameDataManagerBase {

		/// <summary>
		/// GameData 檔案類型 (客戶程式)
		/// </summary>
		public class GameDataType {
            /// <summary>
            /// Numeric keys passed to RegistGameData and GetData; each table is stored and fetched
            /// under one of these values, and several registrations may share a key, as WaterPos
            /// does.
            /// </summary>
            public const int String = 1;
            public const int WaterPos = 2;
            public const int Robot = 3;
            public const int StringWnd = 4;
            public const int Level = 5;
            public const int VipLevel = 6;
            public const int Hints = 7;
            public const int AppInfo = 8;
            public const int GameInfo = 9; // 導購用
            public const int GameRoomDefine = 10;
        }

        /// <summary>
        /// VIP progress cache, refreshed by VipCheckExp only when the exp passed in differs from
        /// _cachedVipExp. Because _cachedVipExp starts at 0, a first call with exp 0 returns level
        /// 1, bottom 0, top int.MaxValue and percent 0 without reading the table.
        /// </summary>
        private int _cachedVipLevel = 1;
        private int _cachedVipExpTop = int.MaxValue;	// 等級上限經驗
        private int _cachedVipExpBottom = 0;			// 等級下限經驗
        private float _cachedVipExpPercent = 0.0f;		// 數值介於 0 ~ 1
        private int _cachedVipExp;                      // 經驗數值

        /// <summary>
        /// Same cache for normal levels, refreshed by CheckExp and kept apart from the VIP cache,
        /// so the two exp values never overwrite each other; a first call with exp 0 likewise
        /// returns these initial values.
        /// </summary>
        private int _cachedLevel = 1;
		private UInt64 _cachedExpTop = UInt64.MaxValue;	// 等級上限經驗
		private UInt64 _cachedExpBottom = 0;			// 等級下限經驗
		private float _cachedExpPercent = 0.0f;			// 數值介於 0 ~ 1
		private UInt64 _cachedExp;						// 經驗數值



        /// <summary>
        /// In JsonFile engine mode the holder is a MyGameDataHolder, whose loader reads XML rows
        /// keyed by id or by id plus id2; other modes keep the base holder.
        /// </summary>
        protected override GameDataHolder CreateGameDataHolder() {
            if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.JsonFile) {
                return new MyGameDataHolder();
            }

            return base.CreateGameDataHolder();
        }

        /// <summary>
        /// Only the tables registered here can be looked up later, and which ones are registered
        /// depends on EngineRunningMode below.
        /// </summary>
        protected override void V_OnInit() {
            // 必贏拉霸機檔案
            RegistGameData(GameDataType.String, "string", "string.xml", typeof(StringGameData)); // 字串表
            RegistGameData(GameDataType.StringWnd, "stringwnd", "stringwnd.xml", typeof(StringWndGameData)); // 字串表-視窗
            RegistGameData(GameDataType.Level, "level", "level.xml", typeof(LevelGameData)); // 等第經驗
            RegistGameData(GameDataType.VipLevel, "viplevel", "viplevel.xml", typeof(VipLevelGameData)); // VIP等第經驗
            RegistGameData(GameDataType.Hints, "hints", "hints.xml", typeof(HintsGameData)); // 功能提示表

            // Only this table turns on USE_ID_CACHE; in MyGameDataHolder that flag makes the
            // loader append each loaded ID to _IDDataCache in file order.
            GameDataBaseDefine gameDataDefine = RegistGameData(GameDataType.GameRoomDefine, "gameRoomDefine", "gameRoomDefine.xml", typeof(GameRoomDefineGameData)); // 遊戲資料定義區間表
            gameDataDefine.USE_ID_CACHE = true;

            // 單機分機種使用
            if (RDXApplicationBase.EngineRunningMode == RDXApplicationBase.EEngineRunningMode.SingleGame) {
                // Every one of these files is registered under the same WaterPos key and name;
                // their rows are read back through GetWaterPosData with two IDs.
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterpos1.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterpos2.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterpos3.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterposEx.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterpos1_sm.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterpos2_sm.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterpos3_sm.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "waterposEx_sm.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot1/waterpos1_slot1.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot1/waterpos2_slot1.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot1/waterpos3_slot1.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot1/waterposEx_slot1.xml", typeof(WaterPosGameData));

                RegistGameData(GameDataType.WaterPos, "waterpos", "slot2/waterpos1_slot2.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot2/waterpos2_slot2.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot2/waterpos3_slot2.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot2/waterposEx_slot2.xml", typeof(WaterPosGameData));

                RegistGameData(GameDataType.WaterPos, "waterpos", "slot3/waterpos1_slot3.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot3/waterpos2_slot3.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot3/waterpos3_slot3.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot3/waterposEx_slot3.xml", typeof(WaterPosGameData));

                RegistGameData(GameDataType.WaterPos, "waterpos", "slot4/waterpos1_slot4.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot4/waterpos2_slot4.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot4/waterpos3_slot4.xml", typeof(WaterPosGameData));
                RegistGameData(GameDataType.WaterPos, "waterpos", "slot4/waterposEx_slot4.xml", typeof(WaterPosGameData));

                // The robot file name includes RDXAPIDefine.ENV, so each environment loads its own
                // robot file.
                RegistGameData(GameDataType.Robot, "robot", "robot_" + RDXAPIDefine.ENV + ".xml", typeof(RobotGameData));
                RegistGameData(GameDataType.GameInfo, "gameinfo", "gameinfo.xml", typeof(GameInfoData));
            }else if (RDXApplicationBase.EngineRunningMode == RDXApplicationBase.EEngineRunningMode.MultiGames) {
                // AppInfo is registered only in MultiGames mode, so in SingleGame mode
                // GetAppInfoData and GetAppInfoDataMaxID have no table to read.
                RegistGameData(GameDataType.AppInfo, "appinfo", "appinfo.xml", typeof(AppInfoData)); // APP資訊
            }

        } // End of V_OnInit

        /// <summary>
        /// 取得字串窗資料
        /// </summary>
        public StringWndGameData GetStringWndData(int id1, int id2) {
            // Two-key table: a row is found only when both id1 and id2 match.
            GameDataHolder gameData = GetData(GameDataType.StringWnd);
            if (gameData != null)
                return gameData[id1, id2] as StringWndGameData;
            return null;
        }

        /// <summary>
        /// 取得字串資料
        /// </summary>
        public StringGameData GetStringData(int id1) {
            // Single-key tables are indexed with -1 as the second key; every single-ID getter
            // below uses the same pattern.
            GameDataHolder gameData = GetData(GameDataType.String);
            if (gameData != null)
                return gameData[id1, -1] as StringGameData;
            return null;
        }

        // 取得字串
        public string GetString(int id1) {
            // A missing row or table gives a visible placeholder instead of null; for example, id
            // 42 yields "NULL(42)".
            StringGameData stringData = GetStringData(id1);
            if (stringData != null)
                return stringData.text;
            return "NULL(" + id1 + ")";
        }

        /// <summary>
        /// 取得功能提示資料
        /// </summary>
        public HintsGameData GetHintsData(int id1) {
            GameDataHolder gameData = GetData(GameDataType.Hints);
            if (gameData != null)
                return gameData[id1, -1] as HintsGameData;
            return null;
        }

        /// <summary>
        /// 目前功能提示中所有ID的最大值
        /// </summary>
        public int GetHintsDataMaxID() {
            // Returns the holder's MaxDataID, or 0 when the table is absent.
            GameDataHolder gameData = GetData(GameDataType.Hints);
            if (gameData != null)//可能不存在
                return gameData.MaxDataID;
            return 0;
        }

        /// <summary>
        /// 取得VIP等級資料
        /// </summary>
        public VipLevelGameData GetVipLevelData(int level) {
            GameDataHolder gameData = GetData(GameDataType.VipLevel);
            if (gameData != null)
                return gameData[level, -1] as VipLevelGameData;
            return null;
        }

        /// <summary>
        /// 目前VIP等級中所有ID的最大值
        /// </summary>
        public int GetVipLevelDataMaxID() {
            GameDataHolder gameData = GetData(GameDataType.VipLevel);
            if (gameData != null)
                return gameData.MaxDataID;
            return 0;
        }

        //取得APP配置
        public AppInfoData GetAppInfoData(int id1) {
            GameDataHolder gameData = GetData(GameDataType.AppInfo);
            if (gameData != null)
                return gameData[id1, -1] as AppInfoData;
            return null;
        }

        public int GetAppInfoDataMaxID() {
            GameDataHolder gameData = GetData(GameDataType.AppInfo);
            if (gameData != null)
                return gameData.MaxDataID;
            return 0;
        }

        public GameInfoData GetGameInfoData(int id1) {
            GameDataHolder gameData = GetData(GameDataType.GameInfo);
            if (gameData != null)
                return gameData[id1, -1] as GameInfoData;
            return null;
        }

        public int GetGameInfoDataMaxID() {
            GameDataHolder gameData = GetData(GameDataType.GameInfo);
            if (gameData != null)
                return gameData.MaxDataID;
            return 0;
        }

        /// <summary>
        /// Exp 數值檢查
        /// </summary>
        void VipCheckExp(int currExp) {
            // Recompute only when exp changes. Example with exp0 values 0, 100 and 300 for VIP
            // levels 1 to 3: exp 150 gives level 2, bottom 100, top 300 and percent
            // (150-100)/(300-100) = 0.25.
            if (_cachedVipExp != currExp) {
                _cachedVipExp = currExp;

                _cachedVipLevel = GetVipLevelByExp(_cachedVipExp);
                _cachedVipExpBottom = GetExpByVipLevel(_cachedVipLevel);
                // At the highest level, level + 1 is clamped back to the same row, so top equals
                // bottom and the percent drops to 0 below. The same happens for level 0, which
                // clamps to 1 for both reads.
                _cachedVipExpTop = GetExpByVipLevel(_cachedVipLevel + 1);

                if (_cachedVipExpTop > _cachedVipExpBottom) {
                    // The int difference is divided as a double so the ratio keeps its fraction
                    // before it is narrowed to float.
                    _cachedVipExpPercent = (float)((_cachedVipExp - _cachedVipExpBottom) / (double)(_cachedVipExpTop - _cachedVipExpBottom));
                }else {
                    _cachedVipExpPercent = 0f;
                }


                // Clamp to 0..1 for exp outside the level's own range.
                if (_cachedVipExpPercent < 0f) {
                    _cachedVipExpPercent = 0f;
                }
                else if (_cachedVipExpPercent > 1f) {
                    _cachedVipExpPercent = 1f;
                }

            }
        }

        /// <summary>
        /// VIP 取得當前所在等級的經驗百分比 
        /// </summary>
        public float GetVipExpPercent(int currExp) {
            // Each VIP getter refreshes the shared cache first, so its value matches currExp even
            // when it is called alone.
            VipCheckExp(currExp);
            return _cachedVipExpPercent;
        }
        /// <summary>
        /// 目前等級升等所需的最大經驗
        /// </summary>
        public int GetVipExpTop(int currExp) {
            VipCheckExp(currExp);
            return _cachedVipExpTop;
        }
        /// <summary>
        /// 目前等級的最小經驗
        /// </summary>
        public int GetVipExpBottom(int currExp) {
            VipCheckExp(currExp);

            return _cachedVipExpBottom;
        }

        /// <summary>
        /// VIP 指定等級所需為多少經驗
        /// </summary>
        public int GetExpByVipLevel(int level) {
            VipLevelGameData vipLevelGameData = null;
            // The level is clamped to the range of the VIP level table.
            level = level.Limit(1, GetVipLevelDataMaxID());

            vipLevelGameData = GetVipLevelData(level);
            if (vipLevelGameData != null)
                return vipLevelGameData.exp0;

            // int.MaxValue when no row exists, so no int exp ever reaches the top of a missing
            // level.
            return int.MaxValue;
        }

        /// <summary>
        /// VIP 指定經驗為幾等
        /// </summary>
        public UInt16 GetVipLevelByExp(int exp) {
            // Walks levels 1..MaxDataID and returns the level before the first one whose exp0 is
            // above exp, so thresholds must rise with level. With exp0 values 0, 100 and 300: exp
            // 99 gives 1, exp 300 passes every row and returns MaxDataID 3, and exp below level
            // 1's exp0 gives 0.
            var data = GetData(GameDataType.VipLevel);

            if (data != null) {
                for (int level = 1; level <= data.MaxDataID; level++) {
                    if (exp < ((VipLevelGameData)data[level, -1]).exp0) {
                        return (UInt16)(level - 1);
                    }
                }
            }

            return (UInt16)data.MaxDataID;
        }

        /// <summary>
        /// 取得等級資料
        /// </summary>
        public LevelGameData GetLevelData(int level) {
            GameDataHolder gameData = GetData(GameDataType.Level);
            if (gameData != null)
                return gameData[level, -1] as LevelGameData;
            return null;
        }

        /// <summary>
        /// 目前等級中所有ID的最大值
        /// </summary>
        public int GetLevelDataMaxID() {
            GameDataHolder gameData = GetData(GameDataType.Level);
            if (gameData != null)
                return gameData.MaxDataID;
            return 0;
        }

        /// <summary>
        /// Exp 數值檢查
        /// </summary>
        void CheckExp(UInt64 currExp) {
            // Same flow as VipCheckExp, over the Level table with UInt64 exp.
            if (_cachedExp != currExp) {
                _cachedExp = currExp;

                _cachedLevel = GetLevelByExp(_cachedExp);
                _cachedExpBottom = GetExpByLevel(_cachedLevel);
                _cachedExpTop = GetExpByLevel(_cachedLevel + 1);

                if (_cachedExpTop > _cachedExpBottom) {
                    // Unsigned subtraction; top > bottom is checked first, so the divisor is
                    // positive.
                    _cachedExpPercent = (float)((_cachedExp - _cachedExpBottom) / (double)(_cachedExpTop - _cachedExpBottom));
                } else {
                    _cachedExpPercent = 0f;
                }


                if (_cachedExpPercent < 0f) {
                    _cachedExpPercent = 0f;
                }
                else if (_cachedExpPercent > 1f) {
                    _cachedExpPercent = 1f;
                }

            }
        }

        /// <summary>
        /// 取得當前所在等級的經驗百分比 
        /// </summary>
        public float GetExpPercent(UInt64 currExp) {
            // Each normal-level getter calls CheckExp first, so all of them read the cache for the
            // same currExp.
            CheckExp(currExp);
            return _cachedExpPercent;
		}

        /// <summary>
        /// Reads addRateBonus straight from the level row without using the cache; returns 0 when
        /// the row is missing.
        /// </summary>
        public float GetLevelBonusWPFillRate(int level) {
            LevelGameData levelData = GetLevelData(level);
            if (levelData != null)
                return levelData.addRateBonus;

            return 0;
        }

		/// <summary>
		/// 目前等級升等所需的最大經驗
		/// </summary>
		public UInt64 GetExpTop(UInt64 currExp) {
            CheckExp(currExp);
			return _cachedExpTop;
		}

		/// <summary>
		/// 目前等級的最小經驗
		/// </summary>
		public UInt64 GetExpBottom(UInt64 currExp) {
            CheckExp(currExp);

			return _cachedExpBottom;
		}


		/// <summary>
		/// 目前經驗所在等級
		/// </summary>
		public int GetTopExp(UInt64 currExp) {
            // Returns the cached level for currExp, not an exp value.
            CheckExp(currExp);
            return _cachedLevel;
		}

		/// <summary>
		/// 指定等級所需為多少經驗
		/// </summary>
		public UInt64 GetExpByLevel(int level) {
            LevelGameData levelData = null;
			// Clamped the same way as in GetExpByVipLevel, so level 0 or one past the top reads an
			// existing row.
			level = level.Limit(1, GetLevelDataMaxID());

			levelData = GetLevelData(level);
			if (levelData != null)
				return levelData.exp0;

			// UInt64.MaxValue when the row is missing.
			return UInt64.MaxValue;
		}

		/// <summary>
		/// 指定經驗為幾等
		/// </summary>
		public UInt16 GetLevelByExp(UInt64 exp) {
			// Same search as GetVipLevelByExp, over the Level table.
			var data = GetData(GameDataType.Level);

            if (data != null) {
                for (int level = 1; level <= data.MaxDataID; level++) {
                    if (exp < ((LevelGameData)data[level, -1]).exp0) {
                        return (UInt16)(level - 1);
                    }
                }
			}

			return (UInt16)data.MaxDataID;
		}

        /// <summary>
        /// 取得水位資料
        /// </summary>
        public WaterPosGameData GetWaterPosData(int id1, int id2) {
			GameDataHolder gameData = GetData(GameDataType.WaterPos);
			if (gameData != null)
				return gameData[id1, id2] as WaterPosGameData;
			return null;
		}

		/// <summary>
		/// 取得智能體資料
		/// </summary>
		public RobotGameData GetRobotData(int id1) {
			GameDataHolder gameData = GetData(GameDataType.Robot);
			if (gameData != null)
				return gameData[id1, -1] as RobotGameData;
			return null;
		}

		/// <summary>
		/// 目前佈局的ID最大值
		/// </summary>
		public int GetRobotDataMaxID() {
			GameDataHolder gameData = GetData(GameDataType.Robot);
			if (gameData != null)//可能不存在
				return gameData.MaxDataID;
			return 0;
		}

        /// <summary>
        /// 取得遊戲定義資料
        /// </summary>
        public GameRoomDefineGameData GetGameRoomDefineData(int id1) {
            GameDataHolder gameData = GetData(GameDataType.GameRoomDefine);
            if (gameData != null)
                return gameData[id1, -1] as GameRoomDefineGameData;
            return null;
        }

        /// <summary>
        /// 取得遊戲定義資料
        /// </summary>
        public GameRoomDefineGameData GetGameRoomDefineDataByRoomID(int roomID) {
            // Scans rows in the holder's sequence order and returns the first whose
            // startRoomID..endRoomID range takes roomID. With overlapping ranges the earlier row
            // wins, and the method returns null when no row matches.
            GameDataHolder gameData = GetData(GameDataType.GameRoomDefine);
            if (gameData != null) {
                GameRoomDefineGameData xData;

                // The holder keeps one shared sequence position; resetting it first makes each
                // call scan from the start rather than from where an earlier scan stopped.
                gameData.ResetDataSeqIndex();
                while ((xData = gameData.GetDataSeq() as GameRoomDefineGameData) != null) {
                    if (roomID.Between(xData.startRoomID, xData.endRoomID))
                        return xData;
                }
            }
            
            return null;
        }

        /// <summary>
        /// 目前佈局的ID最大值
        /// </summary>
        public int GetGameRoomDefineDataMaxID() {
            GameDataHolder gameData = GetData(GameDataType.GameRoomDefine);
            if (gameData != null)//可能不存在
                return gameData.MaxDataID;
            return 0;
        }

    }//class      
}//namespace
