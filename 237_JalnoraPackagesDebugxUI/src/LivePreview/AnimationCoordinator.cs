/*
 * Animates named numeric values at a fixed frame rate. Callers register From/To ranges and call
 * Start; on each WinForms timer tick every range's Current moves along an eased curve and
 * OnAnimationFrame is raised. Once the frame count passes the limit computed in Start, the timer
 * stops, every value snaps to its To and OnAnimationFinished is raised. Values are read back
 * through CurrentPropertyValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Packages.Debugx.UI.LivePreview
{
    class AnimationCoordinator : IDisposable
    {
        /// <summary>
        /// Ticks per second; integer division makes the timer interval 1000 / 30 = 33 ms.
        /// </summary>
        private const int FRAME_RATE = 30;       
        private int m_frameCounter;
        private int m_maxFrameCount;

        internal event EventHandler OnAnimationFrame;
        internal event EventHandler OnAnimationFinished;
        
        /// <summary>
        /// Length in milliseconds; only Start reads it, so a change takes effect on the next Start.
        /// </summary>
        public int Duration { get; set; }

        internal AnimationCoordinator()
            : this(300)
        {
        }

        /// <summary>
        /// Per-property state: the endpoints, the per-frame step set in Start, and the current
        /// value, which is read and written under a lock on the instance.
        /// </summary>
        class Range
        {
            internal double From { get; set; }
            internal double To { get; set; }

            private double m_currentValue;
            internal double Current
            {
                get { lock (this) return m_currentValue; }
                set { lock (this) m_currentValue = value; }
            }

            internal double Increment { get; set; }
        }

        private Timer m_timer = new Timer();
        /// <summary>
        /// Keyed by property name; adding a name again replaces the earlier range.
        /// </summary>
        private IDictionary<string, Range> m_properties = new Dictionary<string, Range>();

        internal AnimationCoordinator(int duration)
        {
            Duration = duration;
            m_timer.Interval = 1000 / FRAME_RATE;
            m_timer.Tick += M_timer_Tick;
        }

        private const int ALPHA = 2;

        private void M_timer_Tick(object sender, EventArgs e)
        {
            // Frames are 1-based: the first tick computes frame 1, and frame m_maxFrameCount is
            // the last eased one before the snap.
            m_frameCounter++;
            

            // Past the last frame each value is set exactly to To, so the eased steps never leave
            // a value short of its target.
            if (m_frameCounter > m_maxFrameCount)
            {
                m_timer.Stop();
                foreach (Range range in m_properties.Values)
                {
                    range.Current = range.To;
                }
                OnFinished();
                return;
            }

            foreach (Range range in m_properties.Values)
            {
                // counter * Increment is the linear distance covered so far; e.g. From 0, To 100,
                // 10 frames: frame 5 passes x = 50.
                range.Current = EaseInOutStep(m_frameCounter * range.Increment, range.From, range.To);
            }
            OnFrame();
        }

        internal void AddPropertyRange(string name, float from, float to)
        {
            AddPropertyRange(name, (double)from, (double)to);
        }

        /// <summary>
        /// Current starts at From, so reads before Start return the start value; Increment stays 0
        /// until Start sets it, so ranges are added before Start.
        /// </summary>
        internal void AddPropertyRange(string name, double from, double to)
        {
            m_properties[name] = new Range()
                                    {
                                        From = from,
                                        To = to,
                                        Current = from
                                    };
        }
             
        /// <summary>
        /// Throws KeyNotFoundException for a name that was never added.
        /// </summary>
        internal double CurrentPropertyValue(string name)
        {
            return m_properties[name].Current;
        }

        internal void Start()
        {
            m_frameCounter = 0;
            // (1000 / 30) * Duration / 1000: the default 300 ms gives 33.3 * 0.3 = 10 frames;
            // under 30 ms the count is 0 and the first tick snaps straight to To.
            m_maxFrameCount = (int)((1000.0f / FRAME_RATE) * Duration / 1000.0f);
            foreach (Range range in m_properties.Values)
            {
                range.Increment = (range.To - range.From) / m_maxFrameCount;
            }
            m_timer.Start();
        }

        /// <summary>
        /// X = x / (b - a) is the progress fraction, s = X^2 / (X^2 + (1 - X)^2) an S-curve, and
        /// the result a + x * s; from 0 to 100 at x = 50: X = 0.5, s = 0.5, result 25; at x = 100:
        /// s = 1, result 100.
        /// </summary>
        private double EaseInOutStep(double x, double a, double b)
        {
            double range = b - a;
            // Equal endpoints would divide by zero below, so the value just stays at a.
            if (range == 0)
                return a;
            double y;
            double X = x/range;
            double Xa = Math.Pow(X, ALPHA);
            y = Xa / (Xa + Math.Pow(1-X, ALPHA));  

            y = x * y + a;
            return y;
        }

        /// <summary>
        /// Raised with null EventArgs; the WinForms timer ticks on the UI thread, so handlers run
        /// there.
        /// </summary>
        private void OnFrame()
        {
            if (OnAnimationFrame != null)
            {
                OnAnimationFrame(this, null);
            }
        }

        private void OnFinished()
        {
            if (OnAnimationFinished != null)
            {
                OnAnimationFinished(this, null);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            m_timer.Dispose();
        }

        #endregion
    }
}
