/*
 * Abstract event-argument base carrying a raw data string, with the payload supplied by each
 * subclass.
 */
namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments
{
    using System;

    public abstract class BaseDataEventArgs : EventArgs
    {
        protected BaseDataEventArgs()
        {
        }

        public string RawData;

        public abstract object GetEventData();

        /// <summary>
        /// Delegates straight to the subclass override of GetEventData.
        /// </summary>
        public object GetData()
        {
            return GetEventData();
        }
    }
}
