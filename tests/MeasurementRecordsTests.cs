/*
 * Pins the exact text that each measurement record's ToString produces, including field labels,
 * field order and number and date formats, under the invariant culture. Each test sets the fields
 * it wants shown and compares one whole string. Any renamed, reordered or reformatted field makes
 * the test fail.
 */
using System;
using System.Globalization;
using Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords;
using Xunit;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.Tests
{
    public class MeasurementRecordsTests
    {
        [Fact]
        public void BendDetectionRecordTextCarriesTheDeviceStatusAndTheScaledFactor()
        {
            // The invariant culture makes decimals print with a dot and dates print as
            // month/day/year with a 24-hour time. The setting stays on the running thread after
            // the test ends.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var record = new BendDetectionRecord
            {
                StatusBendU0 = (BendDetectionRecord.StatusBendU0Enum)3906,
                InstallationType = BendDetectionRecord.InstallationTypeEnum.INSTALLATION_UNDISTURBED,
                CorrectionFactor_percent = 16384 * BendDetectionRecord.CorrectionFactorScale,
                PreCorrectionVolumeRaw = 1.5,
                PostCorrectionVolumeRaw = 0.75
            };

            Assert.Equal(
                "Status=ERROR_GENESISFLOW_INSTALLATION_LOW_FLOW_IGNORE,Installation=INSTALLATION_UNDISTURBED,"
                + "Factor=50,PreVolume=1.5,PostVolume=0.75",
                record.ToString());
        }

        [Fact]
        public void CalibrationRecordTextListsItsOwnAndTheBaseFieldsInOrder()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var record = new CalibrationRecord
            {
                Channel = 2, Validation = 7, TotalTimeOfFlightS = 0.5, DeltaTimeOfFlightS = 0.25,
                RawTotalTimeOfFlight = 22, RawDeltaTimeOfFlight = -23, DeltaVolumeRaw = 3,
                VolumeScaleRawPerMl = 4, VolumeFactorRawToQm = 5, DeltaVolumeQm = 6,
                AccuVolumeRaw = 8, VolumeCm = 9, OverflowVolumeCm = 10, SampleIntervalS = 11,
                AmplitudeUpV = 12, AmplitudeDownV = 13, PulseWidthRatioUp = 14, PulseWidthRatioDown = 15,
                TemperatureRaw = 16, TemperaturePowFactor = 17, TemperatureDegC = 18, TimeS = 19,
                OverflowTimeS = 20, Crc = 21, IsValid = true, ReceivedTime = new DateTime(2026, 1, 2, 3, 4, 5),
                DecodedTime = new DateTime(2026, 1, 2, 3, 4, 6), SyncMarkRecord = false
            };

            // Printed order differs from the initializer order: the volume scale and factor come
            // before DeltaVolumeRaw, OverflowVolumeCm is labelled AccuDutOverflowVolumeCm, Crc
            // appears as CRC, and both times carry a Utc suffix even though these times have no
            // UTC kind.
            Assert.Equal(
                "Channel=2,Validation=7,TotalTimeOfFlightS=0.5,DeltaTimeOfFlightS=0.25,"
                + "RawTotalTimeOfFlight=22,RawDeltaTimeOfFlight=-23,VolumeScaleRawPerMl=4,VolumeFactorRawToQm=5,"
                + "DeltaVolumeRaw=3,DeltaVolumeQm=6,AccuVolumeRaw=8,"
                + "VolumeCm=9,AccuDutOverflowVolumeCm=10,SampleIntervalS=11,AmplitudeUpV=12,AmplitudeDownV=13,"
                + "PulseWidthRatioUp=14,PulseWidthRatioDown=15,TemperatureRaw=16,TemperaturePowFactor=17,"
                + "TemperatureDegC=18,TimeS=19,OverflowTimeS=20,CRC=21,IsValid=True,"
                + "ReceivedTimeUtc=01/02/2026 03:04:05,DecodedTimeUtc=01/02/2026 03:04:06,SyncMarkRecord=False",
                record.ToString());
        }

        [Fact]
        public void FlowTestRecordTextListsTheBaseFields()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var record = new FlowTestRecord
            {
                VolumeCm = 1.25, OverflowVolumeCm = 2, TimeS = 3, OverflowTimeS = 4, Crc = 65535, IsValid = false,
                ReceivedTime = new DateTime(2026, 12, 31, 23, 59, 58),
                DecodedTime = new DateTime(2026, 12, 31, 23, 59, 59), SyncMarkRecord = true
            };

            // A flow record prints only the shared base fields, with OverflowVolumeCm under its
            // own name and a Crc of 65535 written in decimal.
            Assert.Equal(
                "VolumeCm=1.25,OverflowVolumeCm=2,TimeS=3,OverflowTimeS=4,CRC=65535,IsValid=False,"
                + "ReceivedTimeUtc=12/31/2026 23:59:58,DecodedTimeUtc=12/31/2026 23:59:59,SyncMarkRecord=True",
                record.ToString());
        }
    }
}
