/*
 * An image button that flips a boolean state on each click, shows the bitmap for the current state
 * and raises ToggledState with the new state. ToggledStateEventArgs carries that state to the
 * handlers.
 */
using System;
using System.Drawing;
using Nevron.Utility;
using Nevron.GraphicsCore;
using Nevron.Dom;

namespace Jalnora.Packages.Diagram.Shapes
{
    /// <summary>
    /// Contains data for one toogle state event.
    /// </summary>
    public class ToggledStateEventArgs : EventArgs
    {
        private bool state;

        public bool State
        {
            get { return state; }
            set { state = value; }
        }

        public ToggledStateEventArgs(bool state)
        {
            this.state = state;
        }
    }

    public class ToggleImageButtonShape : ImageButtonShape
    {
        private Bitmap falseBitmap;
        private Bitmap trueBitmap;

        /// <summary>
        /// This is a public field. Writing it directly changes the state without swapping the image
        /// or raising ToggledState; only the State property does both.
        /// </summary>
        public bool state;

        /// <summary>
        /// Static switches for Clone. With useBaseClone set, the base Clone is used. Otherwise a
        /// reflective deep clone is made, followed by UpdateReferences(null) only when
        /// updateReferences is set.
        /// </summary>
        static bool useBaseClone = true;
        static bool updateReferences = false;

        public ToggleImageButtonShape(NPointF location, bool initialState, Bitmap falseImage, Bitmap trueImage) :
            base(location, initialState ? trueImage : falseImage)
        {
            this.falseBitmap = falseImage;
            this.trueBitmap = trueImage;
            this.state = initialState;
        }

        #region Cloning

        public override object Clone()
        {
            ToggleImageButtonShape clone;

            if (useBaseClone)
            {
                clone = (ToggleImageButtonShape)base.Clone();
            }
            else
            {
                clone = (ToggleImageButtonShape)NReflector.DeepClone(this);
                if (updateReferences)
                {
                    clone.UpdateReferences(null);
                }
            }

            return clone;
        }
        #endregion

        #region State

        public bool State
        {
            get
            {
                return state;
            }
            set
            {
                // Setting the same value does nothing, so no event fires. On a change, the image
                // is swapped before the handlers run, so they already see the new image.
                if (value != state)
                {
                    state = value;

                    SetButtonImage(GetStateImage());
        
                    FireToggledState();
                }
            }
        }

        private Bitmap GetStateImage()
        {
            if (State)
            {
                return this.trueBitmap;
            }
            return this.falseBitmap;
        }

		#endregion

		#region Events

		public event EventHandler<ToggledStateEventArgs> ToggledState;

        private void FireToggledState()
        {
            if (this.ToggledState != null)
            {
                ToggledStateEventArgs ea = new ToggledStateEventArgs(State);
                this.ToggledState(this, ea);
            }
        }

        protected override void OnClicked()
        {
            base.OnClicked();

            // Each click inverts the state through the property, so the image swap and the event
            // follow.
            State = !State;
        }

        #endregion
    }
}
