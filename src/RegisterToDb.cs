/*
 * Pairs an address byte array with a value byte array; the constructor keeps the caller's array
 * references.
 */
namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages {
  public class RegisterToDb {
    public byte[] Adresse;
    public byte[] Value;

    public RegisterToDb(byte[] adresse, byte[] value) {
      Adresse = adresse;
      Value = value;
    }
  }
}
