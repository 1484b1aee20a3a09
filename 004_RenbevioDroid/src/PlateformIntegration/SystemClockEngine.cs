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

            // The receiver is registered on whichever activity is on top when this engine is
            // built.
            MvvmCross.Platform.Mvx.Resolve<MvvmCross.Platform.Droid.Platform.IMvxAndroidCurrentTopActivity>().Activity.RegisterReceiver(tickReceiver, new IntentFilter(Intent.ActionTimeTick));

            // Forwards the receiver's event by adding this engine's current handler list; handlers
            // added to the engine later are not forwarded.
            tickReceiver.MinuteChanged += MinuteChanged;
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
