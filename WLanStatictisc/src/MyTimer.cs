/*
 * Raises the static isTime event from a dedicated thread that sleeps period milliseconds between
 * raises. The shared timerStoped flag guards startTimer and stopTimer, so starting while running,
 * or stopping while stopped, does nothing.
 */
using System;
using System.Threading;
using System.Diagnostics;

namespace WLanStatictisc
{
	internal class MyTimer
	{
		// Events
		public static event EventHandler isTime;
		
		// timer state flag
		static bool timerStoped = true; 

        private static Thread timer;
        private static int periodValue;		

		public static int period
		{
            get { return periodValue; }
            set { periodValue = value; }
		}

		// Thread event rise
		public static void itIsTimeEventTrigger()
		{
			while (true)
			{
				Thread.Sleep(period);
				// Handlers run on the timer thread, not on the thread that called startTimer.
				if (isTime != null)
					isTime(null, new System.EventArgs());
			}
		}

		// stoping frozen timer
		public static void stopTimer()
		{
			if (timerStoped == false)
			{
				timer.Abort();
				timerStoped = true;
			}
		}

		public static void startTimer()
		{			
			// create and start a thread with timer
			if (timerStoped == true)
			{
				try
				{
                    timer = new Thread(new ThreadStart(itIsTimeEventTrigger));
                    // Each start resets the period to 2000 ms.
                    period = 2000;
					timer.Start();
					timerStoped = false;
				}
				catch (Exception e)
				{
					Debug.WriteLine(e.Message);
				}
			}
			
		}
	}
}
