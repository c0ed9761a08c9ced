/*
 * Shows or hides three animated light-ball children on a button. Reset forces them hidden, then
 * runs OnUIUpdate, which only applies a visibility value when it differs from the one last
 * applied.
 */
using LorleTor;
using UnityEngine;

public class LeaderBoardButton : UIButtonHolder
{
	[AutoMapping("LightBall00", null, 0)]
	public Animator _aniLightBall00;

	[AutoMapping("LightBall01", null, 0)]
	public Animator _aniLightBall01;

	[AutoMapping("LightBall02", null, 0)]
	public Animator _aniLightBall02;

	/// <summary>
	/// The visibility last applied to the light balls, so SetActive calls and animation restarts
	/// happen only on a change.
	/// </summary>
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
		OnUIUpdate();
	}

	public void OnUIUpdate()
	{
		bool flag = false;
		if (_lastShowLightBall != flag)
		{
			_aniLightBall00.gameObject.SetActive(flag);
			_aniLightBall01.gameObject.SetActive(flag);
			_aniLightBall02.gameObject.SetActive(flag);
			// When shown, balls 00 and 01 restart their "Start" state from normalized time 0 with
			// different StartIndex values; ball 02 is only activated.
			if (flag)
			{
				_aniLightBall00.SetInteger("StartIndex", 0);
				_aniLightBall00.Play("Start", -1, 0f);
				_aniLightBall01.SetInteger("StartIndex", 2);
				_aniLightBall01.Play("Start", -1, 0f);
			}
			_lastShowLightBall = flag;
		}
	}
}
