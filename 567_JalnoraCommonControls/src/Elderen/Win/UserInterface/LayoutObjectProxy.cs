using System.Drawing;
using System.Windows.Forms;

namespace Elderen.Win.UserInterface
{
    /// <summary>
    /// Provides static helper methods to transform the bounds of a layout object for layouts being organized both in 
    /// an horizontal and vertical fashion.
    /// </summary>
    internal static class LayoutObjectProxy
    {
        /// <summary>
        /// Proxies (transforms) a rectangle for a being-vertically or horizontally organized layouts.
        /// </summary>
        /// <param name="rect">Rectangle to be proxied.</param>
        /// <param name="dir">Direction of the layout containing the proxied rectrangle. The containing layout (lhs of the expr owns this method) shall be organized according to this parameter.</param>
        /// <returns>The (already transformed) rect's instance, so as to allow client-code grouping.</returns>
        public static Rectangle getProxyedRectangle(Rectangle rect, LayoutDirectionEnum dir)
        {
            // A horizontal layout is handled by mirroring it onto the vertical one, so applying
            // this twice gives back the original rectangle.
            if (dir == LayoutDirectionEnum.Horizontal)
            {
                // The XOR swap of X and Y needs no temporary; the three steps must stay in this
                // order. For example, X=3 and Y=5 give X=6, then Y=3, then X=5.
                rect.X = rect.X ^ rect.Y;
                rect.Y = rect.X ^ rect.Y;
                rect.X = rect.X ^ rect.Y;

                // Width and Height are swapped the same way, so a 75x23 rectangle becomes 23x75.
                rect.Width = rect.Width ^ rect.Height;
                rect.Height = rect.Width ^ rect.Height;
                rect.Width = rect.Width ^ rect.Height;
            }
            // Rectangle is a struct, so the caller's value is left untouched and only the returned
            // copy is swapped.
            return rect;
        } //getProxyedRectangle



        /// <summary>
        /// Proxies (transforms) a point for a being-vertically or horizontally organized layouts.
        /// </summary>
        /// <param name="sz">Point to be proxied.</param>
        /// <param name="dir">Direction of the layout containing the proxied point. The containing layout (lhs of the expr owns this method) shall be organized according to this parameter.</param>
        /// <returns>The (already transformed) point.</returns>
        public static Point GetProxyedPoint(Point sz, LayoutDirectionEnum dir)
        {
            // Point and Size convert to each other field for field, so the swap rule for sizes is
            // used for points as well.
            return (Point)GetProxyedSize((Size)sz, dir);
        } //GetProxyedPoint



        /// <summary>
        /// Proxies (transforms) a size for a being-vertically or horizontally organized layouts.
        /// </summary>
        /// <param name="sz">Size to be proxied.</param>
        /// <param name="dir">Direction of the layout containing the proxied size. The containing layout (lhs of the expr owns this method) shall be organized according to this parameter.</param>
        /// <returns>The (already transformed) size.</returns>
        public static Size GetProxyedSize(Size sz, LayoutDirectionEnum dir)
        {
            // This does the same XOR swap as the rectangle version, so both always agree on which
            // direction swaps.
            if (dir == LayoutDirectionEnum.Horizontal)
            {
                sz.Width = sz.Width ^ sz.Height;
                sz.Height = sz.Width ^ sz.Height;
                sz.Width = sz.Width ^ sz.Height;
            }
            return sz;
        } //GetProxyedSize



        /// <summary>
        /// Returns a transformed (according to parameter dir) value that reflects whether the argument panel auto-resizes in horizontal.
        /// </summary>
        /// <param name="panel">Panel not sizeproxied.</param>
        /// <param name="dir">Direction of the layout containing the proxied size. The containing layout (lhs of the expr owns this method) shall be organized according to this parameter.</param>
        public static bool AutoSizesHorizontal(AutoAdjustablePanel panel, LayoutDirectionEnum dir)
        {
            // In a horizontal layout the axes are swapped, so asking about the horizontal axis
            // reads the panel's own width flag.
            if (dir == LayoutDirectionEnum.Horizontal)
            {
                return panel.AutoWidth;
            }
            else
            {
                return panel.AutoHeigth;
            }
        } //AutoSizesHorizontal



        /// <summary>
        /// Returns a transformed (according to parameter dir) value that reflects whether the argument panel auto-resizes in vertical.
        /// </summary>
        /// <param name="panel">Panel not sizeproxied.</param>
        /// <param name="dir">Direction of the layout containing the proxied size. The containing layout (lhs of the expr owns this method) shall be organized according to this parameter.</param>
        public static bool AutoSizesVertical(AutoAdjustablePanel panel, LayoutDirectionEnum dir)
        {
            // This is the mirror of AutoSizesHorizontal, so for a given direction the two methods
            // never read the same flag.
            if (dir == LayoutDirectionEnum.Horizontal)
            {
                return panel.AutoHeigth;
            }
            else
            {
                return panel.AutoWidth;
            }
        } //AutoSizesVertical



        /// <summary>
        /// Proxies (transforms) a set of bounds for a being-vertically or horizontally organized layouts.
        /// </summary>
        /// <param name="flags">BoundsSpecified value to be proxied.</param>
        /// <param name="dir">Direction of the layout containing the proxied size. The containing layout (lhs of the expr owns this method) shall be organized according to this parameter.</param>
        /// <returns>The (already transformed) flags.</returns>
        internal static BoundsSpecified getProxyedFlags(BoundsSpecified flags, LayoutDirectionEnum dir)
        {
            if (dir == LayoutDirectionEnum.Horizontal)
            {
                // The result is built from None, so only the four position and size bits carry
                // over, swapped. Any other bit in flags is dropped.
                BoundsSpecified aux = BoundsSpecified.None;
                // Each bit is tested separately so that a value holding both Width and Height
                // keeps both after the swap.
                if ((flags & BoundsSpecified.Width) == BoundsSpecified.Width)
                {
                    aux |= BoundsSpecified.Height;
                }
                if ((flags & BoundsSpecified.Height) == BoundsSpecified.Height)
                {
                    aux |= BoundsSpecified.Width;
                }
                if ((flags & BoundsSpecified.X) == BoundsSpecified.X)
                {
                    aux |= BoundsSpecified.Y;
                }
                if ((flags & BoundsSpecified.Y) == BoundsSpecified.Y)
                {
                    aux |= BoundsSpecified.X;
                }
                return aux;
            }
            else
                return flags;
        } //getProxyedFlags
    } //class LayoutObjectProxy
} //namespace
