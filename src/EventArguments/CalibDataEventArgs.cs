/*
 * Wraps one calibration record as event data; GetEventData returns the CalibChl field, which stays
 * null until set.
 */
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments
{
    public class CalibDataEventArgs : BaseDataEventArgs
    {
        public CalibrationRecord CalibChl;

        public override object GetEventData()
        {
            return CalibChl;
        }
    }
}
