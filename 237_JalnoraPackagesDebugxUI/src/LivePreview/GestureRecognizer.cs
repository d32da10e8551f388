/*
 * Turns mouse down, move and up into touch-style gestures. MouseDown records the start point and
 * starts a 1.1 s timer. MouseMove widens a bounding box of the path, cancels the timer and reports
 * each segment through OnTrack. MouseUp classifies the box as a tap or a horizontal or vertical
 * swipe and raises OnGesture. If the timer fires first, a LongTap is raised and the following
 * MouseUp is swallowed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Packages.Debugx.UI.LivePreview
{
    class GestureRecognizer
    {
        /// <summary>
        /// Extent in pixels that separates a tap from a swipe on either axis.
        /// </summary>
        private const int MIN_SWIPE = 40;
        
        /// <summary>
        /// Set after a long tap so the release that ends it raises no second gesture.
        /// </summary>
        private bool m_ignoreNextUp;
        private Timer m_timer;
        private bool m_active;
        private Point m_initial;
        private Point m_final;
        private Point m_last;
        /// <summary>
        /// Bounding box of every point seen since MouseDown; classification uses its extent, not
        /// the straight line from start to end.
        /// </summary>
        private int m_minY;
        private int m_minX;
        private int m_maxY;
        private int m_maxX;

        internal enum Gesture
        {
            None, Tap, DoubleTap, LongTap, SwipeLeft, SwipeRight, SwipeUp, SwipeDown
        }

        internal delegate void GestureDelegate(Gesture gesture, Point start, Point end);
        internal event GestureDelegate OnGesture;

        internal delegate void GestureTrackDelegate(Point start, Point end);
        internal event GestureTrackDelegate OnTrack;


        internal GestureRecognizer()
        {
            m_timer = new Timer();
            // Hold time for a long tap in milliseconds; any MouseMove during the press stops the
            // timer, so a long tap needs a pointer that sends no moves.
            m_timer.Interval = 1100;
            m_timer.Tick += M_timer_Tick;
        }

        /// <summary>
        /// Long tap: reports the start point as both ends, ends the press and marks the next
        /// MouseUp to be ignored.
        /// </summary>
        private void M_timer_Tick(object sender, EventArgs e)
        {
            m_ignoreNextUp = true;
            m_timer.Stop();
            m_active = false;
            if (OnGesture != null)
            {
                OnGesture(Gesture.LongTap, m_initial, m_initial);
            }
        }

        /// <summary>
        /// A swipe needs more than 40 on one axis and less than 40 on the other, with direction
        /// taken from start to release: a straight drag from (100,100) to (160,110) gives dx 60, dy
        /// 10 and SwipeRight. A box large on both axes, or exactly 40 on one, stays None, and None
        /// is still raised.
        /// </summary>
        internal void MouseUp(MouseEventArgs e)
        {
            if (!m_ignoreNextUp)
            {
                if (m_active)
                {
                    m_final = e.Location;
                    m_active = false;
                    m_timer.Stop();
                    Gesture gesture = Gesture.None;

                    if (IsSwipe())
                    {
                        int dx = m_maxX - m_minX;
                        int dy = m_maxY - m_minY;

                        if (dx > MIN_SWIPE && dy < MIN_SWIPE)
                        {
                            gesture = m_initial.X < e.Location.X ? Gesture.SwipeRight : Gesture.SwipeLeft;
                        }
                        else if (dx < MIN_SWIPE && dy > MIN_SWIPE)
                        {
                            gesture = m_initial.Y < e.Location.Y ? Gesture.SwipeDown : Gesture.SwipeUp;
                        }                     
                    }
                    else if (IsTap())
                    {
                        gesture = Gesture.Tap;
                    }

                    if (OnGesture != null)
                    {
                        OnGesture(gesture, m_initial, e.Location);
                    }
                }
            }
            else
            {
                // Consumes the release that ends a long tap.
                m_ignoreNextUp = false;
            }
        }

        private bool IsSwipe()
        {
            return m_maxY - m_minY >= MIN_SWIPE || m_maxX - m_minX >= MIN_SWIPE;
        }
   
        private bool IsTap()
        {
            return m_maxY - m_minY < MIN_SWIPE && m_maxX - m_minX < MIN_SWIPE;
        }

        /// <summary>
        /// Starts a new press: the box shrinks to the single start point and any leftover ignore
        /// flag is cleared.
        /// </summary>
        internal void MouseDown(MouseEventArgs e)
        {
            m_initial = e.Location;
            m_last = e.Location;
            m_minX = e.Location.X;
            m_maxX = e.Location.X;
            m_minY = e.Location.Y;
            m_maxY = e.Location.Y;           
            m_active = true;
            m_ignoreNextUp = false;

            m_timer.Start();
        }

        internal void MouseMove(MouseEventArgs e)
        {
            if (m_active)
            {
                if (e.Location.X < m_minX)
                {
                    m_minX = e.Location.X;
                }
                else if (e.Location.X > m_maxX)
                {
                    m_maxX = e.Location.X;
                }

                if (e.Location.Y < m_minY)
                {
                    m_minY = e.Location.Y;
                }
                else if (e.Location.Y > m_maxY)
                {
                    m_maxY = e.Location.Y;
                }

                // Movement cancels the pending long tap.
                m_timer.Stop();
                if (OnTrack != null)
                {
                    OnTrack(m_last, e.Location);
                }
                m_last = e.Location;
            }
        }

        /// <summary>
        /// Leaving mid-press ends the gesture with None and empty points.
        /// </summary>
        internal void MouseLeave()
        {
            if (m_active)
            {
                if (OnGesture != null)
                {
                    OnGesture(Gesture.None, Point.Empty, Point.Empty);
                }
            }
            m_active = false;
            m_ignoreNextUp = false;
        }

        /// <summary>
        /// The timer is released only from the finalizer.
        /// </summary>
        ~GestureRecognizer()
        {
            m_timer.Dispose();
        }
    }
}
