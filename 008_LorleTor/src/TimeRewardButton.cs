/*
 * Shows the countdown until the timed reward on a button, as m:ss digits or h:mm:ss once an hour
 * or more remains. When the time reaches zero while connected, it turns on three light-ball
 * animations, shows a claim text and enables the button. While disconnected, it shows 00:00 and
 * keeps the button disabled. Reset hides the balls before recomputing.
 */
using LorleTor;
using UnityEngine;

public class TimeRewardButton : UIButtonHolder
{
	[AutoMapping("LightBall00", null, 0)]
	public Animator _aniLightBall00;

	[AutoMapping("LightBall01", null, 0)]
	public Animator _aniLightBall01;

	[AutoMapping("LightBall02", null, 0)]
	public Animator _aniLightBall02;

	private bool _lastShowLightBall;

	public void Reset()
	{
		if (_lastShowLightBall)
		{
			_lastShowLightBall = false;
			_aniLightBall00.gameObject.SetActive(false);
			_aniLightBall01.gameObject.SetActive(false);
			_aniLightBall02.gameObject.SetActive(false);
		}
		UpdateRewardRemainTime();
	}

	public void UpdateRewardRemainTime()
	{
		// Remaining seconds are rounded up and clamped at 0, so a fraction of a second still
		// counts as 1.
		int num = GlobalPlayData.Instance.MainPlayerData.TimeGetReward.LeftSec().CeilToInt();
		if (num < 0)
		{
			num = 0;
		}
		bool flag = !MainMono.Instance.IsConnectToServer;
		bool flag2;
		if (num > 0 || flag)
		{
			int num2;
			int num3;
			int num4;
			if (!flag)
			{
				// For example, 3725 seconds splits into 1 hour, 2 minutes and 5 seconds and shows
				// "1:02:05"; 125 seconds shows "02:05".
				num2 = num / 3600;
				num3 = num % 3600 / 60;
				num4 = num % 60;
			}
			else
			{
				num2 = 0;
				num3 = 0;
				num4 = 0;
			}
			if (num2 == 0)
			{
				Label.text = string.Format("{0:d2}:{1:d2}", num3, num4);
			}
			else
			{
				Label.text = string.Format("{0}:{1:d2}:{2:d2}", num2, num3, num4);
			}
			flag2 = false;
		}
		else
		{
			flag2 = true;
		}
		// Visibility and the animation restart are applied only on a change, but the button's
		// enabled state is set on every call.
		if (_lastShowLightBall != flag2)
		{
			_aniLightBall00.gameObject.SetActive(flag2);
			_aniLightBall01.gameObject.SetActive(flag2);
			_aniLightBall02.gameObject.SetActive(flag2);
			if (flag2)
			{
				Label.text = WndManager.GetWndString(4, 1);
				_aniLightBall00.SetInteger("StartIndex", 0);
				_aniLightBall00.Play("Start", -1, 0f);
				_aniLightBall01.SetInteger("StartIndex", 2);
				_aniLightBall01.Play("Start", -1, 0f);
			}
			_lastShowLightBall = flag2;
		}
		Btn.isEnabled = flag2;
	}
}
