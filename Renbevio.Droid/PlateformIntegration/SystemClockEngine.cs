using Renbevio.Business.Services;
using Android.Content;
using System;
using Android.Runtime;

namespace Renbevio.Droid.PlateformIntegration
{
    /// <summary>
    /// Raises MinuteChanged once a minute from the system time-tick broadcast.
    /// </summary>
    public class SystemClockEngine : ISystemClockEngine
    {
        public SystemClockEngine()
        {
            var tickReceiver = new TickReceiver();

            // The receiver is registered on the application context of the activity on top when
            // this engine is built, so it outlives that activity as the engine does.
            MvvmCross.Platform.Mvx.Resolve<MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity>().Activity.ApplicationContext.RegisterReceiver(tickReceiver, new IntentFilter(Intent.ActionTimeTick));

            // Forwards the receiver's event to the handlers attached to this engine at each tick.
            tickReceiver.MinuteChanged += (sender, e) => MinuteChanged?.Invoke(sender, e);
        }

        public event EventHandler MinuteChanged;
    }

    /// <summary>
    /// Only the time-tick action raises the event; other intents are ignored.
    /// </summary>
    public class TickReceiver : BroadcastReceiver
    {
        public event EventHandler MinuteChanged;

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == Intent.ActionTimeTick)
            {
                OnMinuteChanged();
            }
        }

        private void OnMinuteChanged()
        {
            // Copying the delegate first keeps a handler removed mid-call from causing a null
            // invocation.
            EventHandler handler = MinuteChanged;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }
    }
}
