/*
 * Holds one calibration sample for a channel: times of flight both raw and in seconds, volume
 * scale and factor, delta and accumulated volume, signal amplitudes, pulse-width ratios and
 * temperature values. Nothing is computed here; every field is public and prints exactly as
 * assigned. ToString renders the whole record, including the members inherited from
 * MeasurementRecord, as one comma-separated line of name=value pairs.
 */
using System.Text;
using Jaltelio.Common.Metrology.Measurements;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords
{
    public class CalibrationRecord : MeasurementRecord
    {
        public ushort Validation;
        
        public double TotalTimeOfFlightS;
        public double DeltaTimeOfFlightS;

        /// <summary>
        /// These are the raw integer counterparts of the two values in seconds above; this class
        /// does not convert between them, so both must be set.
        /// </summary>
        public int RawTotalTimeOfFlight;
        public int RawDeltaTimeOfFlight;

        public double VolumeScaleRawPerMl;
        public double VolumeFactorRawToQm;

        public double DeltaVolumeRaw;
        public double DeltaVolumeQm;
        public double AccuVolumeRaw;

        public double SampleIntervalS;
        public double AmplitudeUpV;
        public double AmplitudeDownV;
        public double PulseWidthRatioUp;
        public double PulseWidthRatioDown;

        public double TemperatureRaw;
        public double TemperaturePowFactor;
        public double TemperatureDegC;

        /// <summary>
        /// Each value goes through string.Format with the current culture, so decimal separators in
        /// the output depend on the machine's locale.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // Channel, the volume and time values, Crc, IsValid, the two timestamps and
            // SyncMarkRecord are inherited and are not declared in this class.
            builder.Append(string.Format("Channel={0}", Channel)).Append(",");
            builder.Append(string.Format("Validation={0}", Validation)).Append(",");

            builder.Append(string.Format("TotalTimeOfFlightS={0}", TotalTimeOfFlightS)).Append(",");
            builder.Append(string.Format("DeltaTimeOfFlightS={0}", DeltaTimeOfFlightS)).Append(",");

            builder.Append(string.Format("RawTotalTimeOfFlight={0}", RawTotalTimeOfFlight)).Append(",");
            builder.Append(string.Format("RawDeltaTimeOfFlight={0}", RawDeltaTimeOfFlight)).Append(",");
            builder.Append(string.Format("VolumeScaleRawPerMl={0}", VolumeScaleRawPerMl)).Append(",");
            builder.Append(string.Format("VolumeFactorRawToQm={0}", VolumeFactorRawToQm)).Append(",");

            builder.Append(string.Format("DeltaVolumeRaw={0}", DeltaVolumeRaw)).Append(",");
            builder.Append(string.Format("DeltaVolumeQm={0}", DeltaVolumeQm)).Append(",");
            builder.Append(string.Format("AccuVolumeRaw={0}", AccuVolumeRaw)).Append(",");
            builder.Append(string.Format("VolumeCm={0}", VolumeCm)).Append(",");
            // The label differs from the member here: the inherited OverflowVolumeCm prints as
            // AccuDutOverflowVolumeCm, so search logs by the label.
            builder.Append(string.Format("AccuDutOverflowVolumeCm={0}", OverflowVolumeCm)).Append(",");

            builder.Append(string.Format("SampleIntervalS={0}", SampleIntervalS)).Append(",");

            builder.Append(string.Format("AmplitudeUpV={0}", AmplitudeUpV)).Append(",");
            builder.Append(string.Format("AmplitudeDownV={0}", AmplitudeDownV)).Append(",");
            builder.Append(string.Format("PulseWidthRatioUp={0}", PulseWidthRatioUp)).Append(",");
            builder.Append(string.Format("PulseWidthRatioDown={0}", PulseWidthRatioDown)).Append(",");

            builder.Append(string.Format("TemperatureRaw={0}", TemperatureRaw)).Append(",");
            builder.Append(string.Format("TemperaturePowFactor={0}", TemperaturePowFactor)).Append(",");
            builder.Append(string.Format("TemperatureDegC={0}", TemperatureDegC)).Append(",");

            builder.Append(string.Format("TimeS={0}", TimeS)).Append(",");
            builder.Append(string.Format("OverflowTimeS={0}", OverflowTimeS)).Append(",");
            builder.Append(string.Format("CRC={0}", Crc)).Append(",");
            builder.Append(string.Format("IsValid={0}", IsValid)).Append(",");
            // The Utc suffix exists only in the label; the DateTime values print in whatever kind
            // and format they carry.
            builder.Append(string.Format("ReceivedTimeUtc={0}", ReceivedTime)).Append(",");
            builder.Append(string.Format("DecodedTimeUtc={0}", DecodedTime)).Append(",");
            builder.Append(string.Format("SyncMarkRecord={0}", SyncMarkRecord));

            return builder.ToString();
        }

    }
}
