/*
 * Static geometry and tree helpers for the Northwoods Go diagram layer. They round rectangles and
 * points to whole units, find the side of a rectangle nearest a point, test overlap, walk the
 * group hierarchy up and down, and build the generic eight-handle resize decoration.
 * AddGenericSelectionHandles places each handle 4 units outside the selected bounds, and
 * GetPointWithoutGenericResizeHandleOffset removes that same 4-unit shift for the same handle id,
 * so the two must change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Structure;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public static class GoHelper
	{
		public const float GenericResizeHandleOffset = 4f;
		public static SizeF GenericResizeHandleSize = new SizeF(5f, 5f);
		/// <summary>
		/// Floors the origin and ceils the size separately, so (2.7, 3.2, 10.1, 4.0) becomes (2, 3,
		/// 11, 4); the right and bottom edges can shift by under one unit either way.
		/// </summary>
		public static RectangleF Round(this RectangleF rect)
		{
			return new RectangleF((float)Math.Floor((double)rect.X), (float)Math.Floor((double)rect.Y), (float)Math.Ceiling((double)rect.Width), (float)Math.Ceiling((double)rect.Height));
		}
		public static PointF Round(this PointF point)
		{
			return new PointF((float)Math.Floor((double)point.X), (float)Math.Floor((double)point.Y));
		}
		/// <summary>
		/// Tests run in this order. A point at or left of the left edge and within the vertical
		/// span is Left. Anything else at or above the top is Top, and anything at or below the
		/// bottom is Bottom. All other points, including those inside the rectangle, are Right. So
		/// (−5, −5) against (0,0,10,10) gives Top.
		/// </summary>
		public static ObjectSide GetNearestSide(RectangleF objBounds, PointF point)
		{
			bool flag = point.X <= objBounds.X && point.Y >= objBounds.Y && point.Y <= objBounds.Bottom;
			ObjectSide result;
			if (flag)
			{
				result = ObjectSide.Left;
			}
			else
			{
				bool flag2 = point.Y <= objBounds.Y;
				if (flag2)
				{
					result = ObjectSide.Top;
				}
				else
				{
					bool flag3 = point.Y >= objBounds.Bottom;
					if (flag3)
					{
						result = ObjectSide.Bottom;
					}
					else
					{
						result = ObjectSide.Right;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Treats radio as half-extents: center (10,10) with (3,2) gives (7,8,6,4).
		/// </summary>
		public static RectangleF GetRectangle(PointF center, SizeF radio)
		{
			return new RectangleF(center.X - radio.Width, center.Y - radio.Height, radio.Width * 2f, radio.Height * 2f);
		}
		/// <summary>
		/// When the rectangles do not overlap, the width or height is clamped to 0 and the origin
		/// stays at the larger X and Y, so callers should test for an empty size.
		/// </summary>
		public static RectangleF IntersectionRect(RectangleF a, RectangleF b)
		{
			float num = Math.Max(a.X, b.X);
			float num2 = Math.Max(a.Y, b.Y);
			float a2 = a.X + a.Width;
			float num3 = b.X + b.Width;
			float num4 = Math.Min(a2, num3);
			float a3 = a.Y + a.Height;
			float num5 = b.Y + b.Height;
			float num6 = Math.Min(a3, num5);
			float num7 = Math.Max(0f, num4 - num);
			float num8 = Math.Max(0f, num6 - num2);
			return new RectangleF(num, num2, num7, num8);
		}
		/// <summary>
		/// Any negative width or height gives false. Edges are then compared inclusively, so
		/// (0,0,10,10) and (10,0,5,5), which only touch, count as intersecting.
		/// </summary>
		public static bool IntersectsRect(RectangleF a, RectangleF b)
		{
			float width = a.Width;
			bool flag = width < 0f;
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				float height = a.Height;
				bool flag2 = height < 0f;
				if (flag2)
				{
					result = false;
				}
				else
				{
					float width2 = b.Width;
					bool flag3 = width2 < 0f;
					if (flag3)
					{
						result = false;
					}
					else
					{
						float height2 = b.Height;
						bool flag4 = height2 < 0f;
						if (flag4)
						{
							result = false;
						}
						else
						{
							float num = a.X;
							float num2 = b.X;
							// From here on, width and height hold the right and bottom edges.
							width += num;
							width2 += num2;
							bool flag5 = num > width2 || num2 > width;
							if (flag5)
							{
								result = false;
							}
							else
							{
								float num3 = a.Y;
								float num4 = b.Y;
								height += num3;
								height2 += num4;
								result = (num3 <= height2 && num4 <= height);
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Returns the highest group on the parent chain. An object with no parent, including a
		/// top-level group passed in, yields null.
		/// </summary>
		public static GoGroup GetRootAncestor(GoObject obj)
		{
			GoGroup goGroup = obj.Parent;
			GoObject anObject = obj;
			while (anObject != null)
			{
				GoGroup goGroup2 = anObject.Parent;
				bool flag = goGroup2 != null;
				if (flag)
				{
					goGroup = anObject.Parent;
				}
				anObject = goGroup2;
			}
			return goGroup;
		}
		public static GoObject GetFirstSelectable(GoObject obj)
		{
			GoObject goObject = obj;
			while (goObject != null && !goObject.Selectable)
			{
				goObject = goObject.Parent;
			}
			return goObject;
		}
		/// <summary>
		/// Breadth-first walk. Nested groups are added as members and also queued for their own
		/// children; the starting group itself is not included.
		/// </summary>
		public static IGoCollection GetAllDescendants(GoGroup group)
		{
			GoCollection goCollection = new GoCollection();
			Queue<GoGroup> queue = new Queue<GoGroup>();
			queue.Enqueue(group);
			while (!Enumerable.IsEmpty<GoGroup>(queue))
			{
				GoGroup currentGroup = queue.Dequeue();
				GoGroupEnumerator goGroupEnumerator = currentGroup.GetEnumerator();
				while (goGroupEnumerator.MoveNext())
				{
					GoObject current = goGroupEnumerator.Current;
					goCollection.Add(current);
					bool flag = current is GoGroup;
					if (flag)
					{
						queue.Enqueue((GoGroup)current);
					}
				}
			}
			return goCollection;
		}
		public static IGoCollection GetAllAncestors(GoObject obj, bool includeChild)
		{
			GoCollection goCollection = new GoCollection();
			bool flag = includeChild;
			if (flag)
			{
				goCollection.Add(obj);
			}
			GoObject goObject = obj.Parent;
			while (goObject != null)
			{
				goCollection.Add(goObject);
				goObject = goObject.Parent;
			}
			return goCollection;
		}
		/// <summary>
		/// Each item is added before the contents of any item that is itself a collection, so a
		/// nested collection appears both as an entry and through its members.
		/// </summary>
		public static IGoCollection FlattenCollection(IGoCollection coll)
		{
			GoCollection goCollection = new GoCollection();
			foreach (GoObject goObject in ((IEnumerable)coll))
			{
				goCollection.Add(goObject);
				bool flag = goObject is IGoCollection;
				if (flag)
				{
					goCollection.AddRange(GoHelper.FlattenCollection((IGoCollection)goObject));
				}
			}
			return goCollection;
		}
		/// <summary>
		/// Ids 2, 4, 8 and 16 are the top-left, top-right, bottom-right and bottom-left corners;
		/// 32, 64, 128 and 256 are the top, right, bottom and left midpoints. Id 4 is placed at
		/// (Right+4, Top−4), so here it moves by (−4, +4). Any other id returns the point
		/// unchanged.
		/// </summary>
		public static PointF GetPointWithoutGenericResizeHandleOffset(PointF point, int handleId)
		{
			float x = point.X;
			float y = point.Y;
			int num = handleId;
			if (num != 2)
			{
				if (num != 4)
				{
					if (num != 8)
					{
						if (num != 16)
						{
							if (num != 32)
							{
								if (num != 64)
								{
									if (num != 128)
									{
										if (num == 256)
										{
											x = point.X + 4f;
										}
									}
									else
									{
										y = point.Y - 4f;
									}
								}
								else
								{
									x = point.X - 4f;
								}
							}
							else
							{
								y = point.Y + 4f;
							}
						}
						else
						{
							x = point.X + 4f;
							y = point.Y - 4f;
						}
					}
					else
					{
						x = point.X - 4f;
						y = point.Y - 4f;
					}
				}
				else
				{
					x = point.X - 4f;
					y = point.Y + 4f;
				}
			}
			else
			{
				x = point.X + 4f;
				y = point.Y + 4f;
			}
			return new PointF(x, y);
		}
		/// <summary>
		/// A null selectedObj does nothing. Existing handles are removed first so repeated calls do
		/// not stack. A null view counts as allowing both resize and reshape.
		/// </summary>
		public static void AddGenericSelectionHandles(GoObject target, GoSelection sel, GoObject selectedObj)
		{
			bool flag = selectedObj == null;
			if (!flag)
			{
				target.RemoveSelectionHandles(sel);
				GoView view = sel.View;
				bool flag2 = view == null || view.CanResizeObjects();
				bool flag3 = view == null || view.CanReshapeObjects();
				bool flag4 = !target.CanResize() || !flag2;
				if (flag4)
				{
					sel.CreateBoundingHandle(target, selectedObj);
				}
				else
				{
					RectangleF bounds = selectedObj.Bounds;
					DiagramSelection diagramSelection = sel as DiagramSelection;
					bool flag5 = diagramSelection != null;
					if (flag5)
					{
						RectangleF rect = bounds;
						// Inflate grows each side by 4, so the marquee passes through the corner
						// handle centers.
						rect.Inflate(new SizeF(4f, 4f));
						diagramSelection.CreateResizeMarquee(target, rect);
					}
					float num = bounds.X - 4f;
					float num2 = bounds.X + bounds.Width / 2f;
					float num3 = bounds.X + bounds.Width + 4f;
					float num4 = bounds.Y - 4f;
					float num5 = bounds.Y + bounds.Height / 2f;
					float num6 = bounds.Y + bounds.Height + 4f;
					sel.CreateResizeHandle(target, selectedObj, new PointF(num, num4), 2, true);
					sel.CreateResizeHandle(target, selectedObj, new PointF(num3, num4), 4, true);
					sel.CreateResizeHandle(target, selectedObj, new PointF(num3, num6), 8, true);
					sel.CreateResizeHandle(target, selectedObj, new PointF(num, num6), 16, true);
					// Side midpoint handles need reshape permission too; the corners are always
					// created in this branch.
					bool flag6 = target.CanReshape() && flag3;
					if (flag6)
					{
						sel.CreateResizeHandle(target, selectedObj, new PointF(num2, num4), 32, true);
						sel.CreateResizeHandle(target, selectedObj, new PointF(num3, num5), 64, true);
						sel.CreateResizeHandle(target, selectedObj, new PointF(num2, num6), 128, true);
						sel.CreateResizeHandle(target, selectedObj, new PointF(num, num5), 256, true);
					}
				}
			}
		}
		public static void RemoveGenericResizeMarqee(GoObject target, GoSelection sel)
		{
			DiagramSelection diagramSelection = sel as DiagramSelection;
			bool flag = diagramSelection != null;
			if (flag)
			{
				diagramSelection.RemoveResizeMarquee(target);
			}
		}
	}
}
