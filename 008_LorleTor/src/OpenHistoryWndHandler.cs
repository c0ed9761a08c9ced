/*
 * Keeps a static, per-category cache of open-history records for three categories and shows the
 * selected category in a scrolling list. AddHistory and Sort fill and trim the cache. ResetHistory
 * must run first, because the three array slots start null. On each UI update the window asks the
 * server for the current category at most every five seconds, then sets the list length and
 * refreshes the rows through UpdateListItem. The page buttons switch categories and mark the
 * window dirty. Only category 0 rows offer a replay button, which hands the record to
 * TestWndHandler and logs it to the server.
 */
using System;
using System.Collections.Generic;
using LorleTor;
using UnityEngine;
using protocol;
using protocolCoreMap;
using protocolMap;

public class OpenHistoryWndHandler : WndHandler
{
	public class CListItemComp
	{
		[AutoMapping("lbInfo0", null, 0)]
		public UILabel lbInfo0;

		[AutoMapping("lbInfo1", null, 0)]
		public UILabel lbInfo1;

		[AutoMapping("lbInfo2", null, 0)]
		public UILabel lbInfo2;

		[AutoMapping("lbInfo3", null, 0)]
		public UILabel lbInfo3;

		[AutoMapping("btnReplay", "OnClicReplay", 0)]
		public UIButtonHolder btnReplay;
	}

	public class CClientOpenHistoryData
	{
		public DateTime OpenTime;

		public OpenHistoryData OrgData;
	}

	public class COpenHistoryUIInfo
	{
		/// <summary>
		/// Largest DataID stored for this category, sent with each history request.
		/// </summary>
		public int LastID;

		public LastTime LastRequestTime;

		public List<CClientOpenHistoryData> datas = new List<CClientOpenHistoryData>();
	}

	[AutoMapping("btnExit", "OnClickExit", 0)]
	public UIButtonHolder btnExit;

	[AutoMapping("btnPage0", "OnClicPage0", 0)]
	public UIButtonHolder btnPage0;

	[AutoMapping("btnPage1", "OnClicPage1", 0)]
	public UIButtonHolder btnPage1;

	[AutoMapping("btnPage2", "OnClicPage2", 0)]
	public UIButtonHolder btnPage2;

	[AutoMapping("lbTitle0", null, 0)]
	public UILabel lbTitle0;

	[AutoMapping("lbTitle1", null, 0)]
	public UILabel lbTitle1;

	[AutoMapping("lbTitle2", null, 0)]
	public UILabel lbTitle2;

	[AutoMapping("lbTitle3", null, 0)]
	public UILabel lbTitle3;

	[AutoMapping("OpenHistoryListPanel/OpenHistoryList", null, 0)]
	public UIWellaviaDynamicList _openHistoryList;

	public const int OPEN_HISTORY_UI_TYPE_NUM = 3;

	public static int CurrentHistoryType = 0;

	/// <summary>
	/// Indexed by history type 0 to 2; every entry stays null until ResetHistory fills it.
	/// </summary>
	public static COpenHistoryUIInfo[] HistoryUIInfo = new COpenHistoryUIInfo[3];

	private static bool IsHistoryExist(int type, OpenHistoryData data)
	{
		// Duplicates are detected by DataID with a linear scan of the category's list.
		foreach (CClientOpenHistoryData data2 in HistoryUIInfo[type].datas)
		{
			if (data2.OrgData.DataID == data.DataID)
			{
				return true;
			}
		}
		return false;
	}

	public static void AddHistory(int type, OpenHistoryData data)
	{
		if (!IsHistoryExist(type, data))
		{
			// LastID only grows, so re-adding an older record never lowers it.
			if (data.DataID > HistoryUIInfo[type].LastID)
			{
				HistoryUIInfo[type].LastID = data.DataID;
			}
			CClientOpenHistoryData cClientOpenHistoryData = new CClientOpenHistoryData();
			// OpenTime arrives as a DateTime binary value and is decoded once here for sorting and
			// display.
			cClientOpenHistoryData.OpenTime = DateTime.FromBinary(data.OpenTime);
			cClientOpenHistoryData.OrgData = data;
			HistoryUIInfo[type].datas.Add(cClientOpenHistoryData);
		}
	}

