// Replaces the maker's Yaulw utility library (Yaulw.Thread): timers and thread starting.
using System;
using System.Threading;
using System.Timers;

namespace Yaulw.Thread
{
    /// <summary>
    /// A System.Timers.Timer whose ticks run on the thread that made it, through that thread's
    /// SynchronizationContext (WinForms or WPF), so handlers may touch controls. The sender is
    /// the System.Timers.Timer.
    /// </summary>
    public class TTimerDisp
    {
        private readonly System.Timers.Timer _timer;
        private volatile bool _bStopped = false;

        public TTimerDisp(ElapsedEventHandler handler, int nIntervalInMS, bool bStartNow)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            _timer = new System.Timers.Timer(nIntervalInMS);
            _timer.Elapsed += (sender, e) =>
            {
                SendOrPostCallback tick = state => { if (!_bStopped) handler(sender, e); };
                if (context != null)
                    context.Post(tick, null);
                else
                    tick(null);
            };
            _timer.Enabled = bStartNow;
        }

        public void Stop()
        {
            _bStopped = true;
            _timer.Stop();
        }
    }

    /// <summary>
    /// Calls the handler every interval on one foreground thread of its own, so calls never
    /// overlap and the process stays alive until Stop.
    /// </summary>
    public class SingleThreadTimer
    {
        public delegate void STElapsedEventHandler(object sender, STElapsedEventArgs e);

        public class STElapsedEventArgs : EventArgs
        {
            public DateTime SignalTime { get; private set; }
            public STElapsedEventArgs(DateTime SignalTime) { this.SignalTime = SignalTime; }
        }

        private readonly ManualResetEvent _stop = new ManualResetEvent(false);

        public SingleThreadTimer(STElapsedEventHandler handler, uint nIntervalInMS, bool bStartNow)
        {
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                while (!_stop.WaitOne(TimeSpan.FromMilliseconds(nIntervalInMS)))
                    handler(this, new STElapsedEventArgs(DateTime.Now));
            });
            thread.Name = "SingleThreadTimer";
            if (bStartNow)
                thread.Start();
        }

        public void Stop()
        {
            _stop.Set();
        }
    }

    public static class TStarter
    {
        public delegate void ThreadMethod();
        public delegate void ParameterizedThreadMethod(object state);

        public static System.Threading.Thread StartThread(ThreadMethod method, string ThreadName, ApartmentState apartment, bool bIsBackground, ThreadPriority priority)
        {
            return StartParameterizedThread(state => method(), null, ThreadName, apartment, bIsBackground, priority);
        }

        public static System.Threading.Thread StartParameterizedThread(ParameterizedThreadMethod method, object state, string ThreadName, ApartmentState apartment, bool bIsBackground, ThreadPriority priority)
        {
            System.Threading.Thread thread = new System.Threading.Thread(o => method(o));
            thread.Name = ThreadName;
            thread.SetApartmentState(apartment);
            thread.IsBackground = bIsBackground;
            thread.Priority = priority;
            thread.Start(state);
            return thread;
        }
    }
}
