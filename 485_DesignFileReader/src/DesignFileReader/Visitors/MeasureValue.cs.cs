/*
 * Combinable measure flags; Fixed is zero, meaning neither Relative nor Important is set.
 */
using System;

namespace DesignFileReader.Visitors
{
  [Flags]
  public enum MeasureValue
  {
    Fixed = 0,
    Relative = 1,
    Important = 2
  }
}
