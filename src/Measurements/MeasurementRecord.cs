using System;

namespace Jaltelio.Common.Metrology.Measurements
{
    /// <summary>
    /// The fields that every measurement record shares; the derived records write them out in
    /// their text.
    /// </summary>
    public class MeasurementRecord
    {
        public int Channel;

        public double VolumeCm;
        public double OverflowVolumeCm;
        public double TimeS;
        public double OverflowTimeS;

        public ushort Crc;
        public bool IsValid;

        public DateTime ReceivedTime;
        public DateTime DecodedTime;

        public bool SyncMarkRecord;
    }
}
