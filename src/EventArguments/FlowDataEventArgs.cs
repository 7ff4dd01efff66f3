/*
 * Wraps one flow-test record as event data; GetEventData returns the NewData field, which is null
 * until a caller assigns it.
 */
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments
{
    public class FlowDataEventArgs : BaseDataEventArgs
    {
        public FlowTestRecord NewData;

        public override object GetEventData()
        {
            return NewData;
        }
    }
}
