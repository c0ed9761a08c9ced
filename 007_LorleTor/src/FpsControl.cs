/*
 * Paces a loop to SERVER_RUN_FPS frames per second. FrameEnter stamps the start tick, and
 * FrameLeave measures the frame's cost, sleeps off the rest of the frame budget and records the
 * full loop time. Info then reports the measured rate and the maximum rate.
 */
using System;
using System.Threading;

namespace LorleTor {
	/// <summary>
	/// 控制FPS
	/// </summary>
	public class FpsControl {
		private int _enterTick = 0;
		private int _lastTick = 0;

		private int _realDur = 0;
		private int _frameCost = 0;

		/// <summary>
		/// Server的FPS設定
		/// 1秒要做幾次Frame
		/// </summary>
		public static int SERVER_RUN_FPS = 20;

		public FpsControl() {
		}

		public void FrameEnter() {
			this._enterTick = Environment.TickCount;
		}

		public void Info(string[] args) {
			if (RDXUtils.StringUtil.CheckArg(args, "", 0)) {
				int maxFPS = 999;
				int realFPS = 0;
				if (this._frameCost > 0) {
					maxFPS = 1000 / this._frameCost;
				}
				if (this._realDur > 0) {
					realFPS = 1000 / this._realDur;
				}

				WellaviaDebug.Info("FPS {0}/{1} max:{2}", realFPS, FpsControl.SERVER_RUN_FPS, maxFPS);
			}
		}

		public void FrameLeave() {
			int frameCost = Environment.TickCount - this._enterTick;
			this._frameCost = frameCost;
			// At 20 FPS the budget is 1000 / 20 = 50 ms, so a 12 ms frame sleeps 38 ms and a 60 ms
			// frame does not sleep at all.
			int theSleep = 1000 / FpsControl.SERVER_RUN_FPS;
			if (frameCost < theSleep) {
				Thread.Sleep(theSleep - frameCost);
			}

			this._realDur = Environment.TickCount - this._lastTick;
			this._lastTick = Environment.TickCount;
		}
	}
}
