/*
 * Shows install or uninstall progress while the installables library does the work. On load, the
 * window starts tailing the setup log into a text box and begins an install or an uninstall based
 * on the flags App parsed. It then starts a 250 ms timer that polls static completion flags on
 * GenericInstall to animate the footer and, once the work is done, to set the final footer text
 * and button. _AllowWindowClosing blocks closing during an install until it finishes or the user
 * clicks Continue. Closing stops the tail, and after an uninstall it calls SetupMainCompleted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using System.IO;

using System.Threading;

using Yaulw.File;
using Yaulw.Other;
using Yaulw.Thread;
using Yaulw.Win32;
using Yaulw.Win32.MSIquery;
using Yaulw.Win32.MSIquery.PropertyProvider;
using Yaulw.Win32.MSIquery.TablePlusProvider;
using Yaulw.Win32.Service;
using Yaulw.Win32.SystemWhiz;
using static Yaulw.Assembly.AssemblyW;

namespace TeldeTor
{
	/// <summary>
	/// Interaction logic for SetupMainWindow.xaml
	/// </summary>
	public partial class SetupMainWindow : Window
	{
		private Yaulw.File.Tail _tail = null;
		private bool _AllowWindowClosing = true;
		private Yaulw.Thread.TTimerDisp _dispTimer = null;
		private bool _bIsInstall = true;

		/// <summary>
		/// Each character is one frame of the spinner shown in the footer, nine frames in all.
		/// </summary>
		private string _RotateStates = @"-\|/-\|/-";
		private int _lastRotateState = 0;
		private enum FooterColor
		{
			Blue = 0,
			Red = 1
		}

		public SetupMainWindow()
		{
			InitializeComponent();
		}


		private void updatePrettyFooter_DoingWork(FooterColor color, string Content)
		{
			string[] dot = { ".", "..", "...", "....", "." };

			// With _lastRotateState at 6, the footer reads Content + " .. |", because 6 % 5 picks
			// ".." and 6 % 9 picks '|'. The two cycles have different lengths, so the dots and the
			// spinner drift out of step with each other.
			updatePrettyFooter(color, Content + " " + dot[_lastRotateState % 5] + " " + _RotateStates[_lastRotateState % 9]);

			_lastRotateState++;
		}

		private void updatePrettyFooter(FooterColor color, string Content)
		{
			updatePrettyFooter(color, Content, "SynoLin Bridge Service");
		}

		private void updatePrettyFooter(FooterColor color, string Content, string ToolTip)
		{

			Object[] arr = null;
			if (color == FooterColor.Blue) arr = new Object[] { Brushes.Blue };
			else arr = new Object[] { Brushes.Red };
			Action<Brush> SetLabelForeground = (b) => this.lblFooter.Foreground = b;
			// Each property is set through Dispatcher.Invoke, so a caller that is not on the
			// window's thread can still update the label.
			this.Dispatcher.Invoke(SetLabelForeground, arr);

			arr = new Object[] { Content };
				Action<string> SetLabelContent = (str) => this.lblFooter.Content = str;
			this.Dispatcher.Invoke(SetLabelContent, arr);

			arr = new Object[] { ToolTip };
			SetLabelContent = (str) => this.lblFooter.ToolTip  = str;
			this.Dispatcher.Invoke(SetLabelContent, arr);
		}


		private void _tail_IncomingData(object sender, string newData, bool bIsNewFile)
		{
			// A new file replaces the viewer's whole text; otherwise the new data is appended. In
			// both cases the view scrolls to the end.
			if (bIsNewFile)
			{
				Object[] arr = new Object[] { newData };
				System.Action<string> action = (str) => this.textBoxLogViewer.Text = str;
				this.Dispatcher.Invoke(action, arr);
				this.Dispatcher.Invoke(new Yaulw.Other.DelegateCollection.Void_Func(this.textBoxLogViewer.ScrollToEnd), null);
			}
			else
			{
				Object[] arr = new Object[] { newData };
				this.Dispatcher.Invoke(new Yaulw.Other.DelegateCollection.Void_Param1_String_Func(this.textBoxLogViewer.AppendText), arr);
				this.Dispatcher.Invoke(new Yaulw.Other.DelegateCollection.Void_Func(this.textBoxLogViewer.ScrollToEnd), null);
			}
		}

		private void DispTimerEventHandler(object sender, System.Timers.ElapsedEventArgs e)
		{
			bool bCompleted = false;
			if (_bIsInstall) bCompleted = Installables.All.GenericInstall.s_PerformInstallCompleted;
			else bCompleted = Installables.All.GenericInstall.s_PerformUninstallCompleted;

			if (!bCompleted)
			{
				updatePrettyFooter_DoingWork(FooterColor.Blue, _bIsInstall ? "Bridge Install In Progress" : "Bridge Uninstall In Progress");
			}
			else
			{
				// The timer is stopped first, so the completion branch runs only once.
				_dispTimer.Stop();

				bool bFail = false;
				if (_bIsInstall) bFail = !Installables.All.GenericInstall.s_PerformInstallCompletedSuccessfully;
				else bFail = !Installables.All.GenericInstall.s_PerformUninstallCompletedSuccessfully;

				if (!bFail) updatePrettyFooter(FooterColor.Blue, _bIsInstall ? "Bridge Install Completed Successfully" : "Bride Uninstall Completed Successfully");
				else updatePrettyFooter(FooterColor.Red, _bIsInstall ? "Bridge Install Completed with Error(s)" : "Bride Uninstall Completed with Error(s)");

				// The button becomes Continue only after an install that left the service present.
				// Every other outcome, including a failed install, shows Exit and allows the
				// window to close.
				if (_bIsInstall && Installables.All.Common.ServiceExists("SynoLin Bridge Service"))
				{ //if the service is installed, let the user Continue
					btnMainButton.Content = "Continue";
				}
				else
				{
					_AllowWindowClosing = true;

					btnMainButton.Content = "Exit";
				}

				btnMainButton.IsEnabled = true;
			}
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Monitoring starts before the work begins, so the earliest log lines also reach the
			// viewer.
			_tail = new Tail(Logger.APP_LOG_FILENAMEANDPATH);
			_tail.IncomingData += new Yaulw.File.Tail.IncomingDataHandler(_tail_IncomingData);
			_tail.StartMonitoring();

			if (!App.s_bIsUninstall)
			{
				_bIsInstall = true;

				this.btnMainButton.Content = "Continue";
				this.btnMainButton.IsEnabled = false;

				// During an install the window cannot be closed until the timer or the Continue
				// button allows it.
				_AllowWindowClosing = false;

				Installables.All.GenericInstall.PerformInstall();
			}
			else
			{
				_bIsInstall = false;

				this.btnMainButton.Content = "Exit";
				this.btnMainButton.IsEnabled = false;

				// An uninstall can be closed at any time.
				_AllowWindowClosing = true;

				Installables.All.GenericInstall.PerformUninstall(App.s_strComponentsToUninstall);
			}

			_dispTimer = new TTimerDisp(new System.Timers.ElapsedEventHandler(DispTimerEventHandler), 250, true);

		}

		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!_AllowWindowClosing) e.Cancel = true;
		}

		private void Window_Closed(object sender, System.EventArgs e)
		{
			if (_tail != null)
			{
				_tail.StopMonitoring(true);
				_tail = null;
			}

			this.Dispatcher.Invoke(new Yaulw.Other.DelegateCollection.Void_Func(this.textBoxLogViewer.Clear), null);

			// Only an uninstall run reaches SetupMainCompleted, since _bIsInstall must be false.
			if (btnMainButton.Content.ToString() != "Continue" && !_bIsInstall) Installables.All.GenericInstall.SetupMainCompleted();
		}

		private void btnClose_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void btnMainButton_Click(object sender, RoutedEventArgs e)
		{
			Button button = (Button)sender;
			// Continue after an install must re-enable closing first; otherwise Window_Closing
			// would cancel the Close call.
			if (button.Content.ToString() == "Continue" && _bIsInstall)
			{
				_AllowWindowClosing = true;
				this.Close();
			}
			else
			{
				this.Close();
			}
		}

		private void Window_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// Holding the left button anywhere on the window lets the user drag it.
			if (e.LeftButton == MouseButtonState.Pressed)
				DragMove();
		}

	}
}