	public static void Sort(int historyType)
	{
		// The negated comparison sorts newest first, so trimming from the end drops the oldest
		// records.
		HistoryUIInfo[historyType].datas.Sort((CClientOpenHistoryData x, CClientOpenHistoryData y) => -x.OpenTime.CompareTo(y.OpenTime));
		// Category 0 keeps at most 10 records, and categories 1 and 2 keep at most 15. For
		// example, 18 records in category 1 are cut to the newest 15.
		int num = 10;
		if (historyType == 1 || historyType == 2)
		{
			num = 15;
		}
		while (HistoryUIInfo[historyType].datas.Count > num)
		{
			HistoryUIInfo[historyType].datas.RemoveAt(HistoryUIInfo[historyType].datas.Count - 1);
		}
	}

	private void OnClickExit(EventArgObj arg)
	{
		// Hides window 15, the same id this window's strings are read from.
		WndManager.Instance.RequestGUIHide(15);
	}

	private void OnClicPage0(EventArgObj arg)
	{
		CurrentHistoryType = 0;
		WndManager.Instance.MarkUIDirty(base.WndType);
	}

	private void OnClicPage1(EventArgObj arg)
	{
		CurrentHistoryType = 1;
		WndManager.Instance.MarkUIDirty(base.WndType);
	}

	private void OnClicPage2(EventArgObj arg)
	{
		CurrentHistoryType = 2;
		WndManager.Instance.MarkUIDirty(base.WndType);
	}

	private void OnClicReplay(EventArgObj arg)
	{
		// Turns the clicked row slot into a data index by adding the list's scroll start. For
		// example, slot 2 with StartIndex 5 selects record 7.
		int num = arg.EventIndex + _openHistoryList.StartIndex;
		if (CurrentHistoryType < HistoryUIInfo.Length && num < HistoryUIInfo[CurrentHistoryType].datas.Count)
		{
			// The replay fields are set before window 1 is marked dirty, so its next update can
			// read them.
			TestWndHandler.DoReplay = true;
			TestWndHandler.ReplayRawID = HistoryUIInfo[CurrentHistoryType].datas[num].OrgData.RawID;
			TestWndHandler.ReplayWinMoney = (ulong)HistoryUIInfo[CurrentHistoryType].datas[num].OrgData.OpenMoney;
			TestWndHandler.ReplayRewardType = HistoryUIInfo[CurrentHistoryType].datas[num].OrgData.Type;
			WellaviaDebug.Log("OnClicReplay " + HistoryUIInfo[CurrentHistoryType].datas[num].OrgData.RawID);
			WndManager.Instance.RequestGUIHide(15);
			WndManager.Instance.MarkUIDirty(1);
			CMD_CLIENT_LOG_ARG cMD_CLIENT_LOG_ARG = new CMD_CLIENT_LOG_ARG();
			// The log line is the win money in decimal, the raw id in hexadecimal and the reward
			// type, separated by colons.
			cMD_CLIENT_LOG_ARG.message = string.Format("{0}:{1:X}:{2}", TestWndHandler.ReplayWinMoney, TestWndHandler.ReplayRawID, TestWndHandler.ReplayRewardType);
			MainMono.ClientM.Send(5, cMD_CLIENT_LOG_ARG, true);
		}
	}

	public string GetHistoryOpenName(int historyType, OpenHistoryData historyData)
	{
		if (historyType == 0)
		{
			// In category 0, types 9 and 8 get fixed jackpot names. Other types read string 20 +
			// ExtType - 1, so ExtType 1 reads string 20. Other categories show the record's own
			// Name.
			if (historyData.Type == 9)
			{
				return "BigJP";
			}
			if (historyData.Type == 8)
			{
				return "SmallJP";
			}
			return MainMono.ClientM.GDM.GetString(20 + historyData.ExtType - 1);
		}
		return historyData.Name;
	}

