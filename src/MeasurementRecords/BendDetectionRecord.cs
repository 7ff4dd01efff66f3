/*
 * Holds the outcome of bend detection: a status code, an installation type, a correction factor in
 * percent, and the raw volume before and after correction. Every field is public and is filled in
 * by whoever builds the record. ToString joins them into comma-separated name=value pairs.
 */
using System.Text;
using Jaltelio.Common.Metrology.Measurements;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords
{
    public class BendDetectionRecord : MeasurementRecord
    {
        public enum StatusBendU0Enum
        {
            OKAY = 0,
            /// <summary>
            /// Later members count on from here, so the next three are 3906, 3907 and 3908.
            /// </summary>
            ERROR_GENESISFLOW_INSTALLATION_HIGH_TIME_DIFF = 3905,
            ERROR_GENESISFLOW_INSTALLATION_LOW_FLOW_IGNORE,
            ERROR_GENESISFLOW_INSTALLATION_BAD_CHANNELS,
            ERROR_GENESISFLOW_INSTALLATION_FIXED
        }
        public StatusBendU0Enum StatusBendU0;

        public enum InstallationTypeEnum
        {
            INSTALLATION_U0_180_360 = 0,
            INSTALLATION_U0_90_270,
            INSTALLATION_UNDISTURBED,
        };
        public InstallationTypeEnum InstallationType;

        public double CorrectionFactor_percent;
        private const uint DefaultCorrectionFactor = 0x8000;
        public const double CorrectionFactorScale = 0.0030517578125;

        public double PreCorrectionVolumeRaw;
        public double PostCorrectionVolumeRaw;

        /// <summary>
        /// No comma follows the last pair, and enum fields print as their names, or as numbers if
        /// the value is undefined.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(string.Format("Status={0}", StatusBendU0)).Append(",");
            builder.Append(string.Format("Installation={0}", InstallationType)).Append(",");
            builder.Append(string.Format("Factor={0}", CorrectionFactor_percent)).Append(",");
            builder.Append(string.Format("PreVolume={0}", PreCorrectionVolumeRaw)).Append(",");
            builder.Append(string.Format("PostVolume={0}", PostCorrectionVolumeRaw));
            return builder.ToString();
        }
    }
}
