/*
 * Marks a flow-test measurement; it adds no fields of its own and only formats inherited
 * MeasurementRecord values.
 */
using System.Text;
using Jaltelio.Common.Metrology.Measurements;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.MeasurementRecords
{
    public class FlowTestRecord : MeasurementRecord
    {
        /// <summary>
        /// Prints volume, time, CRC, validity, timestamps and the sync mark as comma-separated
        /// name=value pairs with no trailing comma; the Utc suffix comes only from the label text.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append(string.Format("VolumeCm={0}", VolumeCm)).Append(",");
            builder.Append(string.Format("OverflowVolumeCm={0}", OverflowVolumeCm)).Append(",");
            builder.Append(string.Format("TimeS={0}", TimeS)).Append(",");
            builder.Append(string.Format("OverflowTimeS={0}", OverflowTimeS)).Append(",");
            builder.Append(string.Format("CRC={0}", Crc)).Append(",");
            builder.Append(string.Format("IsValid={0}", IsValid)).Append(",");
            builder.Append(string.Format("ReceivedTimeUtc={0}", ReceivedTime)).Append(",");
            builder.Append(string.Format("DecodedTimeUtc={0}", DecodedTime)).Append(",");
            builder.Append(string.Format("SyncMarkRecord={0}", SyncMarkRecord));
            return builder.ToString();
        }
    }
}
