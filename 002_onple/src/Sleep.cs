/*
 * Arms a single Windows Forms timer that elapses at the next occurrence of the clock time hrs:mnt,
 * rolling over to tomorrow when that time has already passed today. It raises sleepOn as soon as
 * the timer is armed and sleep when it elapses. Both handlers are invoked without a null check, so
 * they must be assigned before timerSet runs.
 */
using System;
using System.Windows.Forms;
namespace on_ple
{
	class Sleep
	{
		public	int		hrs;
		public	int		mnt;
		public	bool	keepOn;

		// Timer
		private Timer		timer;
		//debug
		public	bool        bset = true;

		//dasord用
		public EventHandler sleep;
		public EventHandler sleepOn;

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
			// A target at or before the current second means tomorrow. For example, at 23:00:00
			// (itn 82800) a target of 07:00 (its 25200) becomes 111600, giving a 28800-second
			// wait.
			if (its <= itn) {
				its += 24*60*60;
			}
			its -=  itn;
			timer = new Timer();
			timer.Tick    += new EventHandler(timeOut);
			timer.Interval = its * 1000;
			timer.Enabled  = true;

			EventArgs e = new System.EventArgs();
			this.sleepOn(this, e);
		}
		public void timerCancel() {
			if (timer == null) {
				return;
			}
			this.timer.Dispose();
		}

		private void timeOut(object sender, System.EventArgs e) {
			sleep(sender, e);
			timer.Dispose();
		}
	}
}
