namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.Registers
{
    /// <summary>
    /// A register of the meter, handed to handlers with its new bytes by RegisterUpdatedEventArgs.
    /// </summary>
    public class RegisterDefinition
    {
    }
}
