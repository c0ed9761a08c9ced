/*
 * Shows a leaderboard window with four tabs, backed by four static boards of entries plus the
 * player's own rank and row on each board. This class only reads and clears those lists and never
 * adds entries to them. Each tab shows the first three entries of its board in fixed top slots and
 * the rest in a dynamic list, with the player's row at the bottom. When the window is shown, it
 * sends command 1012 at most once every 10 seconds. The request either reloads everything or
 * refreshes only the current, last-week and game boards, depending on the week, environment and
 * account that SetUpdateLast recorded. OldVersion decides which board tab 2 shows and whether the
 * overall tab button is visible.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using LorleTor;
using protocolMap;

public class LeaderBoardWndHandler : WndHandler {
	/// <summary>
	/// One board row; Clear resets it in place so the same instances held in MyRankDatas can be
	/// reused across reloads.
	/// </summary>
	public class LeaderboardItem {
		public uint Level;
		public string Name;
		public ulong Score;
		public ulong Reward;

		public LeaderboardItem() {

		}

		public void Clear() {
			Level = 0;
			Name = null;
			Score = 0;
			Reward = 0;
		}
	}

	/// <summary>
	/// Widgets of one tab. UpdateLeaderboard offsets list rows by three, so the top slots are
	/// expected to cover the first three entries of a board.
	/// </summary>
	public class TabLeaderboardGroup {
		/// <summary>
		/// Maps every child named by this key into its own TopComp, giving one entry per top slot.
		/// </summary>
		[AutoMapping("lb", null, EAutoMapType.CLASSLIST)]
		public List<TopComp> tops;
		[AutoMapping("lbRank")]
		public UILabel lbRank;
		[AutoMapping("lbLevel")]
		public UILabel lbLevel;
		[AutoMapping("lbName")]
		public UILabel lbName;
		[AutoMapping("lbScore")]
		public UILabel lbScore;
		[AutoMapping("lbReward")]
		public UILabel lbReward;
		[AutoMapping("LeaderBoardListPanel/LeaderBoardList")]
		public UIWellaviaDynamicList LeaderBoardList;
		[AutoMapping("lbInfo0")]
		public UILabel lbInfo0;
		[AutoMapping("lbInfo1")]
		public UILabel lbInfo1;
		[AutoMapping("lbInfo2")]
		public UILabel lbInfo2;
		[AutoMapping("lbInfo3")]
		public UILabel lbInfo3;
		[AutoMapping("lbInfo4")]
		public UILabel lbInfo4;
		[AutoMapping("icon")]
		public UISprite sprIcon;
		[AutoMapping("lbText")]
		public UILabel lbText;
		[AutoMapping("lbRemain")]
		public UILabel lbRemain;
		[AutoMapping("btnReward", "OnClickReward")]
		public UIButtonHolder btnReward;

		public TabLeaderboardGroup() {

		}

		public class TopComp {
			[AutoMapping("lbLevel")]
			public UILabel lbLevel;
			[AutoMapping("lbName")]
			public UILabel lbName;
			[AutoMapping("lbReward")]
			public UILabel lbReward;
			[AutoMapping("lbReward2")]
			public UILabel lbReward2;
			[AutoMapping("lbScore")]
			public UILabel lbScore;
			[AutoMapping("lbScore2")]
			public UILabel lbScore2;

			public TopComp() {

			}
		}

		/// <summary>
		/// One row of the dynamic list: rank, level, name, score and reward labels in order, plus
		/// the reward icon.
		/// </summary>
		public class CListItemComp {
			[AutoMapping("lbInfo0")]
			public UILabel lbInfo0;
			[AutoMapping("lbInfo1")]
			public UILabel lbInfo1;
			[AutoMapping("lbInfo2")]
			public UILabel lbInfo2;
			[AutoMapping("lbInfo3")]
			public UILabel lbInfo3;
			[AutoMapping("lbInfo4")]
			public UILabel lbInfo4;
			[AutoMapping("icon")]
			public UISprite sprIcon;

			public CListItemComp() {

			}
		}
	}

	//
	// Static Fields
	//
	/// <summary>
	/// The boards, indexing Leaderboards, MyRanks and MyRankDatas.
	/// </summary>
	public enum WndType {
		LR_NOW,
		LR_LASTWEEK,
		LR_MAXWIN,
		LR_SEVEN
	}

	/// <summary>
	/// Indexed by board position as in WndType; 100 is only the starting capacity, not a limit.
	/// </summary>
	public static List<LeaderboardItem>[] Leaderboards = new List<LeaderboardItem>[] {
		new List<LeaderboardItem>(100),
		new List<LeaderboardItem>(100),
		new List<LeaderboardItem>(100),
		new List<LeaderboardItem>(100)
	};

	/// <summary>
	/// A rank of 0 means unranked and is shown as "-".
	/// </summary>
	public static uint[] MyRanks = new uint[4];
	public static LeaderboardItem[] MyRankDatas = new LeaderboardItem[] {
		new LeaderboardItem(),
		new LeaderboardItem(),
		new LeaderboardItem(),
		new LeaderboardItem()
	};

	/// <summary>
	/// Enables the reward button on the last-week tab and shows the tip icon on its tab button.
	/// </summary>
	public static bool HaveBonus = false;
	/// <summary>
	/// When true, tab 2 is bound to the overall board and the overall tab button is hidden;
	/// otherwise tab 2 shows the game board.
	/// </summary>
	public static bool OldVersion = true;

	/// <summary>
	/// End of the current period; UpdateRemainTime counts down to it on tab 0.
	/// </summary>
	public static DateTime Timeup;

	/// <summary>
	/// Minimum seconds between two leaderboard requests when the window is shown again.
	/// </summary>
	private const int LEADERBOARD_UPDATE_TIME = 10;

	/// <summary>
	/// Values recorded by SetUpdateLast; V_OnVisiable compares them with the current ones to decide
	/// between a full reload and a partial refresh.
	/// </summary>
	private static string _lastEnv;
	private static int _lastWeekDate;
	private static string _lastUserAcc;

	//
	// Auto-Mapping Fields
	//
	[AutoMapping("bkTab/btnThisWeek/Label")]
	public UILabel lbThisWeek;
	[AutoMapping("bkTab/btnLastWeek/Label")]
	public UILabel lbLastWeek;
	[AutoMapping("bkTab/btnOverall/Label")]
	public UILabel lbOverall;
	[AutoMapping("bkTab/btnGame/Label")]
	public UILabel lbGame;
	[AutoMapping("bkTab/btnOverall")]
	public UIToggle btnOverall;
	[AutoMapping("bkTab/btnThisWeek")]
	public UIToggle btnThisWeek;
	[AutoMapping("bkTab/btnLastWeek/iconTip")]
	public GameObject iconTip;
	[AutoMapping("bkTab/btnLastWeek/iconTip/lbTip")]
	public UILabel lbTip;

	[AutoMapping("tbLeaderboard", null, EAutoMapType.COMPLIST)]
	private List<TabLeaderboardGroup> tbLeaderboards;

	[AutoMapping("Return/btnReturn", "OnClickClose")]
	private UIButtonHolder _btnReturn;

	//
	// Fields
	//
	private DateTime _lastGetLeaderboardTime = DateTime.MinValue;

	//
	// Methods
	//
	protected override void V_OnCreate() {
		// Each tab's list is bound to the callback for its board. Tab 3 always reads the overall
		// board (position 2), and tab 2 depends on OldVersion. Counts start at 0 until
		// V_OnUIUpdate knows the board sizes.
		tbLeaderboards[0].LeaderBoardList.Init(typeof(TabLeaderboardGroup.CListItemComp), this, UpdateCurrentLeaderboard);
		tbLeaderboards[0].LeaderBoardList.DynamicItemNum = 0;
		tbLeaderboards[1].LeaderBoardList.Init(typeof(TabLeaderboardGroup.CListItemComp), this, UpdateLastLeaderboard);
		tbLeaderboards[1].LeaderBoardList.DynamicItemNum = 0;

		if (OldVersion) {
			tbLeaderboards[2].LeaderBoardList.Init(typeof(TabLeaderboardGroup.CListItemComp), this, UpdateOverallLeaderboard);
		} else {
			tbLeaderboards[2].LeaderBoardList.Init(typeof(TabLeaderboardGroup.CListItemComp), this, UpdateGameLeaderboard);
		}
		tbLeaderboards[2].LeaderBoardList.DynamicItemNum = 0;
		tbLeaderboards[3].LeaderBoardList.Init(typeof(TabLeaderboardGroup.CListItemComp), this, UpdateOverallLeaderboard);
		tbLeaderboards[3].LeaderBoardList.DynamicItemNum = 0;
	}

	protected override void V_OnStaticUIUpdate() {
		lbThisWeek.text = GetWndString(18, 1);
		lbLastWeek.text = GetWndString(18, 2);
		lbOverall.text = GetWndString(18, 3);
		lbTip.text = GetWndString(18, 14);

		// Only tab 1 (last week) keeps the reward column, its top-slot reward labels and the claim
		// button. Tab 0 keeps the column header with different text but hides the top-slot reward
		// labels. The other tabs hide the whole reward column and icon.
		int index = 0;
		foreach (TabLeaderboardGroup group in tbLeaderboards) {
			group.lbRank.text = GetWndString(18, 4);
			group.lbLevel.text = GetWndString(18, 5);
			group.lbName.text = GetWndString(18, 6);
			group.lbScore.text = GetWndString(18, 7);
			foreach (TabLeaderboardGroup.TopComp top in group.tops) {
				top.lbScore2.text = GetWndString(18, 7);
			}

			if (index == 1) {
				group.lbReward.text = GetWndString(18, 8);
				foreach (TabLeaderboardGroup.TopComp top in group.tops) {
					top.lbReward2.text = GetWndString(18, 8);
				}
				group.btnReward.Label.text = GetWndString(18, 9);
			} else if (index == 0) {
				group.lbReward.text = GetWndString(18, 13);
				foreach (TabLeaderboardGroup.TopComp top in group.tops) {
					top.lbReward.gameObject.SetActive(false);
					top.lbReward2.gameObject.SetActive(false);
				}
			} else {
				group.lbReward.gameObject.SetActive(false);
				foreach (TabLeaderboardGroup.TopComp top in group.tops) {
					top.lbReward.gameObject.SetActive(false);
					top.lbReward2.gameObject.SetActive(false);
				}
				group.lbInfo4.gameObject.SetActive(false);
				group.sprIcon.gameObject.SetActive(false);
			}
			index++;
		}
			
		tbLeaderboards[0].lbText.text = GetWndString(18, 11);

		_btnReturn.Label.text = GetWndString(9, 27);
	}

	protected override void V_OnUIUpdate() {
		int[] indexes;
		// Maps tab to board. In the old version, tabs 2 and 3 both show the overall board;
		// otherwise tab 2 shows the game board (3) and tab 3 the overall board (2).
		if (OldVersion) {
			indexes = new int[] { 0, 1, 2, 2 };
		} else {
			indexes = new int[] { 0, 1, 3, 2 };
		}
		int index = 0;

		foreach (TabLeaderboardGroup group in tbLeaderboards) {
			int pos = indexes[index];
			// Top slots beyond the board's size get placeholders, so an empty board shows "LV -"
			// and "-" in every slot.
			for (int i = 0; i < group.tops.Count; i++) {
				if (i < Leaderboards[pos].Count) {
					LeaderboardItem item = Leaderboards[pos][i];
					group.tops[i].lbName.text = item.Name;
					group.tops[i].lbLevel.text = string.Format("LV {0}", item.Level);
					group.tops[i].lbScore.text = string.Format("{0:n0}", item.Score);
					group.tops[i].lbReward.text = string.Format("{0:n0}", item.Reward);
				} else {
					group.tops[i].lbName.text = string.Empty;
					group.tops[i].lbLevel.text = "LV -";
					group.tops[i].lbScore.text = "-";
					group.tops[i].lbReward.text = "-";
				}
			}

			// Zero values mean no data and are shown as "-". The reward is printed even when it is
			// 0.
			group.lbInfo0.text = MyRanks[pos] > 0 ? MyRanks[pos].ToString() : "-";
			group.lbInfo1.text = MyRankDatas[pos].Level > 0 ? MyRankDatas[pos].Level.ToString() : "-";
			group.lbInfo2.text = MyRankDatas[pos].Name;
			group.lbInfo3.text = MyRankDatas[pos].Score > 0 ? string.Format("{0:n0}", MyRankDatas[pos].Score) : "-";
			group.lbInfo4.text = string.Format("{0:n0}", MyRankDatas[pos].Reward);

			// The list holds only entries past the top three: 10 entries give 7 rows, and 2
			// entries give 0.
			group.LeaderBoardList.DynamicItemNum = Leaderboards[pos].Count > 3 ? Leaderboards[pos].Count - 3 : 0;
			group.LeaderBoardList.RefreshItem(false);

			index++;
		}

		tbLeaderboards[1].btnReward.Btn.isEnabled = HaveBonus;
		iconTip.SetActive(HaveBonus);
	}

	protected override void V_OnUIUpdateOneSec() {
		UpdateRemainTime();
	}

	protected override void V_OnVisiable(bool visiable) {
		WellaviaDebug.Log("LeaderBoardWndHandler.V_OnVisiable");

		if (visiable) {
			// The tab binding is redone on every show because OldVersion may have changed since
			// V_OnCreate. In the old version the overall button gets hidden, so its selection is
			// moved to this week.
			lbGame.text = GetWndString(18, OldVersion ? 3 : 15);
			if (OldVersion) {
				tbLeaderboards[2].LeaderBoardList.Init(typeof(TabLeaderboardGroup.CListItemComp), this, UpdateOverallLeaderboard);
				if (btnOverall.value) {
					btnThisWeek.value = true;
				}
			} else {
				tbLeaderboards[2].LeaderBoardList.Init(typeof(TabLeaderboardGroup.CListItemComp), this, UpdateGameLeaderboard);
			}
			btnOverall.gameObject.SetActive(!OldVersion);

			var now = RDXDateTime.Now;
			// Throttle: a show within 10 seconds of the last request sends nothing and keeps the
			// current data.
			if ((now - _lastGetLeaderboardTime).TotalSeconds > LEADERBOARD_UPDATE_TIME) {
				_lastGetLeaderboardTime = now;

				// A full reload happens when the last-week board is empty or the week, environment
				// or account differs from the recorded values. It clears all four boards first and
				// asks for ALL or NEW_ALL. Otherwise only the current and last boards are
				// requested, plus the game board in the new version. This method never updates the
				// recorded values; only SetUpdateLast does.
				if (Leaderboards[1].Count == 0 || GetWeekDate(now) != _lastWeekDate
					|| _lastEnv != RDXAPI.Env || _lastUserAcc != GlobalPlayData.Instance.MainAccountData.UserAccount) {
					Clear();
					CMD_GET_LEADERBOARD_ARG arg = new CMD_GET_LEADERBOARD_ARG();
					arg.Type = OldVersion ? LeaderBoardType.ALL : LeaderBoardType.NEW_ALL;
					MainMono.ClientM.Send(1012, arg, true);
				} else {
					CMD_GET_LEADERBOARD_ARG arg = new CMD_GET_LEADERBOARD_ARG();
					arg.Type = LeaderBoardType.CURRENT;
					MainMono.ClientM.Send(1012, arg, true);

					CMD_GET_LEADERBOARD_ARG arg2 = new CMD_GET_LEADERBOARD_ARG();
					arg2.Type = LeaderBoardType.LAST;
					MainMono.ClientM.Send(1012, arg2, true);

					if (!OldVersion) {
						CMD_GET_LEADERBOARD_ARG arg3 = new CMD_GET_LEADERBOARD_ARG();
						arg3.Type = LeaderBoardType.GAME_CURRENT;
						MainMono.ClientM.Send(1012, arg3, true);
					}
				}
			}
		}
	}

	private void UpdateCurrentLeaderboard(int index, GameObject itemGO, object itemDataObj) {
		UpdateLeaderboard(0, index, itemGO, itemDataObj);
	}

	private void UpdateLastLeaderboard(int index, GameObject itemGO, object itemDataObj) {
		UpdateLeaderboard(1, index, itemGO, itemDataObj);
	}

	private void UpdateOverallLeaderboard(int index, GameObject itemGO, object itemDataObj) {
		UpdateLeaderboard(2, index, itemGO, itemDataObj);
	}

	private void UpdateGameLeaderboard(int index, GameObject itemGO, object itemDataObj) {
		UpdateLeaderboard(3, index, itemGO, itemDataObj);
	}

	/// <summary>
	/// Called by a tab's list for each visible row. Row index 0 maps to entry 3, because entries 0
	/// to 2 sit in the top slots, and is shown as rank 4. Only the last-week board keeps the reward
	/// label and icon.
	/// </summary>
	private void UpdateLeaderboard(int pos, int index, GameObject itemGO, object itemDataObj) {
		TabLeaderboardGroup.CListItemComp comp = (itemDataObj as TabLeaderboardGroup.CListItemComp);
		var item = Leaderboards[pos][index + 3];
		comp.lbInfo0.text = (index + 3 + 1).ToString();
		comp.lbInfo1.text = item.Level.ToString();
		comp.lbInfo2.text = item.Name;
		comp.lbInfo3.text = string.Format("{0:n0}", item.Score);
		if (pos == 1) {
			comp.lbInfo4.text = string.Format("{0:n0}", item.Reward);
		} else {
			comp.lbInfo4.gameObject.SetActive(false);
			comp.sprIcon.gameObject.SetActive(false);
		}
	}

	private void OnClickClose(EventArgObj arg) {
		WellaviaDebug.Log("LeaderBoardWndHandler.OnClickClose: ");
		RequestGUIHide(base.WndType);
	}

	/// <summary>
	/// The bonus effect plays right after sending command 1013, without waiting for any reply.
	/// </summary>
	private void OnClickReward(EventArgObj arg) {
		WellaviaDebug.Log("LeaderBoardWndHandler.OnClickReward: ");
		CMD_GET_LEADERBOARD_BONUS_ARG cmd = new CMD_GET_LEADERBOARD_BONUS_ARG();
		cmd.Dummy = 0;
		MainMono.ClientM.Send(1013, cmd, false);
		BonusEffectWndHandler.Show(71, 321, -288, 80, 30, 321, -288, 80, 30, 320, false);
	}

	public override bool OnAddToOrder() {
		return true;
	}

	/// <summary>
	/// Escape closes the window the same way as the return button.
	/// </summary>
	public override bool OnEscapeClick() {
		OnClickClose(null);
		return true;
	}

	//
	// DIY Methods
	//
	public void UpdateRemainTime() {
		// Seconds left are rounded up and clamped at 0. Under a day the text is hours:minutes, for
		// example 5400 gives 01:30. From a day upward it uses the day-and-hour string, for example
		// 90000 gives 1 day and 1 hour. At 0 the caption and the countdown are hidden and the old
		// text is left as it was.
		var diff = Timeup.LeftSec().CeilToInt();
		if (diff < 0)
			diff = 0;
		if (diff > 0) {
			var day = diff / (3600 * 24);
			if (day == 0) {
				var hour = diff / 3600;
				var min = (diff % 3600) / 60;
				tbLeaderboards[0].lbRemain.text = string.Format("{0:d2}:{1:d2}", hour, min);
			} else {
				var hour = diff % (3600 * 24) / 3600;
				tbLeaderboards[0].lbRemain.text = string.Format(WndHandler.GetWndString(18, 12), day, hour);
			}
		}
		bool enabled = diff > 0 ? true : false;
		tbLeaderboards[0].lbText.gameObject.SetActive(enabled);
		tbLeaderboards[0].lbRemain.gameObject.SetActive(enabled);
	}

	/// <summary>
	/// Records the current week, environment and account, so a later show with the same values only
	/// refreshes the boards instead of reloading them.
	/// </summary>
	public static void SetUpdateLast() {
		_lastWeekDate = GetWeekDate(RDXDateTime.Now);
		_lastEnv = RDXAPI.Env;
		_lastUserAcc = GlobalPlayData.Instance.MainAccountData.UserAccount;
	}

	/// <summary>
	/// Encodes year and week as one number, year*100 + week. The week is counted with Sunday as its
	/// first day and week 1 starting on January 1, so week 7 of a year yields that year times 100
	/// plus 7.
	/// </summary>
	private static int GetWeekDate(DateTime t) {
		return t.Year * 100 + t.GetWeekOfYear(CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
	}

	/// <summary>
	/// Empties all four boards and resets the player's rank and row on each, keeping the same
	/// MyRankDatas instances.
	/// </summary>
	private void Clear() {
		for (int i = 0; i < 4; i++) {
			Leaderboards[i].Clear();
			MyRanks[i] = 0;
			MyRankDatas[i].Clear();
		}
	}
}