	private void UpdateListItem(int index, GameObject itemGO, object itemDataObj)
	{
		CListItemComp cListItemComp = itemDataObj as CListItemComp;
		// The replay button exists only in category 0, and there its label holds the open time in
		// place of lbInfo3.
		if (CurrentHistoryType == 0)
		{
			if (!cListItemComp.btnReplay.OwnerObj.activeSelf)
			{
				cListItemComp.btnReplay.OwnerObj.SetActive(true);
			}
		}
		else if (cListItemComp.btnReplay.OwnerObj.activeSelf)
		{
			cListItemComp.btnReplay.OwnerObj.SetActive(false);
		}
		if (index < HistoryUIInfo[CurrentHistoryType].datas.Count)
		{
			// The machine number is shown one higher than the stored MachineID, and the money uses
			// thousands separators.
			cListItemComp.lbInfo0.text = (HistoryUIInfo[CurrentHistoryType].datas[index].OrgData.MachineID + 1).ToString();
			cListItemComp.lbInfo1.text = GetHistoryOpenName(CurrentHistoryType, HistoryUIInfo[CurrentHistoryType].datas[index].OrgData);
			cListItemComp.lbInfo2.text = string.Format("{0:n0}", HistoryUIInfo[CurrentHistoryType].datas[index].OrgData.OpenMoney);
			if (CurrentHistoryType == 0)
			{
				cListItemComp.btnReplay.Label.text = string.Format("{0:M/d HH:mm:ss}", HistoryUIInfo[CurrentHistoryType].datas[index].OpenTime);
			}
			else
			{
				cListItemComp.lbInfo3.text = string.Format("{0:M/d HH:mm:ss}", HistoryUIInfo[CurrentHistoryType].datas[index].OpenTime);
			}
		}
		else
		{
			// Rows beyond the stored records have their info labels blanked.
			cListItemComp.lbInfo0.text = string.Empty;
			cListItemComp.lbInfo1.text = string.Empty;
			cListItemComp.lbInfo2.text = string.Empty;
			cListItemComp.lbInfo3.text = string.Empty;
		}
	}

	/// <summary>
	/// Replaces all three categories' records, so any cached history and LastID values are
	/// discarded.
	/// </summary>
	public static void ResetHistory()
	{
		CurrentHistoryType = 0;
		for (int i = 0; i < 3; i++)
		{
			HistoryUIInfo[i] = new COpenHistoryUIInfo();
			HistoryUIInfo[i].LastID = 0;
			HistoryUIInfo[i].LastRequestTime = new LastTime(false);
		}
	}

	protected override void V_OnCreate()
	{
		ResetHistory();
		_openHistoryList.Init(typeof(CListItemComp), this, UpdateListItem);
		_openHistoryList.DynamicItemNum = 0;
	}

	protected override void V_OnStaticUIUpdate()
	{
		btnPage0.Label.text = WndHandler.GetWndString(15, 5);
		btnPage1.Label.text = WndHandler.GetWndString(15, 6);
		btnPage2.Label.text = WndHandler.GetWndString(15, 7);
		lbTitle0.text = WndHandler.GetWndString(15, 1);
		lbTitle2.text = WndHandler.GetWndString(15, 3);
		lbTitle3.text = WndHandler.GetWndString(15, 4);
		btnExit.Label.text = WndHandler.GetWndString(15, 8);
	}

	private void CheckRequestOpenHistory(int type)
	{
		// Throttles the request to once every 5 seconds per category. The stamp is set before
		// sending, so a failed send also waits out the interval.
		if (HistoryUIInfo[type].LastRequestTime.DurSec > 5.0)
		{
			HistoryUIInfo[type].LastRequestTime.SetNow();
			CMD_GET_OPEN_HISTORY_ARG cMD_GET_OPEN_HISTORY_ARG = new CMD_GET_OPEN_HISTORY_ARG();
			cMD_GET_OPEN_HISTORY_ARG.Type = type;
			cMD_GET_OPEN_HISTORY_ARG.LastID = HistoryUIInfo[type].LastID;
			MainMono.ClientM.Send(1011, cMD_GET_OPEN_HISTORY_ARG, false);
		}
	}

	protected override void V_OnVisiable(bool visiable)
	{
	}

	protected override void V_OnUIUpdate()
	{
		CheckRequestOpenHistory(CurrentHistoryType);
		// The row count follows the cached records; new records from the server only appear on a
		// later update.
		_openHistoryList.DynamicItemNum = HistoryUIInfo[CurrentHistoryType].datas.Count;
		_openHistoryList.RefreshItem(false);
		// lbTitle1 is set here rather than in V_OnStaticUIUpdate because its text depends on the
		// current category.
		if (CurrentHistoryType == 0)
		{
			lbTitle1.text = WndHandler.GetWndString(15, 2);
		}
		else
		{
			lbTitle1.text = WndHandler.GetWndString(18, 6);
		}
	}
}
