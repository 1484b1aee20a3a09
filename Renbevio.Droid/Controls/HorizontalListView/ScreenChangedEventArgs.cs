/*
 * Event data holding CurrentScreen and CurrentX; Preserve keeps every member from being stripped
 * by the linker.
 */
using System;
using Android.Runtime;

namespace Renbevio.Droid.Controls.HorizontalListView
{
    [Preserve(AllMembers = true)]
    public class ScreenChangedEventArgs : EventArgs
    {
        public int CurrentScreen { get; set; }
        public int CurrentX { get; set; }
    }
}
