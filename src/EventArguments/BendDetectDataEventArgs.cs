/*
 * Wraps a bend-detection record as event data; GetEventData returns the NewData field, which is
 * null until assigned.
 */
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments
{
    public class BendDetectDataEventArgs : BaseDataEventArgs
    {
        public BendDetectionRecord NewData;

        public override object GetEventData()
        {
            return NewData;
        }
    }
}
