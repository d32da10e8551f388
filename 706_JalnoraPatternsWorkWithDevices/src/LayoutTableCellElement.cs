/*
 * Models one cell of a layout table as an element of a pattern instance tree, and turns its
 * attributes into the CSS classes and inline styles used when the cell is rendered. Each attribute
 * lives in a value field paired with an "is default" flag. Initialize sets every flag to true,
 * every public setter clears its own flag, and LoadFrom copies both the value and the flag from a
 * PatternInstanceElement. SaveTo reads those flags back through SaveAttribute, so only attributes
 * that were explicitly set or loaded as non-default are written. The ST_ properties read the
 * parent row and, for responsive classes, the row's parent table, so they only work once the cell
 * is attached to that hierarchy. GetElement and Clone walk or copy the single child content slot
 * exposed by the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using System.Text;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutTableCellElement : LayoutBaseCellItemElement, ILayoutElement, IWorkWithDevicesInstanceElement
	{
        #region ILayoutElement Members

        /// <summary>
        /// Yields zero or one item: the single Child from the base class when it is set, and
        /// nothing otherwise, so a walker over the layout tree sees an empty cell as a leaf.
        /// </summary>
        IEnumerable<ILayoutElement> ILayoutElement.Items
        {
            get 
            {
                if (this.Child != null)
                    yield return this.Child;          
            }
        }

        #endregion

		#region Attributes default constants	

		// AttributeName "cellControlName"
		private string m_CellControlName; // Reset: Initialize() method.
		/// <summary>
		/// Every flag below follows one rule: true after Initialize, false once the matching public
		/// setter runs, and taken from the element in LoadFrom; SaveTo writes an attribute only
		/// when its flag is false.
		/// </summary>
		private bool m_IsCellControlNameDefault; // Reset: Initialize() method.

		// AttributeName "cellClass"
		private PatternThemeClassReference m_CellClass; // Reset: Initialize() method.
		private bool m_IsCellClassDefault; // Reset: Initialize() method.

		// AttributeName "rowSpan"
		private int m_RowSpan; // Reset: Initialize() method.
		private bool m_IsRowSpanDefault; // Reset: Initialize() method.

		// AttributeName "colSpan"
		private int m_ColSpan; // Reset: Initialize() method.
		private bool m_IsColSpanDefault; // Reset: Initialize() method.

		// AttributeName "hAlign"
		private string m_HAlign; // Reset: Initialize() method.
		private bool m_IsHAlignDefault; // Reset: Initialize() method.

		// AttributeName "vAlign"
		private string m_VAlign; // Reset: Initialize() method.
		private bool m_IsVAlignDefault; // Reset: Initialize() method.

		// AttributeName "userTop"
		private ElementStyle m_UserTop; // Reset: Initialize() method.
		private bool m_IsUserTopDefault; // Reset: Initialize() method.

		// AttributeName "userLeft"
		private ElementStyle m_UserLeft; // Reset: Initialize() method.
		private bool m_IsUserLeftDefault; // Reset: Initialize() method.

		// AttributeName "userBottom"
		private ElementStyle m_UserBottom; // Reset: Initialize() method.
		private bool m_IsUserBottomDefault; // Reset: Initialize() method.

		// AttributeName "userRight"
		private ElementStyle m_UserRight; // Reset: Initialize() method.
		private bool m_IsUserRightDefault; // Reset: Initialize() method.

		// AttributeName "userWidth"
		private ElementStyle m_UserWidth; // Reset: Initialize() method.
		private bool m_IsUserWidthDefault; // Reset: Initialize() method.

		// AttributeName "userHeight"
		private ElementStyle m_UserHeight; // Reset: Initialize() method.
		private bool m_IsUserHeightDefault; // Reset: Initialize() method.

		// AttributeName "zOrder"
		private int m_ZOrder; // Reset: Initialize() method.
		private bool m_IsZOrderDefault; // Reset: Initialize() method.

		// AttributeName "absX"
		private int m_AbsX; // Reset: Initialize() method.
		private bool m_IsAbsXDefault; // Reset: Initialize() method.

		// AttributeName "absRX"
		private int m_AbsRX; // Reset: Initialize() method.
		private bool m_IsAbsRXDefault; // Reset: Initialize() method.

		// AttributeName "absY"
		private int m_AbsY; // Reset: Initialize() method.
		private bool m_IsAbsYDefault; // Reset: Initialize() method.

		// AttributeName "absRY"
		private int m_AbsRY; // Reset: Initialize() method.
		private bool m_IsAbsRYDefault; // Reset: Initialize() method.

		// AttributeName "absWidth"
		private int m_AbsWidth; // Reset: Initialize() method.
		private bool m_IsAbsWidthDefault; // Reset: Initialize() method.

		// AttributeName "absRWidth"
		private int m_AbsRWidth; // Reset: Initialize() method.
		private bool m_IsAbsRWidthDefault; // Reset: Initialize() method.

		// AttributeName "absHeight"
		private int m_AbsHeight; // Reset: Initialize() method.
		private bool m_IsAbsHeightDefault; // Reset: Initialize() method.

		// AttributeName "absRHeight"
		private int m_AbsRHeight; // Reset: Initialize() method.
		private bool m_IsAbsRHeightDefault; // Reset: Initialize() method.

		// AttributeName "flexGrow"
		private string m_FlexGrow; // Reset: Initialize() method.
		private bool m_IsFlexGrowDefault; // Reset: Initialize() method.

		// AttributeName "flexShrink"
		private string m_FlexShrink; // Reset: Initialize() method.
		private bool m_IsFlexShrinkDefault; // Reset: Initialize() method.

		// AttributeName "alignSelf"
		private string m_AlignSelf; // Reset: Initialize() method.
		private bool m_IsAlignSelfDefault; // Reset: Initialize() method.

		// AttributeName "flexWidth"
		private string m_FlexWidth; // Reset: Initialize() method.
		private bool m_IsFlexWidthDefault; // Reset: Initialize() method.

		// AttributeName "flexHeight"
		private string m_FlexHeight; // Reset: Initialize() method.
		private bool m_IsFlexHeightDefault; // Reset: Initialize() method.

		// AttributeName "minWidth"
		private string m_MinWidth; // Reset: Initialize() method.
		private bool m_IsMinWidthDefault; // Reset: Initialize() method.

		// AttributeName "minHeight"
		private string m_MinHeight; // Reset: Initialize() method.
		private bool m_IsMinHeightDefault; // Reset: Initialize() method.

		// AttributeName "maxWidth"
		private string m_MaxWidth; // Reset: Initialize() method.
		private bool m_IsMaxWidthDefault; // Reset: Initialize() method.

		// AttributeName "maxHeight"
		private string m_MaxHeight; // Reset: Initialize() method.
		private bool m_IsMaxHeightDefault; // Reset: Initialize() method.

		#endregion

		#region Properties accessors and mutators	

		/// <summary>
		/// Casts Instance to WorkWithDevicesInstanceForRender, so reading this on an instance of
		/// any other type throws InvalidCastException; it is meant for the render path only.
		/// </summary>
		public bool ST_IsPreview { get { return (((WorkWithDevicesInstanceForRender)this.Instance).Options.IsPreview); } }
		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, this reads as (horizontal not Default/Left) or
		/// (vertical not Default/Top), and it is true only in preview; for example HAlign "Center"
		/// with VAlign "Default" gives true, while "Left" with "Top" gives false.
		/// </summary>
		public bool ST_AlignForPreview { get { return ST_IsPreview && (HAlign != LayoutTableCellElement.HAlignValue.Default && HAlign != LayoutTableCellElement.HAlignValue.Left || VAlign != LayoutTableCellElement.VAlignValue.Default && VAlign != LayoutTableCellElement.VAlignValue.Top); } }
		/// <summary>
		/// Lowercases the stored constant for use as an attribute value, e.g. "Center" becomes
		/// "center"; VAlign below works the same way.
		/// </summary>
		public string ST_HAlignAttribute { get { return HAlign.ToLower();}}
		public string ST_VAlignAttribute { get {return VAlign.ToLower();}}
		
		/// <summary>
		/// False for both null and "", which covers the "" that Initialize assigns.
		/// </summary>
		public bool ST_Has_CellControlName { get { return !String.IsNullOrEmpty(this.CellControlName); } }

		/// <summary>
		/// Builds a space-separated list of responsive grid classes by walking each scale of the
		/// parent table's ResponsiveSizes in enumeration order and emitting a class only when a
		/// value changes from the previous scale, so larger scales inherit what smaller ones set.
		/// </summary>
		public string ST_Responsive_Class 
		{ 
			get
			{
				// The cell's parent is a row, and the row's parent is expected to be the table
				// that owns the responsive sizes; when it is anything else the property returns an
				// empty string.
				var row = this.Parent.Parent as LayoutTableElement;
				if (row != null)
				{
					List<string> classes = new List<string>();
					// Tracking starts at a full width of 12 with no offset and no move, so a scale
					// whose values match these starting values emits nothing for them.
					uint last = 12;
					uint lastOffset = 0;
					int lastMove = 0;
					foreach (ResponsiveScaleValues size in row.ResponsiveSizes.Values)
					{
						// Scales that hold fewer rows or cells than this cell's position are
						// skipped entirely and leave last, lastOffset and lastMove unchanged for
						// the next scale.
						int rowIndex = row.Rows.IndexOf(this.Parent);
						if ( rowIndex< size.Rows.Count)
						{
							var rowSizes = size.Rows[rowIndex];
							int cellIndex = this.Parent.Cells.IndexOf(this);
							if (cellIndex < rowSizes.Cells.Count)
							{
							bool visible = true;

							var cell = rowSizes.Cells[cellIndex];

							uint current = cell.WidthTwelves;
							// Scale 0 always gets a width class. Otherwise one is added only on
							// change; for example widths 12, 6, 6 over three scales produce
							// classes for the first two scales and none for the third.
							if (last != current || size.Scale == 0) //Hago siempre col size. Creo que si el ancho es el total no hay problema
							{
								classes.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(size.Scale) + "-" + current);
								last = current;
							}

							// Offsets begin at 0, so an offset class first appears on the first
							// scale with a non-zero offset, and later scales get one only when the
							// offset differs again.
							uint currentOffset = cell.OffsetTwelves;
							if (lastOffset != currentOffset)
							{
								classes.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(size.Scale) + "-offset-" + currentOffset);
								lastOffset = currentOffset;
							}

							// A hidden cell gets a hidden class for this scale and skips the
							// push/pull step, but the width and offset tracked above are still
							// updated.
							if (!cell.Visible)
							{
								classes.Add("hidden-" + ResponsiveSizesConverter.ScaleToAbbreviation(size.Scale));
								visible = false;
							}

							if (visible)
							{
								
								// Collects only the visible cells of this row at this scale, each
								// with its original index and a width that includes its offset, so
								// positions are measured in twelfths occupied.
								int index = 0;
								
								var moveInfo = new List<CellPaintInfo>();
								foreach (ResponsiveCellValues sizeCell in rowSizes.Cells)
								{
									var info = new CellPaintInfo
									{
										CellIndex = index++,
										Width = sizeCell.WidthTwelves + sizeCell.OffsetTwelves,
										Move = sizeCell.MovePosition
									};
									if (sizeCell.Visible)
										moveInfo.Add(info);
								}
								// Position of this cell is the summed width of the visible entries
								// that come before it in the list; this cell is visible here, so
								// it is always found.
								Func<int> getCellRealPosition = () => moveInfo.TakeWhile(i => i.CellIndex != cellIndex).Sum(i => (int)i.Width);
								// For example, visible cells of widths 4, 4 and 4 place cell index
								// 2 at position 8 before the move.
								int origPosition = getCellRealPosition();
								Custom.ResponsiveSizesPreview.ApplyMove(moveInfo);
								// The difference between the position after ApplyMove and the
								// original position is the shift to express as push or pull; in
								// the example above, if the cell ends up first, 0 - 8 gives -8 and
								// a "pull-8" class.
								int actualMove = getCellRealPosition() - origPosition;

								if (lastMove != actualMove)
								{
									// When the direction flips or returns to zero, the earlier
									// push or pull inherited from a smaller scale is first
									// cancelled with an explicit push-0 or pull-0.
									if (actualMove <= 0 && lastMove > 0)
										classes.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(size.Scale) + "-push-0");
									if (actualMove >= 0 && lastMove < 0)
										classes.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(size.Scale) + "-pull-0");
									if (actualMove > 0)
										classes.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(size.Scale) + "-push-" +actualMove);
									else if (actualMove < 0)
										classes.Add("col-" + ResponsiveSizesConverter.ScaleToAbbreviation(size.Scale) + "-pull-" +(-actualMove));
									// Updated only when it changes, so a scale with the same move
									// as the previous one adds no move class.
									lastMove = actualMove;
								}

							}
						}
				}
					}
					// Joins the collected classes with spaces; when no scale emitted anything the
					// result is an empty string.
					return string.Join(" ", classes);
				}
				return string.Empty;
			} 
		}


		/// <summary>
		/// Both row-height members just forward to the parent row, so the cell must be attached to
		/// a LayoutTableRowElement.
		/// </summary>
		public bool ST_RowHeightWeb_NotEmpty { get { return Parent.ST_RowHeightWeb_NotEmpty; } }
		public string ST_RowHeightWeb { get { return Parent.RowHeightWeb; } }

		/// <summary>
		/// Maps the stored AlignSelf constants, including the spaced forms "Flex Start" and "Flex
		/// End", to CSS keywords; Auto and any unrecognised value return null, and ST_FlexStyle
		/// leaves null out.
		/// </summary>
		private string GetFlexAlignSelfCss()
		{
			switch (AlignSelf)
			{
				case LayoutTableCellElement.AlignSelfValue.FlexStart:
					return "flex-start";
				case LayoutTableCellElement.AlignSelfValue.FlexEnd:
					return "flex-end";
				case LayoutTableCellElement.AlignSelfValue.Center:
					return "center";
				case LayoutTableCellElement.AlignSelfValue.Baseline:
					return "baseline";
				case LayoutTableCellElement.AlignSelfValue.Stretch:
					return "stretch";
				case LayoutTableCellElement.AlignSelfValue.Auto:
				default:
					return null;
			}
		}

		/// <summary>
		/// Emits a flex declaration only when its value differs from the default passed as the
		/// third argument, and returns null when nothing was emitted so the caller can omit the
		/// style attribute.
		/// </summary>
		public string ST_FlexStyle 
		{ 
			get
			{
				StringBuilder sb = new StringBuilder();
				Action<string, string, string> addStyle = delegate(string name, string value, string def)
				{
					if (value != def)
						sb.Append(name + ":" + value + ";");
				};
				// The comparison default here is "0", while Initialize sets FlexGrow to "1", so a
				// freshly initialized cell yields "flex-grow:1;" and nothing else.
				addStyle("flex-grow", FlexGrow, "0");
				addStyle("flex-shrink", FlexShrink, "1");
				addStyle("align-self", GetFlexAlignSelfCss(), null);
				addStyle("width", FlexWidth, "");
				addStyle("height", FlexHeight, "");
				// Min and max sizes go through AddPx, so "100" is written as "100px", "50%" stays
				// as it is, and "" stays "" and is skipped because it equals the default.
				addStyle("min-width", AddPx(MinWidth), "");
				addStyle("min-height", AddPx(MinHeight), "");
				addStyle("max-width", AddPx(MaxWidth), "");
				addStyle("max-height", AddPx(MaxHeight), "");

				return sb.Length > 0 ? sb.ToString() : null;
			}
		}

		/// <summary>
		/// Appends "px" only to a non-empty value that does not already end in "%"; null and "" are
		/// returned unchanged.
		/// </summary>
		private static string AddPx(string val)
		{
			if (String.IsNullOrEmpty(val) || val.EndsWith("%"))
				return val;
			return val + "px";
		}

		/// <summary>
		/// Builds the inline style for an absolutely positioned cell. Because "position:absolute;"
		/// is always appended, the result is never null even though the last line checks for it.
		/// </summary>
		public string ST_AbsoluteStyle
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				Action<string,string> addStyle = delegate(string name, string value)
				{
					if (value != null)
						sb.Append(name + ":" + value + ";");
				};
				addStyle("position", "absolute");
				addStyle("z-index", ZOrder.ToString());
				// Uses the same alignment test as ST_AlignForPreview: flex is needed only for
				// non-default alignment, otherwise the cell is an inline block.
				if (HAlign != LayoutTableCellElement.HAlignValue.Default && HAlign != LayoutTableCellElement.HAlignValue.Left || VAlign != LayoutTableCellElement.VAlignValue.Default && VAlign != LayoutTableCellElement.VAlignValue.Top)
					addStyle("display", "flex");
				else
					addStyle("display", "inline-block");

				// Justify falls through both branches, so it turns on flex display without adding
				// any justify-content.
				if (this.HAlign == LayoutTableCellElement.HAlignValue.Center)
					addStyle("justify-content", "center");
				else if (this.HAlign == LayoutTableCellElement.HAlignValue.Right)
					addStyle("justify-content", "flex-end");

				if (this.VAlign == LayoutTableCellElement.VAlignValue.Middle)
					addStyle("align-items", "center");
				else if (this.VAlign == LayoutTableCellElement.VAlignValue.Bottom)
					addStyle("align-items", "end");

				// When both horizontal edges are in Auto units, only the edge with the smaller
				// Value is anchored and the width is written; for example right 10 against left 40
				// anchors right.
				if (this.UserRight.Unit == ElementStyleUnit.Auto && this.UserLeft.Unit == ElementStyleUnit.Auto)
				{
					if (this.UserRight.Value < this.UserLeft.Value)
						addStyle("right", Custom.ElementStyleConverter.ElementStyleToString(this.UserRight, false));
					else
						addStyle("left", Custom.ElementStyleConverter.ElementStyleToString(this.UserLeft, false));
					addStyle("width", Custom.ElementStyleConverter.ElementStyleToString(this.UserWidth, false));
				}
				else if (this.UserRight.Unit != ElementStyleUnit.Auto && this.UserLeft.Unit != ElementStyleUnit.Auto)
				{
					addStyle("right", Custom.ElementStyleConverter.ElementStyleToString(this.UserRight, false));
					addStyle("left", Custom.ElementStyleConverter.ElementStyleToString(this.UserLeft, false));
				}
				else
				{
					// Exactly one edge is explicit here, so that edge is anchored and the width
					// fixes the other side.
					if (this.UserRight.Unit != ElementStyleUnit.Auto)
						addStyle("right", Custom.ElementStyleConverter.ElementStyleToString(this.UserRight, false));
					else
						addStyle("left", Custom.ElementStyleConverter.ElementStyleToString(this.UserLeft, false));
					addStyle("width", Custom.ElementStyleConverter.ElementStyleToString(this.UserWidth, false));
				}
				// The vertical rules mirror the horizontal ones, with top and bottom in place of
				// left and right and height in place of width.
				if (this.UserBottom.Unit == ElementStyleUnit.Auto && this.UserTop.Unit == ElementStyleUnit.Auto)
				{
					if (this.UserBottom.Value < this.UserTop.Value)
						addStyle("bottom", Custom.ElementStyleConverter.ElementStyleToString(this.UserBottom, false));
					else
						addStyle("top", Custom.ElementStyleConverter.ElementStyleToString(this.UserTop, false));
					addStyle("height", Custom.ElementStyleConverter.ElementStyleToString(this.UserHeight, false));
				}
				else if (this.UserBottom.Unit != ElementStyleUnit.Auto && this.UserTop.Unit != ElementStyleUnit.Auto)
				{
					// Unlike the horizontal case, when both vertical edges are explicit the bottom
					// is written only when its Value is positive, while top is always written.
					if (this.UserBottom.Value > 0)
						addStyle("bottom", Custom.ElementStyleConverter.ElementStyleToString(this.UserBottom, false));
					addStyle("top", Custom.ElementStyleConverter.ElementStyleToString(this.UserTop, false));
				}
				else
				{
					if (this.UserBottom.Unit != ElementStyleUnit.Auto)
						addStyle("bottom", Custom.ElementStyleConverter.ElementStyleToString(this.UserBottom, false));
					else
						addStyle("top", Custom.ElementStyleConverter.ElementStyleToString(this.UserTop, false));
					addStyle("height", Custom.ElementStyleConverter.ElementStyleToString(this.UserHeight, false));
				}

				return sb.Length > 0 ? sb.ToString() : null;
			}
		}


		/// <summary>
		/// Same alignment rules as ST_AbsoluteStyle without any positioning; returns null for a
		/// cell with Default/Left and Default/Top alignment, so no style is added.
		/// </summary>
		public string ST_SmartTableStyle
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				Action<string, string> addStyle = delegate(string name, string value)
				{
					if (value != null)
						sb.Append(name + ":" + value + ";");
				};
				if (HAlign != LayoutTableCellElement.HAlignValue.Default && HAlign != LayoutTableCellElement.HAlignValue.Left || VAlign != LayoutTableCellElement.VAlignValue.Default && VAlign != LayoutTableCellElement.VAlignValue.Top)
					addStyle("display", "flex");

				if (this.HAlign == LayoutTableCellElement.HAlignValue.Center)
					addStyle("justify-content", "center");
				else if (this.HAlign == LayoutTableCellElement.HAlignValue.Right)
					addStyle("justify-content", "flex-end");

				if (this.VAlign == LayoutTableCellElement.VAlignValue.Middle)
					addStyle("align-items", "center");
				else if (this.VAlign == LayoutTableCellElement.VAlignValue.Bottom)
					addStyle("align-items", "end");

				return sb.Length > 0 ? sb.ToString() : null;
			}
		}


		#endregion

		#region Constructors	

		public LayoutTableCellElement()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs first so that the Id assigned afterwards is not overwritten by
		/// base.Initialize.
		/// </summary>
		public LayoutTableCellElement(string id)
		{
			Initialize();

			this.Id = id;
		}

		#endregion


		#region Methods


		/// <summary>
		/// Initializes the layoutTableCell.
		/// </summary>
		public override void Initialize()
		{
			// The base class resets its own state first; the cell's attributes and their default
			// flags follow.
			base.Initialize();

			this.m_CellControlName = "";
			this.m_IsCellControlNameDefault = true;
			this.m_CellClass = null;
			this.m_IsCellClassDefault = true;
			this.m_RowSpan = 1;
			this.m_IsRowSpanDefault = true;
			this.m_ColSpan = 1;
			this.m_IsColSpanDefault = true;
			this.m_HAlign = "Default";
			this.m_IsHAlignDefault = true;
			this.m_VAlign = "Default";
			this.m_IsVAlignDefault = true;
			this.m_UserTop = null;
			this.m_IsUserTopDefault = true;
			this.m_UserLeft = null;
			this.m_IsUserLeftDefault = true;
			this.m_UserBottom = null;
			this.m_IsUserBottomDefault = true;
			this.m_UserRight = null;
			this.m_IsUserRightDefault = true;
			this.m_UserWidth = null;
			this.m_IsUserWidthDefault = true;
			this.m_UserHeight = null;
			this.m_IsUserHeightDefault = true;
			this.m_ZOrder = 0;
			this.m_IsZOrderDefault = true;
			this.m_AbsX = 0;
			this.m_IsAbsXDefault = true;
			this.m_AbsRX = 0;
			this.m_IsAbsRXDefault = true;
			this.m_AbsY = 0;
			this.m_IsAbsYDefault = true;
			this.m_AbsRY = 0;
			this.m_IsAbsRYDefault = true;
			this.m_AbsWidth = 0;
			this.m_IsAbsWidthDefault = true;
			this.m_AbsRWidth = 0;
			this.m_IsAbsRWidthDefault = true;
			this.m_AbsHeight = 0;
			this.m_IsAbsHeightDefault = true;
			this.m_AbsRHeight = 0;
			this.m_IsAbsRHeightDefault = true;
			// FlexGrow and FlexShrink start as "1" and the size strings start as "", which are the
			// values ST_FlexStyle compares against.
			this.m_FlexGrow = "1";
			this.m_IsFlexGrowDefault = true;
			this.m_FlexShrink = "1";
			this.m_IsFlexShrinkDefault = true;
			this.m_AlignSelf = AlignSelfValue.Auto;
			this.m_IsAlignSelfDefault = true;
			this.m_FlexWidth = "";
			this.m_IsFlexWidthDefault = true;
			this.m_FlexHeight = "";
			this.m_IsFlexHeightDefault = true;
			this.m_MinWidth = "";
			this.m_IsMinWidthDefault = true;
			this.m_MinHeight = "";
			this.m_IsMinHeightDefault = true;
			this.m_MaxWidth = "";
			this.m_IsMaxWidthDefault = true;
			this.m_MaxHeight = "";
			this.m_IsMaxHeightDefault = true;
		}

		/// <summary>
		/// Narrows the base Parent to a row. The cast throws InvalidCastException if the base
		/// parent is set to any other type, and the setter is internal so only the assembly
		/// attaches cells to rows.
		/// </summary>
		public LayoutTableRowElement Parent
		{
			get
			{
				return (LayoutTableRowElement)base.Parent;
			}
			internal set
			{
				base.Parent = value;
			}
		}

		/// <summary>
		/// This setter and every setter below clear the matching default flag even when the value
		/// equals the default, so SaveTo will then write it explicitly.
		/// </summary>
		public string CellControlName
		{
			get
			{
				return this.m_CellControlName;
			}
			set
			{
				this.m_CellControlName = value;
				this.m_IsCellControlNameDefault = false;
			}
		}

		/// <summary>
		/// Stores the reference as given; CellClass below is the string view of the same field.
		/// </summary>
		public PatternThemeClassReference CellClassReference
		{
			get
			{
				return this.m_CellClass;
			}
			set
			{
				this.m_CellClass = value;
				this.m_IsCellClassDefault = false;
			}
		}

		/// <summary>
		/// The getter renders the reference against Instance.Model and gives "" when none is set.
		/// The setter ignores null, so assigning null never clears an existing class or its flag.
		/// </summary>
		public string CellClass 
		{ 
			get 
			{
				if (m_CellClass != null)
					return m_CellClass.ToString(Instance.Model);
				return String.Empty;
			}
			set
			{
				if (value != null)
				{
					this.m_CellClass = new PatternThemeClassReference(Instance.Model, value);
					this.m_IsCellClassDefault = false;
				}
			} 
		}

		public int RowSpan
		{
			get
			{
				return this.m_RowSpan;
			}
			set
			{
				this.m_RowSpan = value;
				this.m_IsRowSpanDefault = false;
			}
		}

		public int ColSpan
		{
			get
			{
				return this.m_ColSpan;
			}
			set
			{
				this.m_ColSpan = value;
				this.m_IsColSpanDefault = false;
			}
		}

		public string HAlign
		{
			get
			{
				return this.m_HAlign;
			}
			set
			{
				this.m_HAlign = value;
				this.m_IsHAlignDefault = false;
			}
		}

		public string VAlign
		{
			get
			{
				return this.m_VAlign;
			}
			set
			{
				this.m_VAlign = value;
				this.m_IsVAlignDefault = false;
			}
		}

		public ElementStyle UserTop
		{
			get
			{
				return this.m_UserTop;
			}
			set
			{
				this.m_UserTop = value;
				this.m_IsUserTopDefault = false;
			}
		}

		public ElementStyle UserLeft
		{
			get
			{
				return this.m_UserLeft;
			}
			set
			{
				this.m_UserLeft = value;
				this.m_IsUserLeftDefault = false;
			}
		}

		public ElementStyle UserBottom
		{
			get
			{
				return this.m_UserBottom;
			}
			set
			{
				this.m_UserBottom = value;
				this.m_IsUserBottomDefault = false;
			}
		}

		public ElementStyle UserRight
		{
			get
			{
				return this.m_UserRight;
			}
			set
			{
				this.m_UserRight = value;
				this.m_IsUserRightDefault = false;
			}
		}

		public ElementStyle UserWidth
		{
			get
			{
				return this.m_UserWidth;
			}
			set
			{
				this.m_UserWidth = value;
				this.m_IsUserWidthDefault = false;
			}
		}

		public ElementStyle UserHeight
		{
			get
			{
				return this.m_UserHeight;
			}
			set
			{
				this.m_UserHeight = value;
				this.m_IsUserHeightDefault = false;
			}
		}

		public int ZOrder
		{
			get
			{
				return this.m_ZOrder;
			}
			set
			{
				this.m_ZOrder = value;
				this.m_IsZOrderDefault = false;
			}
		}

		public int AbsX
		{
			get
			{
				return this.m_AbsX;
			}
			set
			{
				this.m_AbsX = value;
				this.m_IsAbsXDefault = false;
			}
		}

		public int AbsRX
		{
			get
			{
				return this.m_AbsRX;
			}
			set
			{
				this.m_AbsRX = value;
				this.m_IsAbsRXDefault = false;
			}
		}

		public int AbsY
		{
			get
			{
				return this.m_AbsY;
			}
			set
			{
				this.m_AbsY = value;
				this.m_IsAbsYDefault = false;
			}
		}

		public int AbsRY
		{
			get
			{
				return this.m_AbsRY;
			}
			set
			{
				this.m_AbsRY = value;
				this.m_IsAbsRYDefault = false;
			}
		}

		public int AbsWidth
		{
			get
			{
				return this.m_AbsWidth;
			}
			set
			{
				this.m_AbsWidth = value;
				this.m_IsAbsWidthDefault = false;
			}
		}

		public int AbsRWidth
		{
			get
			{
				return this.m_AbsRWidth;
			}
			set
			{
				this.m_AbsRWidth = value;
				this.m_IsAbsRWidthDefault = false;
			}
		}

		public int AbsHeight
		{
			get
			{
				return this.m_AbsHeight;
			}
			set
			{
				this.m_AbsHeight = value;
				this.m_IsAbsHeightDefault = false;
			}
		}

		public int AbsRHeight
		{
			get
			{
				return this.m_AbsRHeight;
			}
			set
			{
				this.m_AbsRHeight = value;
				this.m_IsAbsRHeightDefault = false;
			}
		}

		public string FlexGrow
		{
			get
			{
				return this.m_FlexGrow;
			}
			set
			{
				this.m_FlexGrow = value;
				this.m_IsFlexGrowDefault = false;
			}
		}

		public string FlexShrink
		{
			get
			{
				return this.m_FlexShrink;
			}
			set
			{
				this.m_FlexShrink = value;
				this.m_IsFlexShrinkDefault = false;
			}
		}

		public string AlignSelf
		{
			get
			{
				return this.m_AlignSelf;
			}
			set
			{
				this.m_AlignSelf = value;
				this.m_IsAlignSelfDefault = false;
			}
		}

		public string FlexWidth
		{
			get
			{
				return this.m_FlexWidth;
			}
			set
			{
				this.m_FlexWidth = value;
				this.m_IsFlexWidthDefault = false;
			}
		}

		public string FlexHeight
		{
			get
			{
				return this.m_FlexHeight;
			}
			set
			{
				this.m_FlexHeight = value;
				this.m_IsFlexHeightDefault = false;
			}
		}

		public string MinWidth
		{
			get
			{
				return this.m_MinWidth;
			}
			set
			{
				this.m_MinWidth = value;
				this.m_IsMinWidthDefault = false;
			}
		}

		public string MinHeight
		{
			get
			{
				return this.m_MinHeight;
			}
			set
			{
				this.m_MinHeight = value;
				this.m_IsMinHeightDefault = false;
			}
		}

		public string MaxWidth
		{
			get
			{
				return this.m_MaxWidth;
			}
			set
			{
				this.m_MaxWidth = value;
				this.m_IsMaxWidthDefault = false;
			}
		}

		public string MaxHeight
		{
			get
			{
				return this.m_MaxHeight;
			}
			set
			{
				this.m_MaxHeight = value;
				this.m_IsMaxHeightDefault = false;
			}
		}

		/// <summary>
		/// Loads a LayoutTableCell object from a PatternInstanceElement.
		/// </summary>
		/// <param name="element">The PatternInstanceElement object to get the LayoutTableCell data from.</param>
		/// <exception cref="ArgumentNullException">The <paramref name="element"/> parameter receives <c>null</c>.</exception>		
		internal override void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			this.InternalPath = element.InternalPath;
			
			// InternalPath is copied before this type check, so an element of the wrong type still
			// changes InternalPath before the exception is thrown.
			if (element.Type != "LayoutTableCell")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "LayoutTableCell"));
			}

			// Resets every field and flag before loading, so nothing from a previous load carries
			// over; base.LoadFrom runs after the reset so the base class reads its own part of the
			// element.
			this.Initialize();

			base.LoadFrom(element);
			this.m_ElementName = element.Name;
			// Each attribute is loaded together with the element's own default flag, which keeps
			// the load and save round trip from turning defaults into explicit values.
			this.m_CellControlName = element.Attributes.GetPropertyValue<string>("cellControlName");
			this.m_IsCellControlNameDefault = element.Attributes.IsPropertyDefault("cellControlName");
			this.m_CellClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("cellClass");
			this.m_IsCellClassDefault = element.Attributes.IsPropertyDefault("cellClass");
			this.m_RowSpan = element.Attributes.GetPropertyValue<int>("rowSpan");
			this.m_IsRowSpanDefault = element.Attributes.IsPropertyDefault("rowSpan");
			this.m_ColSpan = element.Attributes.GetPropertyValue<int>("colSpan");
			this.m_IsColSpanDefault = element.Attributes.IsPropertyDefault("colSpan");
			this.m_HAlign = element.Attributes.GetPropertyValue<string>("hAlign");
			this.m_IsHAlignDefault = element.Attributes.IsPropertyDefault("hAlign");
			this.m_VAlign = element.Attributes.GetPropertyValue<string>("vAlign");
			this.m_IsVAlignDefault = element.Attributes.IsPropertyDefault("vAlign");
			this.m_UserTop = element.Attributes.GetPropertyValue<ElementStyle>("userTop");
			this.m_IsUserTopDefault = element.Attributes.IsPropertyDefault("userTop");
			this.m_UserLeft = element.Attributes.GetPropertyValue<ElementStyle>("userLeft");
			this.m_IsUserLeftDefault = element.Attributes.IsPropertyDefault("userLeft");
			this.m_UserBottom = element.Attributes.GetPropertyValue<ElementStyle>("userBottom");
			this.m_IsUserBottomDefault = element.Attributes.IsPropertyDefault("userBottom");
			this.m_UserRight = element.Attributes.GetPropertyValue<ElementStyle>("userRight");
			this.m_IsUserRightDefault = element.Attributes.IsPropertyDefault("userRight");
			this.m_UserWidth = element.Attributes.GetPropertyValue<ElementStyle>("userWidth");
			this.m_IsUserWidthDefault = element.Attributes.IsPropertyDefault("userWidth");
			this.m_UserHeight = element.Attributes.GetPropertyValue<ElementStyle>("userHeight");
			this.m_IsUserHeightDefault = element.Attributes.IsPropertyDefault("userHeight");
			this.m_ZOrder = element.Attributes.GetPropertyValue<int>("zOrder");
			this.m_IsZOrderDefault = element.Attributes.IsPropertyDefault("zOrder");
			this.m_AbsX = element.Attributes.GetPropertyValue<int>("absX");
			this.m_IsAbsXDefault = element.Attributes.IsPropertyDefault("absX");
			this.m_AbsRX = element.Attributes.GetPropertyValue<int>("absRX");
			this.m_IsAbsRXDefault = element.Attributes.IsPropertyDefault("absRX");
			this.m_AbsY = element.Attributes.GetPropertyValue<int>("absY");
			this.m_IsAbsYDefault = element.Attributes.IsPropertyDefault("absY");
			this.m_AbsRY = element.Attributes.GetPropertyValue<int>("absRY");
			this.m_IsAbsRYDefault = element.Attributes.IsPropertyDefault("absRY");
			this.m_AbsWidth = element.Attributes.GetPropertyValue<int>("absWidth");
			this.m_IsAbsWidthDefault = element.Attributes.IsPropertyDefault("absWidth");
			this.m_AbsRWidth = element.Attributes.GetPropertyValue<int>("absRWidth");
			this.m_IsAbsRWidthDefault = element.Attributes.IsPropertyDefault("absRWidth");
			this.m_AbsHeight = element.Attributes.GetPropertyValue<int>("absHeight");
			this.m_IsAbsHeightDefault = element.Attributes.IsPropertyDefault("absHeight");
			this.m_AbsRHeight = element.Attributes.GetPropertyValue<int>("absRHeight");
			this.m_IsAbsRHeightDefault = element.Attributes.IsPropertyDefault("absRHeight");
			this.m_FlexGrow = element.Attributes.GetPropertyValue<string>("flexGrow");
			this.m_IsFlexGrowDefault = element.Attributes.IsPropertyDefault("flexGrow");
			this.m_FlexShrink = element.Attributes.GetPropertyValue<string>("flexShrink");
			this.m_IsFlexShrinkDefault = element.Attributes.IsPropertyDefault("flexShrink");
			this.m_AlignSelf = element.Attributes.GetPropertyValue<string>("alignSelf");
			this.m_IsAlignSelfDefault = element.Attributes.IsPropertyDefault("alignSelf");
			this.m_FlexWidth = element.Attributes.GetPropertyValue<string>("flexWidth");
			this.m_IsFlexWidthDefault = element.Attributes.IsPropertyDefault("flexWidth");
			this.m_FlexHeight = element.Attributes.GetPropertyValue<string>("flexHeight");
			this.m_IsFlexHeightDefault = element.Attributes.IsPropertyDefault("flexHeight");
			this.m_MinWidth = element.Attributes.GetPropertyValue<string>("minWidth");
			this.m_IsMinWidthDefault = element.Attributes.IsPropertyDefault("minWidth");
			this.m_MinHeight = element.Attributes.GetPropertyValue<string>("minHeight");
			this.m_IsMinHeightDefault = element.Attributes.IsPropertyDefault("minHeight");
			this.m_MaxWidth = element.Attributes.GetPropertyValue<string>("maxWidth");
			this.m_IsMaxWidthDefault = element.Attributes.IsPropertyDefault("maxWidth");
			this.m_MaxHeight = element.Attributes.GetPropertyValue<string>("maxHeight");
			this.m_IsMaxHeightDefault = element.Attributes.IsPropertyDefault("maxHeight");
		}

		/// <summary>
		/// Saves a LayoutTableCell object to a PatternInstanceElement.
		/// </summary>
		/// <param name="element">The PatternInstanceElement object to save the LayoutTableCell data to.</param>
		/// <exception cref="ArgumentNullException">The <paramref name="element"/> parameter receives <c>null</c>.</exception>
		/// <remarks>Initializes the PatternInstanceElement.</remarks>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			// The type check runs before element.Initialize, so a mismatched element is rejected
			// without being cleared.
			if (element.Type != "LayoutTableCell"){throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "LayoutTableCell"));}

			// Clears the target element first, so attributes left over from an earlier save
			// disappear when they are default now.
			element.Initialize();
			base.SaveTo(element);
			// The serializing marker is set silently for the duration of the writes below and
			// removed at the end.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties are saved with isAttDefault false, so each is written unless its
			// value is null; the named attributes that follow go after them.
			foreach (var pair in this.m_XProperties)
			{
				this.SaveAttribute(element, pair.Key, pair.Value, false); 
			}

			this.SaveAttribute(element, "cellControlName", this.m_CellControlName, this.m_IsCellControlNameDefault);
			this.SaveAttribute(element, "cellClass", this.m_CellClass, this.m_IsCellClassDefault);
			this.SaveAttribute(element, "rowSpan", this.m_RowSpan, this.m_IsRowSpanDefault);
			this.SaveAttribute(element, "colSpan", this.m_ColSpan, this.m_IsColSpanDefault);
			this.SaveAttribute(element, "hAlign", this.m_HAlign, this.m_IsHAlignDefault);
			this.SaveAttribute(element, "vAlign", this.m_VAlign, this.m_IsVAlignDefault);
			this.SaveAttribute(element, "userTop", this.m_UserTop, this.m_IsUserTopDefault);
			this.SaveAttribute(element, "userLeft", this.m_UserLeft, this.m_IsUserLeftDefault);
			this.SaveAttribute(element, "userBottom", this.m_UserBottom, this.m_IsUserBottomDefault);
			this.SaveAttribute(element, "userRight", this.m_UserRight, this.m_IsUserRightDefault);
			this.SaveAttribute(element, "userWidth", this.m_UserWidth, this.m_IsUserWidthDefault);
			this.SaveAttribute(element, "userHeight", this.m_UserHeight, this.m_IsUserHeightDefault);
			this.SaveAttribute(element, "zOrder", this.m_ZOrder, this.m_IsZOrderDefault);
			this.SaveAttribute(element, "absX", this.m_AbsX, this.m_IsAbsXDefault);
			this.SaveAttribute(element, "absRX", this.m_AbsRX, this.m_IsAbsRXDefault);
			this.SaveAttribute(element, "absY", this.m_AbsY, this.m_IsAbsYDefault);
			this.SaveAttribute(element, "absRY", this.m_AbsRY, this.m_IsAbsRYDefault);
			this.SaveAttribute(element, "absWidth", this.m_AbsWidth, this.m_IsAbsWidthDefault);
			this.SaveAttribute(element, "absRWidth", this.m_AbsRWidth, this.m_IsAbsRWidthDefault);
			this.SaveAttribute(element, "absHeight", this.m_AbsHeight, this.m_IsAbsHeightDefault);
			this.SaveAttribute(element, "absRHeight", this.m_AbsRHeight, this.m_IsAbsRHeightDefault);
			this.SaveAttribute(element, "flexGrow", this.m_FlexGrow, this.m_IsFlexGrowDefault);
			this.SaveAttribute(element, "flexShrink", this.m_FlexShrink, this.m_IsFlexShrinkDefault);
			this.SaveAttribute(element, "alignSelf", this.m_AlignSelf, this.m_IsAlignSelfDefault);
			this.SaveAttribute(element, "flexWidth", this.m_FlexWidth, this.m_IsFlexWidthDefault);
			this.SaveAttribute(element, "flexHeight", this.m_FlexHeight, this.m_IsFlexHeightDefault);
			this.SaveAttribute(element, "minWidth", this.m_MinWidth, this.m_IsMinWidthDefault);
			this.SaveAttribute(element, "minHeight", this.m_MinHeight, this.m_IsMinHeightDefault);
			this.SaveAttribute(element, "maxWidth", this.m_MaxWidth, this.m_IsMaxWidthDefault);
			this.SaveAttribute(element, "maxHeight", this.m_MaxHeight, this.m_IsMaxHeightDefault);

			// Takes InternalPath back from the element after saving, the reverse of the assignment
			// in LoadFrom.
			this.InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// The SaveAttribute saves the attribute in the PatternInstanceElement only when the value of the attribute isn't the default one.
		/// </summary>
		/// <param name="element">The PatternInstanceElement used to save the attributes.</param>
		/// <param name="attName">The name of the attribute.</param>
		/// <param name="attValue">The value of the attribute</param>
		/// <param name="isAttDefault">Use this parameter to indicate when the property is the default one.</param>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Both conditions must hold: a default attribute is skipped even when its value is
			// non-null, and a null value is skipped even when it was set explicitly.
			if (!isAttDefault && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clones to a new LayoutTableCellElement object with the same values.
		/// </summary>
		/// <returns>The new LayoutTableCellElement clone.</returns>
		public LayoutTableCellElement Clone()
		{
			// Copying goes through the public setters, so every default flag in the clone is false
			// and saving the clone writes every non-null attribute, even ones that were default in
			// the source.
			LayoutTableCellElement layoutTableCell = new LayoutTableCellElement();
			layoutTableCell.Id = this.Id;
			layoutTableCell.CellControlName = this.CellControlName;
			// CellClassReference and the ElementStyle values are assigned, not cloned, so the
			// clone and the source share those objects.
			layoutTableCell.CellClassReference = this.CellClassReference;
			layoutTableCell.RowSpan = this.RowSpan;
			layoutTableCell.ColSpan = this.ColSpan;
			layoutTableCell.HAlign = this.HAlign;
			layoutTableCell.VAlign = this.VAlign;
			layoutTableCell.UserTop = this.UserTop;
			layoutTableCell.UserLeft = this.UserLeft;
			layoutTableCell.UserBottom = this.UserBottom;
			layoutTableCell.UserRight = this.UserRight;
			layoutTableCell.UserWidth = this.UserWidth;
			layoutTableCell.UserHeight = this.UserHeight;
			layoutTableCell.ZOrder = this.ZOrder;
			layoutTableCell.AbsX = this.AbsX;
			layoutTableCell.AbsRX = this.AbsRX;
			layoutTableCell.AbsY = this.AbsY;
			layoutTableCell.AbsRY = this.AbsRY;
			layoutTableCell.AbsWidth = this.AbsWidth;
			layoutTableCell.AbsRWidth = this.AbsRWidth;
			layoutTableCell.AbsHeight = this.AbsHeight;
			layoutTableCell.AbsRHeight = this.AbsRHeight;
			layoutTableCell.FlexGrow = this.FlexGrow;
			layoutTableCell.FlexShrink = this.FlexShrink;
			layoutTableCell.AlignSelf = this.AlignSelf;
			layoutTableCell.FlexWidth = this.FlexWidth;
			layoutTableCell.FlexHeight = this.FlexHeight;
			layoutTableCell.MinWidth = this.MinWidth;
			layoutTableCell.MinHeight = this.MinHeight;
			layoutTableCell.MaxWidth = this.MaxWidth;
			layoutTableCell.MaxHeight = this.MaxHeight;
			// Each child slot is deep-cloned only when it is set, so empty slots stay empty in the
			// copy; Parent and InternalPath are not copied.
			if (this.Table != null)
				layoutTableCell.Table = this.Table.Clone();
			if (this.Grid != null)
				layoutTableCell.Grid = this.Grid.Clone();
			if (this.Tab != null)
				layoutTableCell.Tab = this.Tab.Clone();
			if (this.Group != null)
				layoutTableCell.Group = this.Group.Clone();
			if (this.Data != null)
				layoutTableCell.Data = this.Data.Clone();
			if (this.Uc != null)
				layoutTableCell.Uc = this.Uc.Clone();
			if (this.Ucw != null)
				layoutTableCell.Ucw = this.Ucw.Clone();
			if (this.Action != null)
				layoutTableCell.Action = this.Action.Clone();
			if (this.Textblock != null)
				layoutTableCell.Textblock = this.Textblock.Clone();
			if (this.Image != null)
				layoutTableCell.Image = this.Image.Clone();
			if (this.Search != null)
				layoutTableCell.Search = this.Search.Clone();
			if (this.OneContent != null)
				layoutTableCell.OneContent = this.OneContent.Clone();
			if (this.AllContent != null)
				layoutTableCell.AllContent = this.AllContent.Clone();
			if (this.Component != null)
				layoutTableCell.Component = this.Component.Clone();
			if (this.Html != null)
				layoutTableCell.Html = this.Html.Clone();
			if (this.Actiongroup != null)
				layoutTableCell.Actiongroup = this.Actiongroup.Clone();
			if (this.Simplegrid != null)
				layoutTableCell.Simplegrid = this.Simplegrid.Clone();
			if (this.Errorviewer != null)
				layoutTableCell.Errorviewer = this.Errorviewer.Clone();
			if (this.Contentholder != null)
				layoutTableCell.Contentholder = this.Contentholder.Clone();
			if (this.Embeddedpage != null)
				layoutTableCell.Embeddedpage = this.Embeddedpage.Clone();
			if (this.Hyperlink != null)
				layoutTableCell.Hyperlink = this.Hyperlink.Clone();
			if (this.Horizontalrule != null)
				layoutTableCell.Horizontalrule = this.Horizontalrule.Clone();
			if (this.Section != null)
				layoutTableCell.Section = this.Section.Clone();

			return layoutTableCell;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Resolves a child path one segment at a time: an empty list returns this cell, and
		/// otherwise the first segment is parsed into a child type and consumed before the rest is
		/// passed down.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			
			string childType;
			int childInstance;
			WorkWithDevicesInstance.ParseChildPath(path[0], out childType, out childInstance);
			// The first segment is removed from the caller's list, so the list is changed by the
			// call and holds only the remaining segments when the child receives it.
			path.RemoveAt(0);


			// A known child type whose slot is empty returns null, while a type not listed here
			// throws a PatternInstanceException.
			switch (childType)
			{
			case "table":
				if (this.Table != null)
					return this.Table.GetElement(path);
				return null;
			case "grid":
				if (this.Grid != null)
					return this.Grid.GetElement(path);
				return null;
			case "tab":
				if (this.Tab != null)
					return this.Tab.GetElement(path);
				return null;
			case "group":
				if (this.Group != null)
					return this.Group.GetElement(path);
				return null;
			case "data":
				if (this.Data != null)
					return this.Data.GetElement(path);
				return null;
			case "uc":
				if (this.Uc != null)
					return this.Uc.GetElement(path);
				return null;
			case "ucw":
				if (this.Ucw != null)
					return this.Ucw.GetElement(path);
				return null;
			case "action":
				if (this.Action != null)
					return this.Action.GetElement(path);
				return null;
			case "textblock":
				if (this.Textblock != null)
					return this.Textblock.GetElement(path);
				return null;
			case "image":
				if (this.Image != null)
					return this.Image.GetElement(path);
				return null;
			case "search":
				if (this.Search != null)
					return this.Search.GetElement(path);
				return null;
			case "oneContent":
				if (this.OneContent != null)
					return this.OneContent.GetElement(path);
				return null;
			case "allContent":
				if (this.AllContent != null)
					return this.AllContent.GetElement(path);
				return null;
			case "component":
				if (this.Component != null)
					return this.Component.GetElement(path);
				return null;
			case "html":
				if (this.Html != null)
					return this.Html.GetElement(path);
				return null;
			case "actiongroup":
				if (this.Actiongroup != null)
					return this.Actiongroup.GetElement(path);
				return null;
			case "simplegrid":
				if (this.Simplegrid != null)
					return this.Simplegrid.GetElement(path);
				return null;
			case "errorviewer":
				if (this.Errorviewer != null)
					return this.Errorviewer.GetElement(path);
				return null;
			case "contentholder":
				if (this.Contentholder != null)
					return this.Contentholder.GetElement(path);
				return null;
			case "embeddedpage":
				if (this.Embeddedpage != null)
					return this.Embeddedpage.GetElement(path);
				return null;
			case "hyperlink":
				if (this.Hyperlink != null)
					return this.Hyperlink.GetElement(path);
				return null;
			case "horizontalrule":
				if (this.Horizontalrule != null)
					return this.Horizontalrule.GetElement(path);
				return null;
			case "section":
				if (this.Section != null)
					return this.Section.GetElement(path);
				return null;
			}
			throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childType, this.GetType()));
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current object.</returns>
		public override string ToString()
		{
			// Always "(cell)", whatever attributes are set.
			return "(cell)";
		}

		#endregion

		/// <summary>
		/// Carries the data ApplyMove works on for one visible cell: its index in the row and a
		/// Width that already includes the offset, so TotalWidth returns width plus offset in
		/// twelfths.
		/// </summary>
		private class CellPaintInfo : Custom.ResponsiveSizesPreview.ICellPaintInfo
		{
			public int CellIndex { get; set; }
			public uint Width;
			public int Move { get; set; }
			public int MoveRow { get; set; }

			public uint TotalWidth { get { return Width; } }
		}

		/// <summary>
		/// Horizontal alignment values as stored in HAlign. Default and Left both count as no
		/// alignment in the style properties, and Justify only switches on flex display.
		/// </summary>
		public static class HAlignValue
		{
			public const string Default = "Default";
			public const string Left = "Left";
			public const string Center = "Center";
			public const string Right = "Right";
			public const string Justify = "Justify";
		}
		/// <summary>
		/// Vertical alignment values as stored in VAlign. Default and Top both count as no
		/// alignment; Middle and Bottom map to align-items center and end.
		/// </summary>
		public static class VAlignValue
		{
			public const string Default = "Default";
			public const string Top = "Top";
			public const string Middle = "Middle";
			public const string Bottom = "Bottom";
		}
		/// <summary>
		/// AlignSelf values as stored, with spaces in the two flex forms; GetFlexAlignSelfCss
		/// converts them to CSS keywords and drops Auto.
		/// </summary>
		public static class AlignSelfValue
		{
			public const string Auto = "Auto";
			public const string FlexStart = "Flex Start";
			public const string FlexEnd = "Flex End";
			public const string Center = "Center";
			public const string Baseline = "Baseline";
			public const string Stretch = "Stretch";
		}
	}

	
}
