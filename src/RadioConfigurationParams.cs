/*
 * Groups one meter's radio settings as plain public values; FrqOffset alone is nullable, so it can
 * stay unset instead of zero.
 */
namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages {
  public class RadioConfigurationParams {
    public string PcbId;
    public uint SerialNumber;
    public uint RadioAddress;
    public uint PowerLevel;
    public uint PowerLevelOption;
    public uint ImpedanceCodeNew;
    public uint ImpedanceCodeOption;
    public byte[] EncryptionKey;

    public short? FrqOffset { get; set; }
  }
}
