/*
 * A duration made of days, hours and minutes that is edited as three separate properties through
 * SimpleTimeSpanConverter and can be reduced to whole minutes or seconds. The parts are not
 * normalized, so 0 days and 30 hours stays as it is.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Aldanix.Common.CustomTypes
{
  [Serializable]
  [TypeConverter(typeof(SimpleTimeSpanConverter))]
  public class SimpleTimeSpan
  {
    int m_Days;
    int m_Hours;
    int m_Minutes;

    public SimpleTimeSpan()
    {
    }

    public SimpleTimeSpan(int days, int hours, int minutes)
    {
      m_Days = days;
      m_Hours = hours;
      m_Minutes = minutes;
    }

    [Browsable(true)]
    [NotifyParentProperty(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(0)]
    public int Days
    {
      get { return m_Days; }
      set { m_Days = value; }
    }

    [Browsable(true)]
    [NotifyParentProperty(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(0)]
    public int Hours
    {
      get { return m_Hours; }
      set { m_Hours = value; }
    }

    [Browsable(true)]
    [NotifyParentProperty(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(0)]
    public int Minutes
    {
      get { return m_Minutes; }
      set { m_Minutes = value; }
    }

    public int ToSeconds()
    {
      // Builds on ToMinutes: 1563 minutes gives 93780 seconds.
      return this.ToMinutes() * 60;
    }

    public int ToMinutes()
    {
      // For example, 1 day, 2 hours and 3 minutes gives (1*24+2)*60+3 = 1563. Parts that are
      // negative or out of range are simply added in.
      return ((m_Days * 24 + m_Hours) * 60 + m_Minutes);
    }
  }
}
