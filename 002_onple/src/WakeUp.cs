/*
 * Schedules a wake-up at the next hrs:mnt, computed as in Sleep. It raises wakeUpOn when the timer
 * is armed and wakeUp when it elapses. A separate snooze timer can replay wakeUp every five
 * minutes. The snooze is started by snoozeOn and stopped by snoozeCancel. The volume and file
 * fields are settings that this class only stores.
 */
using System;
using System.Windows.Forms;
namespace on_ple
{
	class WakeUp
	{
		public	int		hrs;
		public	int		mnt;
		public	bool	keepOn;
		public	bool	random;
		public  bool	snooze;
		public  int		snoozeCount;

		// setting
		public  int		volume = 50;
		public  String	fdr    = "";
		public  String	fle    = "";
		public  String	default_fdr;

		// Timer
		private Timer		timer;
		private Timer		stimer;
		//debug
		public	bool        bset = true;

		//dasord用
		public EventHandler wakeUp;
		public EventHandler wakeUpOn;

		private void timerSet(object sender, System.EventArgs e) {
			this.timerSet();
		}
		public void timerSet() {
			if (timer != null) {
				timer.Dispose();
			}

			DateTime TimeNow = DateTime.Now;
			int itn = TimeNow.Hour *3600 + TimeNow.Minute*60 +TimeNow.Second;
			int its = hrs*3600      + mnt*60;
			if (its <= itn) {
				its += 24*60*60;
			}
			its -=  itn;
			timer = new Timer();
			timer.Tick    += new EventHandler(timeOut);
			timer.Interval = its * 1000;
			timer.Enabled  = true;

			EventArgs e = new System.EventArgs();
			this.wakeUpOn(this, e);
		}
		public void timerCancel() {
			if (timer == null) {
				return;
			}
			timer.Enabled = false;
			this.timer.Dispose();
		}

		/// <summary>
		/// The timer is stopped and disposed before wakeUp runs, so the alarm fires once even if
		/// the handler takes a long time.
		/// </summary>
		private void timeOut(object sender, System.EventArgs e) {
			timer.Enabled = false;
			timer.Dispose();

			wakeUp(sender, e);
		}

		// おやすみと
		public void snoozeOn() {
			snoozeCount = 0;
			snoozeTimerSet();
		}

		private void snoozeTimeOut(object sender, System.EventArgs e) {
			snoozePlay();

			snoozeTimerSet();
		}

		private void snoozePlay() {
			EventArgs e = new System.EventArgs();
			this.wakeUp(this, e);
		}


		private void snoozeTimerSet() {
			if (stimer != null) {
				stimer.Dispose();
			}

			// 5回のおやすみ
			snoozeCount++;
			if (snoozeCount > 5) {
				return;
			}

			stimer          = new Timer();
			stimer.Tick    += new EventHandler(snoozeTimeOut);
			stimer.Interval = 300000;  // 5 minutes
			stimer.Enabled  = true;
		}
		/// <summary>
		/// Disabling the timer before disposing it stops any pending tick; resetting the count
		/// readies the next snoozeOn.
		/// </summary>
		public void snoozeCancel() {
			if (stimer != null) {
				stimer.Enabled  = false;
				stimer.Dispose();
			}
			snoozeCount     = 0;
		}
	}
}
