/*
 * Loads the rows of one XML element into instances of GameDataType and indexes them either by a
 * single id or by an id plus id2 pair. The attributes of the first matching node fix the key mode.
 * LoadXMLDataFromfile fills the tables and tracks the largest ids, and when USE_ID_CACHE is set
 * before loading it also records each key in load order. GetDataSeq walks that recorded order one
 * entry per call until ResetDataSeqIndex rewinds it. The indexer returns null for any key or key
 * shape that does not match the mode.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

using RDXUtils;

#endregion Using Directives

namespace LorleTor {
	/// <summary>
	/// 一組此類型(GameDataType)的遊戲資料
	/// </summary>
	public class GameDataHolder {
		/// <summary>
		/// 一組此類型(GameDataType)的遊戲資料
		/// </summary>
		public Type GameDataType;

		#region DataSequence

		/// <summary>
		/// Position of the next entry that GetDataSeq reads from _IDDataCache.
		/// </summary>
		protected int _dataSeqIndex = 0;
		public void ResetDataSeqIndex() {
			this._dataSeqIndex = 0;
		}

		protected class CIDData {
			public int ID;
		}
		protected class CIDData2 : CIDData {
			public int ID2;
		}
		/// <summary>
		/// Keys in load order, filled only when USE_ID_CACHE is true; an id that repeats in the
		/// file adds one entry per row.
		/// </summary>
		protected List<CIDData> _IDDataCache;

		protected EGameDataKeyType _gameDataKeyType = EGameDataKeyType.UNKNOW;
		public EGameDataKeyType GameDataKeyType {
			get { return this._gameDataKeyType; }
		}

		/// <summary>
		/// Each call returns one item and advances by one, so callers loop until null. It returns
		/// null when caching is off, nothing was cached, or the sequence is exhausted.
		/// </summary>
		public GameDataBase GetDataSeq() {
			if (!USE_ID_CACHE) {
				return null;
			}

			if (this._IDDataCache != null && this._dataSeqIndex < this._IDDataCache.Count) {
				GameDataBase result = null;

				if (this._gameDataKeyType == EGameDataKeyType.DOULE_ID) {
					CIDData2 id2Data = this._IDDataCache[this._dataSeqIndex] as CIDData2;
					if (id2Data != null) {
						result = this[id2Data.ID, id2Data.ID2];
					}
				} else {
					result = this[this._IDDataCache[this._dataSeqIndex].ID];
				}

				this._dataSeqIndex++;
				return result;
			} else {
				return null;
			}
		}

		#endregion DataSequence

		public bool USE_ID_CACHE = false;

		/// <summary>
		/// Largest id seen while loading; it stays 0 when nothing loaded or every id is negative.
		/// </summary>
		protected int _maxDataID = 0;
		public int MaxDataID { get { return this._maxDataID; } }
		protected int _maxDataID2 = 0;
		/// <summary>
		/// Reports 0 in any mode other than DOULE_ID.
		/// </summary>
		public int MaxDataID2 {
			get {
				if (this._gameDataKeyType == EGameDataKeyType.SINGLE_ID) {
					return 0;
				} else if (this._gameDataKeyType == EGameDataKeyType.DOULE_ID) {
					return this._maxDataID2;
				}
				return 0;
			}
		}

		protected Dictionary<int, GameDataBase> _dataByID;
		public Dictionary<int, GameDataBase> DataByID { get { return this._dataByID; } }
		protected MapKeyDictionary<int, int, GameDataBase> _dataBy2ID;
		public MapKeyDictionary<int, int, GameDataBase> DataBy2ID { get { return this._dataBy2ID; } }

		/// <summary>
		/// key2 defaults to -1, which selects the single-id table. For example, this[5] finds id 5
		/// only in SINGLE_ID mode and this[5, 2] works only in DOULE_ID mode. A pair whose id2 is
		/// -1 can never be fetched.
		/// </summary>
		public GameDataBase this[int key1, int key2 = -1] {
			get {
				if (key2 == -1) {
					if (this._gameDataKeyType == EGameDataKeyType.SINGLE_ID) {
						if (this._dataByID != null) {
							if (this._dataByID.ContainsKey(key1)) {
								return this._dataByID[key1];
							}
						}
					}
				} else {
					if (this._gameDataKeyType == EGameDataKeyType.DOULE_ID) {
						if (this._dataBy2ID != null) {
							if (this._dataBy2ID.ContainsKey(key1, key2)) {
								return this._dataBy2ID[key1, key2];
							}
						}
					}
				}

				return null;
			}
		}

		protected int parseStrValueToInt(string strValue, int defaultValue = 0) {
			int value;
			if (Int32.TryParse(strValue, out value)) {
				return value;
			} else {
				return defaultValue;
			}
		}

		/// <summary>
		/// Stores the parsed value, or defaultValue when parsing fails, in the field of obj, and
		/// returns whether parsing succeeded.
		/// </summary>
		protected bool parseStrValueToIntField(FieldInfo fieldInfo, object obj, string strValue, int defaultValue = 0) {
			int value;
			if (Int32.TryParse(strValue, out value)) {
				fieldInfo.SetValue(obj, value);
				return true;
			} else {
				fieldInfo.SetValue(obj, defaultValue);
				return false;
			}
		}

		public void DumpInfo() {
			if (this._gameDataKeyType == EGameDataKeyType.SINGLE_ID) {
				if (this._dataByID != null) {
					foreach (KeyValuePair<int, GameDataBase> item in this._dataByID) {
						item.Value.DumpInfo();
					}
				}
			} else if (this._gameDataKeyType == EGameDataKeyType.DOULE_ID) {
				if (this._dataBy2ID != null) {
					foreach (MapKeyValuePair<int, int, GameDataBase> item in this._dataBy2ID) {
						item.Value.DumpInfo();
					}
				}
			}
		}

		/// <summary>
		/// When the static OnLoadXMLCB is set, it replaces the direct file load and must fill
		/// xmlDoc itself.
		/// </summary>
		protected virtual void DoLoadXML(XmlDocument xmlDoc, string fileName) {
			if (GameDataManagerBase.OnLoadXMLCB != null) {
				GameDataManagerBase.OnLoadXMLCB(xmlDoc, fileName);
			} else {
				xmlDoc.Load(fileName);
			}
		}

		/// <summary>
		/// 讀取XML檔案, 直接使用item下的所有attribute連接field name自動載入(強型態)
		/// </summary>
		public virtual bool LoadXMLDataFromfile(string fileName, string nodeName) {
			XmlDocument doc = new XmlDocument();
			try {
				bool parseXmlType = true;

				DoLoadXML(doc, fileName);

				// "//" selects every element with this name at any depth of the document.
				XmlNodeList nodelist = doc.SelectNodes("//" + nodeName);
				foreach (XmlNode item in nodelist) {
					XmlAttributeCollection attrList = item.Attributes;
					// Only the first node decides the key mode: id2 present gives DOULE_ID, id
					// alone gives SINGLE_ID. Later nodes are not rechecked.
					if (parseXmlType) {
						parseXmlType = false;
						XmlNode id_node = attrList.GetNamedItem("id");
						if (id_node != null) {
							this._gameDataKeyType = EGameDataKeyType.SINGLE_ID;
						}
						id_node = attrList.GetNamedItem("id2");
						if (id_node != null) {
							this._gameDataKeyType = EGameDataKeyType.DOULE_ID;
						}
						if (this._gameDataKeyType == EGameDataKeyType.UNKNOW) {
							WellaviaDebug.LogError("不正確的XML資料檔, 必須有欄位[id]或是[id + id2]");
							return false;
						}
					}

					// -1 marks an absent id and is the fallback handed to the parser; such rows
					// are skipped without a message.
					int theID = -1;
					int theID2 = -1;

					XmlNode node = attrList.GetNamedItem("id");
					if (node != null) {
						theID = AutoMappingUtil.ParseStringToInt(node.Value, -1);
					}

					node = attrList.GetNamedItem("id2");
					if (node != null) {
						theID2 = AutoMappingUtil.ParseStringToInt(node.Value, -1);
					}

					if (this._gameDataKeyType == EGameDataKeyType.SINGLE_ID) {
						if (theID != -1) {
							if (this._dataByID == null)
								this._dataByID = new Dictionary<int, GameDataBase>();

							// A repeated key only warns, and the later row replaces the earlier
							// one below.
							if (this._dataByID.ContainsKey(theID)) {
								WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + theID);
							}

							// Activator needs GameDataType to have a public parameterless
							// constructor, and the cast needs it to derive from GameDataBase.
							// Otherwise the exception ends the load with false.
							GameDataBase newData = (GameDataBase)Activator.CreateInstance(this.GameDataType);
							AutoMappingUtil.ProcessAutoMappingXML(newData, attrList, "");
							newData.PostOnLoadXML();
							this._dataByID[theID] = newData;

							if (USE_ID_CACHE) {
								if (this._IDDataCache == null)
									this._IDDataCache = new List<CIDData>();
								CIDData idData = new CIDData();
								idData.ID = theID;
								this._IDDataCache.Add(idData);
							}

							if (theID > this._maxDataID) {
								this._maxDataID = theID;
							}
						}
					} else if (this._gameDataKeyType == EGameDataKeyType.DOULE_ID) {
						if (theID != -1 && theID2 != -1) {
							if (this._dataBy2ID == null)
								this._dataBy2ID = new MapKeyDictionary<int, int, GameDataBase>();

							if (this._dataBy2ID.ContainsKey(theID, theID2)) {
								WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + theID + " id2=" + theID2);
							}

							GameDataBase newData = (GameDataBase)Activator.CreateInstance(this.GameDataType);
							AutoMappingUtil.ProcessAutoMappingXML(newData, attrList, "");
							newData.PostOnLoadXML();
							this._dataBy2ID[theID, theID2] = newData;

							if (USE_ID_CACHE) {
								if (this._IDDataCache == null)
									this._IDDataCache = new List<CIDData>();
								CIDData2 idData = new CIDData2();
								idData.ID = theID;
								idData.ID2 = theID2;
								this._IDDataCache.Add(idData);
							}

							if (theID > this._maxDataID) {
								this._maxDataID = theID;
							}
							if (theID2 > this._maxDataID2) {
								this._maxDataID2 = theID2;
							}
						}
					}
				}
				return true;
			} catch (Exception ex) {
				WellaviaDebug.LogError(ex.Message);
				return false;
			}
		}

		public enum EGameDataKeyType {
			UNKNOW,
			SINGLE_ID,
			DOULE_ID
		}
	}
}
