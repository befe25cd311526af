// Stand-in for the phone's clock, compiled into the game's scripts only (src/Game.csproj): DataManager reads
// System.DateTime.Now to count the time the player was away. It is the real clock moved on by every second that the
// start program lets pass (UnityStandIn.Engine.DeviceClockOffset), so "wait" while the app is paused is time away.
// Only the members the scripts call.
namespace System
{
    public struct DateTime
    {
        readonly long ticks;

        DateTime(long ticks) { this.ticks = ticks; }

        public static DateTime Now
        {
            get { return new DateTime(DateTimeOffset.Now.Ticks + (long)(UnityStandIn.Engine.DeviceClockOffset * TimeSpan.TicksPerSecond)); }
        }

        public static DateTime FromBinary(long dateData) { return new DateTime(dateData); }
        public long ToBinary() { return ticks; }
        public TimeSpan Subtract(DateTime value) { return new TimeSpan(ticks - value.ticks); }
    }
}
