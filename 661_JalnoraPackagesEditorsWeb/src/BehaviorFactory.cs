/*
 * Creates a new behavior object for a BehaviorType and hands it shared static brushes and pens
 * plus caller data. One Pen instance per kind is reused by every behavior of that kind, so any
 * change one behavior makes to a pen is seen by all the others. Any type not listed gets a
 * MinCellWidthBehavior.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalnora.Editors.Common.Web;

namespace Jalnora.Packages.Editors.Web
{
    internal class BehaviorFactory
    {
        static readonly Brush s_DropPointBrush = Brushes.Blue;

        static readonly Pen s_HotTrackedPen = new Pen(Color.Blue, 3);
        static readonly Pen s_SelectedPen = new Pen(Color.Gray, 2);
        /// <summary>
        /// This one pen is shared by both the TableBorder and ShowBorder behaviors.
        /// </summary>
        static readonly Pen s_ShowBorderPen = new Pen(Color.Silver, 1);

        /// <summary>
        /// This runs before the first Get call, so every Selected border is drawn dashed.
        /// </summary>
        static BehaviorFactory()
        {
            s_SelectedPen.DashStyle = DashStyle.Dash;
        }

        public static IBaseBehavior Get(BehaviorType type, Object data)
        {
            switch (type)
            {
                case BehaviorType.DropPoint:
                    return new ArrowBehavior(s_DropPointBrush, data);
                case BehaviorType.Selected:
                    // The BorderBehavior constructor sets this shared pen's Alignment to Inset.
                    return new BorderBehavior(s_SelectedPen);
                case BehaviorType.HotTracked:
                    return new BorderLegendBehavior(s_HotTrackedPen, data);
                case BehaviorType.TableBorder:
                    return new TableBorderBehavior(s_ShowBorderPen, data);
                case BehaviorType.ShowBorder:
                    return new ShowBorderBehavior(s_ShowBorderPen, data);
                default:
                    // Every other type gets a behavior that sets layout size and does no painting.
                    return new MinCellWidthBehavior();
            }
        }
    }

}
