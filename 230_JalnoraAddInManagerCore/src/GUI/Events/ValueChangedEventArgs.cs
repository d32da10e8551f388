/*
 * Event data with a single double value, which defaults to 0. ControlStarRating raises it carrying
 * the exact value that was assigned.
 */
using System;

namespace Jalnora.AddInManager.Core.GUI.Events
{
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs()
            : base()
        {
            Value = 0;
        }

        public ValueChangedEventArgs(double value)
            : this()
        {
            this.Value = value;
        }

        public double Value { get; set; }
    }
}
