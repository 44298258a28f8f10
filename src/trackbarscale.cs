using System;

namespace CANBUSTEST
{
    /// <summary>
    /// Turns the panel slider (0..131071, centre 65535) into a demand magnitude. The direction is
    /// carried by the demand type that Motor picks.
    /// </summary>
    public class trackbarscale
    {
        /// <summary>
        /// Distance from the centre, 0..65535. The top end's 65536 is held at 65535.
        /// </summary>
        public Int32 TrackbarToVoltage(UInt32 trackbar)
        {
            Int32 magnitude = Math.Abs((Int32)trackbar - 65535);
            return Math.Min(magnitude, 65535);
        }

        /// <summary>
        /// The voltage magnitude >> 4, so 0..4095 RPM.
        /// </summary>
        public Int32 TrackbarToRPM(UInt32 trackbar)
        {
            return TrackbarToVoltage(trackbar) >> 4;
        }
    }
}
