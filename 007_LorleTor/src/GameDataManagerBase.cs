/*
 * Keeps a registry of game data tables, each naming an XML file, the element to read and the class
 * to build. ProcessLoading loads them one table per call into GameDataHolder objects keyed by data
 * type. Callers repeat ProcessLoading until it returns true, then check ErrorString to tell
 * completion from failure. ResetForReload rewinds the index and marks all tables, or selected
 * ones, for loading again.
 */
#region Using Directives

using System.Collections.Generic;
using System.Xml;
using RDXUtils;
using System;

#endregion Using Directives

namespace LorleTor {
	public class GameDataManagerBase {
		public delegate void EventOnLoadXML(XmlDocument xmlDoc, string fileName);

		/// <summary>
		/// Static hook shared by every holder; when set, it loads each XML document instead of
		/// XmlDocument.Load.
		/// </summary>
		public static EventOnLoadXML OnLoadXMLCB = null;

		protected class GameDataBaseDefine {
			public bool NeedLoad;
			public int DataType;
			public string Name;
			public string FileName;
			public Type GameDataClassType;

			/// <summary>
			/// Copied into the holder when the holder is first created.
			/// </summary>
			public bool USE_ID_CACHE = false;
		}

		private List<GameDataBaseDefine> _registGameDatas = new List<GameDataBaseDefine>();
		private Dictionary<int, GameDataHolder> _gameDatas = new Dictionary<int, GameDataHolder>();

		public static string Lang = "big5";
		public string ErrorString = null;

		public GameDataManagerBase() {
		}

		/// <summary>
		/// Returns the definition so a subclass can adjust it, for example by setting USE_ID_CACHE,
		/// before loading runs.
		/// </summary>
		protected GameDataBaseDefine RegistGameData(int dataType, string name, string fileName, Type gameDataClassType) {
			GameDataManagerBase.GameDataBaseDefine item = new GameDataManagerBase.GameDataBaseDefine();
			item.NeedLoad = true;
			item.DataType = dataType;
			item.Name = name;
			item.FileName = fileName;
			item.GameDataClassType = gameDataClassType;
			this._registGameDatas.Add(item);
			return item;
		}

		public GameDataHolder GetData(int dataType) {
			if (this._gameDatas != null) {
				if (this._gameDatas.ContainsKey(dataType)) {
					return this._gameDatas[dataType];
				}
			}

			return null;
		}

		private int _loadingGameDataIndex = 0;
		/// <summary>
		/// With null, every holder is dropped and every table is reloaded. With a list such as {3},
		/// only type 3 is removed and flagged, and ProcessLoading just steps past the other tables.
		/// </summary>
		public void ResetForReload(int[] onlyDataType = null) {
			this._loadingGameDataIndex = 0;

			if (onlyDataType == null) {
				this._gameDatas.Clear();

				for (int i = 0; i < this._registGameDatas.Count; i++) {
					this._registGameDatas[i].NeedLoad = true;
				}
			} else {
				for (int i = 0; i < onlyDataType.Length; i++) {
					if (this._gameDatas.ContainsKey(onlyDataType[i])) {
						this._gameDatas.Remove(onlyDataType[i]);
					}

					for (int j = 0; j < this._registGameDatas.Count; j++) {
						if (onlyDataType[i] == this._registGameDatas[j].DataType) {
							this._registGameDatas[j].NeedLoad = true;
						}
					}
				}
			}

			this.ErrorString = null;
		}

		/// <summary>
		/// Subclasses may return a derived holder here.
		/// </summary>
		protected virtual GameDataHolder CreateGameDataHolder() {
			return new GameDataHolder();
		}

		/// <summary>
		/// Returns false after each table it loads or skips, and true once all tables are done, one
		/// fails, or a null entry is met.
		/// </summary>
		public bool ProcessLoading() {
			if (this._loadingGameDataIndex < this._registGameDatas.Count) {
				GameDataHolder gameData = null;
				GameDataBaseDefine defItem = this._registGameDatas[this._loadingGameDataIndex];

				if (defItem != null) {
					if (defItem.NeedLoad) {
						gameData = null;
						// NeedLoad is cleared before loading, so a later call skips a table that
						// failed instead of retrying it.
						defItem.NeedLoad = false;

						if (!this._gameDatas.ContainsKey(defItem.DataType)) {
							gameData = this.CreateGameDataHolder();

							gameData.USE_ID_CACHE = defItem.USE_ID_CACHE;
							gameData.GameDataType = defItem.GameDataClassType;
							if (gameData != null) {
								this._gameDatas[defItem.DataType] = gameData;
							}
						} else {
							gameData = this._gameDatas[defItem.DataType];
						}

						if (gameData != null) {
							if (gameData.LoadXMLDataFromfile(defItem.FileName, defItem.Name)) {
								WellaviaDebug.Log("Loading " + defItem.FileName + " ... maxid:" + gameData.MaxDataID + " maxid2:" + gameData.MaxDataID2);
								this._loadingGameDataIndex++;
								return false;
							} else {
								WellaviaDebug.LogError("Loading " + defItem.FileName + " ...Error");
								this.ErrorString = "Error Parse XML";
								return true;
							}
						}
					} else {
						this._loadingGameDataIndex++;
						return false;
					}
				}
			} else {
				return true;
			}
			return true;
		}

		public void Init() {
			this.V_OnInit();
		}

		protected virtual void V_OnInit() {
		}

		public void DumpInfo() {
			if (this._gameDatas != null) {
				foreach (KeyValuePair<int, GameDataHolder> item in this._gameDatas) {
					item.Value.DumpInfo();
				}
			}
		}
	}
}
