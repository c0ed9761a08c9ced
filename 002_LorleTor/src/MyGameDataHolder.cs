/*
 * Loads one game data table from an XML file into the base holder's dictionaries, keyed by the id
 * attribute or by the id and id2 pair. The first matched node decides the key type. Each later
 * node is parsed, created as GameDataType, auto-mapped from its attributes and stored, while the
 * max IDs and the optional ID cache are updated.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using LorleTor;

public class MyGameDataHolder : GameDataHolder {
    public MyGameDataHolder() {
    }

    public override bool LoadXMLDataFromfile(string fileName, string nodeName) {
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, external resources the XML refers to, such as DTDs, are not fetched.
        xmlDoc.XmlResolver = null;

        bool checkType = true;

        //使用舊格式
        DoLoadXML(xmlDoc, fileName);

        // The // path matches elements with this name at any depth; a file with no such elements
        // still returns true.
        XmlNodeList xmlNodes = xmlDoc.SelectNodes("//" + nodeName);
        foreach (XmlNode data in xmlNodes) {
            XmlAttributeCollection xac = data.Attributes;
            // Only the first node is checked: id sets single-key mode, and id2 switches to
            // double-key mode even when id is also present. If neither is found and the key type
            // is still UNKNOW, an error is logged and the load fails.
            if (checkType) {
                checkType = false;
                XmlNode n1 = xac.GetNamedItem("id");
                if (n1 != null) {
                    _gameDataKeyType = EGameDataKeyType.SINGLE_ID;
                }
                n1 = xac.GetNamedItem("id2");
                if (n1 != null) {
                    _gameDataKeyType = EGameDataKeyType.DOULE_ID;
                }
                if (_gameDataKeyType == EGameDataKeyType.UNKNOW) {
                    WellaviaDebug.LogError("不正確的XML資料檔, 必須有欄位[id]或是[id + id2]");
                    return false;
                }
            }

            // A missing or unparsable id stays -1, and such rows are skipped without a warning.
            int id1 = -1, id2 = -1;
            XmlNode node;
            node = xac.GetNamedItem("id");
            if (node != null)
                id1 = AutoMappingUtil.ParseStringToInt(node.Value, -1);
            node = xac.GetNamedItem("id2");
            if (node != null)
                id2 = AutoMappingUtil.ParseStringToInt(node.Value, -1);

            if (_gameDataKeyType == EGameDataKeyType.SINGLE_ID) {
                if (id1 != -1) {
                    if (_dataByID == null)
                        _dataByID = new Dictionary<int, GameDataBase>();

                    // A duplicate id logs a warning, but the later row replaces the earlier one,
                    // and the ID cache gains a second entry for that id.
                    if (_dataByID.ContainsKey(id1))
                        WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + id1);
                    // GameDataType is created through Activator, so it needs a public
                    // parameterless constructor.
                    GameDataBase data2 = (GameDataBase)Activator.CreateInstance(GameDataType);
                    AutoMappingUtil.ProcessAutoMappingXML(data2, xac);
                    data2.PostOnLoadXML();
                    _dataByID[id1] = data2;
                    if (USE_ID_CACHE) {
                        if (_IDDataCache == null) _IDDataCache = new List<CIDData>();

                        CIDData cache = new CIDData();
                        cache.ID = id1;

                        _IDDataCache.Add(cache);
                    }

                    // Only the largest id is tracked, so ids 1, 2 and 7 give a max of 7.
                    if (id1 > _maxDataID)
                        _maxDataID = id1;
                }
            } else if (_gameDataKeyType == EGameDataKeyType.DOULE_ID) {
                // In double-key mode a row needs both ids, otherwise it is skipped; each id keeps
                // its own max.
                if (id1 != -1 && id2 != -1) {
                    if (_dataBy2ID == null)
                        _dataBy2ID = new MapKeyDictionary<int, int, GameDataBase>();

                    if (_dataBy2ID.ContainsKey(id1, id2))
                        WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + id1 + " id2=" + id2);
                    GameDataBase data2 = (GameDataBase)Activator.CreateInstance(GameDataType);
                    AutoMappingUtil.ProcessAutoMappingXML(data2, xac);
                    data2.PostOnLoadXML();
                    _dataBy2ID[id1, id2] = data2;
                    if (USE_ID_CACHE) {
                        if (_IDDataCache == null) _IDDataCache = new List<CIDData>();

                        CIDData2 cache = new CIDData2();
                        cache.ID = id1;
                        cache.ID2 = id2;

                        _IDDataCache.Add(cache);
                    }

                    if (id1 > _maxDataID)
                        _maxDataID = id1;
                    if (id2 > _maxDataID2)
                        _maxDataID2 = id2;
                }
            }
        }

        return true;
    }
}
