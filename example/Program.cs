/*
 * Hooks console handlers to two static events, builds one flow-test record and one calibration
 * record stamped with a fixed UTC receive time, then raises both and a register update so that
 * each handler prints what it receives.
 */
using System;
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments;
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords;
using Jaltelio.Common.Hardware.WaterMeter.Genesis.Registers;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.Example
{
    /// <summary>
    /// Does the part of the meter's protocol code: fills the records and raises them to handlers.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Typed on the base argument class, so flow and calibration arguments share one handler,
        /// which reaches either payload through GetData.
        /// </summary>
        public static event EventHandler<BaseDataEventArgs> DataReceived;
        public static event EventHandler<RegisterUpdatedEventArgs> RegisterUpdated;

        public static void Main()
        {
            DataReceived += (sender, e) => Console.WriteLine(e.GetData());
            // BitConverter.ToString writes bytes as hyphen-separated hex pairs, so the update
            // raised below prints Register=01-2A.
            RegisterUpdated += (sender, e) => Console.WriteLine("Register=" + BitConverter.ToString(e.Value));

            var received = new DateTime(2026, 12, 15, 8, 30, 0, DateTimeKind.Utc);
            var flow = new FlowTestRecord
            {
                VolumeCm = 12.5, TimeS = 30, Crc = 0xBEEF, IsValid = true,
                ReceivedTime = received, DecodedTime = received.AddSeconds(1)
            };
            var calib = new CalibrationRecord
            {
                Channel = 1, Validation = 1, TotalTimeOfFlightS = 0.000042, DeltaTimeOfFlightS = 0.0000001,
                DeltaVolumeRaw = 120, VolumeScaleRawPerMl = 10, DeltaVolumeQm = 0.000012, VolumeCm = 12,
                TemperatureDegC = 21.5, TimeS = 1, IsValid = true,
                ReceivedTime = received, DecodedTime = received.AddSeconds(1)
            };

            // The null-conditional invoke does nothing when no handler is attached, and sender is
            // null because the events are static.
            DataReceived?.Invoke(null, new FlowDataEventArgs { NewData = flow });
            DataReceived?.Invoke(null, new CalibDataEventArgs { CalibChl = calib });
            RegisterUpdated?.Invoke(null, new RegisterUpdatedEventArgs(new RegisterDefinition(), new byte[] { 0x01, 0x2A }));
        }
    }
}
