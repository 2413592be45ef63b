/*
 * Runs an elapsed-time clock that counts seconds, minutes and hours and drives three storyboards
 * taken from the window's resources. A one-second timer raises ticks off the UI thread. Each
 * tick's work is marshalled onto the dispatcher, which updates the counters, the labels and the
 * title and restarts or stops storyboards at rollovers. The buttons switch the timer and all three
 * storyboards together, and play and stop also zero the counters.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Media;
using System.Windows.Media.Animation;
using System.Threading;
using System.Timers;
using System.Windows.Threading;

namespace testTimeControl {
	/// <summary>
	/// MainWindow
	/// </summary>
	public partial class MainWindow : System.Windows.Window {
		
		#region Storyboard Variables
		Storyboard secSB;
		Storyboard minSB;
		Storyboard hourSB;
		#endregion

		#region Variables
		/// <summary>
		/// These counters are read and written only in the dispatcher callback and the button
		/// handlers, all of which run on the UI thread.
		/// </summary>
		int sec;
		int min;
		int hr;
		Thread secThread;
		System.Timers.Timer secTimer;
		#endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
		public MainWindow() {
            this.InitializeComponent();
            // FindResource throws if a key is missing, so all three storyboards must be declared
            // in resources that this window can reach.
            this.secSB = (System.Windows.Media.Animation.Storyboard)this.FindResource("sec");
            this.minSB = (System.Windows.Media.Animation.Storyboard)this.FindResource("min");
            this.hourSB = (System.Windows.Media.Animation.Storyboard)this.FindResource("hour");

            // Once enabled, the timer raises Elapsed every 1000 ms on a thread-pool thread, not on
            // the UI thread.
            this.secTimer = new System.Timers.Timer(1000);
            this.secTimer.Elapsed += new ElapsedEventHandler(sec_Elapsed);
        }
		#endregion

		#region _Loaded
        /// <summary>
        /// _Loaded
        /// </summary>
		private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) { 
		}
		
		/// <summary>
		/// timer event for sec
		/// </summary>

		private void sec_Elapsed(object sender, ElapsedEventArgs e) {
            this.secThread=new System.Threading.Thread(delegate()
            {
                // Invoke runs the update on the UI thread and blocks the helper thread until it
                // returns, so ticks touch the counters and labels only on the UI thread.
                this.label_sec_count.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(delegate
                {
                    // sec is 0 on the first tick after play and on the tick after each minute
                    // rollover, so minSB restarts one tick after it was stopped at 59.
                    if (this.sec == 0) 
                    {
                        this.minSB.Begin();
                    }

                    // At the start of each hour the hour ring storyboard restarts from zero.
                    if (this.min == 0 && this.sec == 0) 
                    {
                        this.hourSB.Begin();
                    }

                    // For example, at 0:59:59 hourSB stops, min becomes -1 and hr becomes 1, then
                    // sec resets to 0 and min goes back up to 0, which gives 1:0:0.
                    if (this.sec == 59) 
                    {
                        this.minSB.Stop();

                        if (this.min == 59) 
                        {
                            this.hourSB.Stop();
                            this.min = -1;
                            this.hr += 1;
                            this.label_hour_count.Content = this.hr.ToString();
                        }

                        this.sec = 0;
                        this.min += 1;
                        this.label_min_count.Content = this.min.ToString();
                    }
                    else 
                    {
                        this.sec++;
                    }

                    // The counters are shown without zero padding, for example 1:5:7.
                    this.Title = hr.ToString() + ":" + this.min.ToString() + ":" + this.sec.ToString();
                    this.label_sec_count.Content = this.sec.ToString();
                }));
            });

            this.secThread.Start();
            // Clearing the field does not stop the thread that has already started, and no
            // reference to it is kept between ticks.
            this.secThread = null;
		}
		#endregion

		#region min & hour_down_loaded
        /// <summary>
        /// min_down_loaded
        /// </summary>
		private void label_min_down_Loaded(object sender, System.Windows.RoutedEventArgs e) { 
		}
		#endregion

		#region PlayButton
        /// <summary>
        /// PlayButton
        /// </summary>
		private void button_play_Click(object sender, System.Windows.RoutedEventArgs e) { 

            // The counters are reset after the timer starts, but no tick can land in between,
            // because its Invoke waits until this UI-thread handler returns.
            this.secTimer.Start();
            this.secSB.Begin();
            this.minSB.Begin();
            this.hourSB.Begin();

            this.sec = 0;
            this.min = 0;
            this.hr = 0;

            this.label_sec_count.Content   = this.sec.ToString();
            this.label_min_count.Content   = this.min.ToString();
            this.label_hour_count.Content  = this.hr.ToString();

            this.secTimer.Enabled = true;
		}
		#endregion

		#region PauseButton
        /// <summary>
        /// PauseButton.
        /// </summary>
		private void button_pasue_Click(object sender, System.Windows.RoutedEventArgs e) { 
		
            // Disabling the timer keeps sec, min and hr, so resume carries on from the same count.
            this.secTimer.Enabled = false;
            this.secSB.Pause();
            this.minSB.Pause();
            this.hourSB.Pause();
		}
		#endregion

		#region Resume Button
        /// <summary>
        /// Resume Button.
        /// </summary>
		private void button_resume_Click(object sender, System.Windows.RoutedEventArgs e) { 
		
            this.secTimer.Enabled = true;
            this.secSB.Resume();
            this.minSB.Resume();
            this.hourSB.Resume();
		}
		#endregion

		#region Stop Button
        /// <summary>
        /// Stop Button.
        /// </summary>
		private void button_stop_Click(object sender, System.Windows.RoutedEventArgs e) { 
		
            // After this, a resume counts from zero, and its first tick restarts the minute and
            // hour storyboards.
            this.secTimer.Enabled = false;
            this.secSB.Stop();
            this.minSB.Stop();
            this.hourSB.Stop();

            this.sec = 0;
            this.min = 0;
            this.hr = 0;
		}
		#endregion

		#region About Button
        /// <summary>
        /// About Button
        /// </summary>
		private void button_about_Click(object sender, System.Windows.RoutedEventArgs e) { 
		
            // A new instance is created on each click.
            Aboutfrm ff = new Aboutfrm();
            ff.ShowDialog();
		}
		#endregion

	}
}
