/*
 * Wraps a byte list as event data; GetEventData returns that same list, so every receiver shares
 * it.
 */
using System.Collections.Generic;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages.EventArguments
{
    public class RequestResponseDataEventArgs : BaseDataEventArgs
    {
      public List<byte> RequestResponseData;

      public override object GetEventData()
      {
        return RequestResponseData;
      }
    }

}
