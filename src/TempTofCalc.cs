/*
 * Mutable value type holding a reference date, a reference temperature and a time of flight; each
 * property reads or writes its backing field, and each copy is independent.
 */
using System;

namespace Jaltelio.Common.Hardware.WaterMeter.Genesis.DataPackages {
  public struct TempTofCalc {
    private DateTime _refDate;
    private double _refTemp;
    private double _tof;

    public DateTime RefDate {
      get => _refDate;
      set => _refDate = value;
    }

    public double RefTemp {
      get => _refTemp;
      set => _refTemp = value;
    }

    public double Tof {
      get => _tof;
      set => _tof = value;
    }
  }
}
