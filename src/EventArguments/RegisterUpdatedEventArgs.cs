/*
 * Pairs a register definition with its raw byte value; the constructor stores both as given and
 * keeps the caller's array reference.
 */
using System;
using Jaltelio.Common.Hardware.WaterMeter.Genesis.Registers;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments
{
    public class RegisterUpdatedEventArgs : EventArgs
    {
        public RegisterDefinition Register;
        public byte[] Value;

        public RegisterUpdatedEventArgs(RegisterDefinition register, byte[] value)
        {
            Register = register;
            Value = value;
        }
    }
}
