/*
 * Checks that each event-argument kind hands back from GetData the same object stored in its own
 * payload property, compared by reference, and that it returns null when that property was never
 * set.
 */
using System.Collections.Generic;
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments;
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords;
using Xunit;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.Tests
{
    public class EventArgumentsTests
    {
        [Fact]
        public void GetDataHandsOutTheDataSetOnEachKindAndNullWhereNoneWasSet()
        {
            var bend = new BendDetectionRecord();
            var calib = new CalibrationRecord();
            var flow = new FlowTestRecord();
            var bytes = new List<byte> { 1, 2 };

            Assert.Same(bend, new BendDetectDataEventArgs { NewData = bend }.GetData());
            Assert.Same(calib, new CalibDataEventArgs { CalibChl = calib }.GetData());
            Assert.Same(flow, new FlowDataEventArgs { NewData = flow }.GetData());
            // The byte-list kind is included, so the check also covers a payload that is not a
            // measurement record.
            Assert.Same(bytes, new RequestResponseDataEventArgs { RequestResponseData = bytes }.GetData());

            // Default-constructed arguments carry no payload, so GetData must return null rather
            // than an empty record or list.
            Assert.Null(new BendDetectDataEventArgs().GetData());
            Assert.Null(new CalibDataEventArgs().GetData());
            Assert.Null(new FlowDataEventArgs().GetData());
            Assert.Null(new RequestResponseDataEventArgs().GetData());
        }
    }
}
