// Stand-in for Infragistics.Win.UltraWinSchedule.UltraCalendarCombo (Infragistics4.Win.UltraWinSchedule.dll): a date
// combo with its buttons (Today, …), on top of the Windows Forms date picker.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarCombo : DateTimePicker
    {
        public UltraCalendarCombo()
        {
            Format = DateTimePickerFormat.Short;
        }

        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();

        /// <summary>The height when the combo does not size itself (0: its own height).</summary>
        public int NonAutoSizeHeight
        {
            get { return m_NonAutoSizeHeight; }
            set { m_NonAutoSizeHeight = value; if (value > 0) Height = value; }
        }

        int m_NonAutoSizeHeight;

        /// <summary>The date chosen (a DateTime; another value is not taken).</summary>
        public new object Value
        {
            get { return base.Value; }
            set { if (value is DateTime) base.Value = (DateTime)value; }
        }
    }
}
