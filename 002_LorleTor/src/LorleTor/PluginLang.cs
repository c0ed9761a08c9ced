/*
 * Keeps localized message templates in a lazily created singleton and formats them on request. The
 * constructor fills the table once, and GetLangString looks up a template by current locale and
 * key, then fills its placeholders from the caller's arguments.
 */
using System.Text ;

namespace LorleTor {
	public class PluginLang {
		
		public enum ELocalize {
			zh_TW , 
		}
		
		/// <summary>
		/// Starts as zh_TW, the enum's default value.
		/// </summary>
		public ELocalize CurrentLocalize;
		
		private static PluginLang instance;
		
		public static PluginLang Instance {
			get {
				if(instance == null){
					instance = new PluginLang();
				}
				return instance;
			}
		}
		
		MapKeyDictionary<ELocalize , string , string> _localizeData = new MapKeyDictionary<ELocalize, string, string>();
		
		private PluginLang(){
			InitLang();
		}
		
		private void InitLang() {
			// RDXAPI
			AddDefine(ELocalize.zh_TW  , "RDXAPI_LOGIN_ERROR" ,"{0}");
			AddDefine(ELocalize.zh_TW  , "RDXAPI_LOGIN_ERROR_1" ,"伺服器發生錯誤\n請稍後再試\n({0})");
			AddDefine(ELocalize.zh_TW  , "RDXAPI_LOGIN_ERROR_2" ,"無法連線\n請聯絡客服人員\n({1})");
		}
		
		private void AddDefine(ELocalize localize ,  string name , string Value) {
			_localizeData[CurrentLocalize , name] = Value;
		}
		
		/// <summary>
		/// A missing key returns "lang:" plus the key instead of throwing. A placeholder index past
		/// the end of args makes AppendFormat throw FormatException.
		/// </summary>
		public string GetLangString(string name , params object[] args) {
			if(_localizeData.ContainsKey(CurrentLocalize , name )) {
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat (_localizeData [CurrentLocalize, name] , args);
				return sb.ToString();
			}
			
			return "lang:"+name;
			
		}

		
	}
	
}
