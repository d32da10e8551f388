/*
 * Holds the grid layout settings of rows of cells, one set per responsive scale, and converts them
 * to and from a compact JSON string. Each cell setting is a value paired with an IsDefault flag,
 * and widths and offsets are stored as percentages but read as twelfths of a row.
 * ResponsiveRowsValues fills in the defaulted values, either copied from another row or shared out
 * across the twelve columns, and it keeps the cells' move positions numbered. The fill-in writes
 * values but leaves the flags set, so ResponsiveSizesConverter still writes only the values that
 * were set explicitly. Before writing, the converter calls RemoveDefaults on the sizes so trailing
 * all-default cells and redundant move positions are dropped.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Exceptions;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// One row of cells; the list is created once, is never replaced, and callers change its
	/// contents through Cells.
	/// </summary>
	public class ResponsiveRowsValues
	{
		public List<ResponsiveCellValues> Cells
		{
			get
			{
				return m_Cells;
			}
		}

		/// <summary>
		/// Gives each defaulted setting the value of the cell at the same index in last, and cells
		/// beyond last's count fall back to the constants. The row is padded with new all-default
		/// cells up to last's length, so it never ends up shorter than last.
		/// </summary>
		internal void PropagateDefaults(ResponsiveRowsValues last)
		{
			int i = 0;
			for (; i < Cells.Count; ++i)
			{
				if (i < last.Cells.Count)
				{
					Cells[i].PropagateDefaults(last.Cells[i]);
				}
				else
				{
					Cells[i].CleanDefaults();
				}
			}
			// The index i carries on from the first loop, so only the indices that last has and
			// this row lacks are added here.
			for (; i < last.Cells.Count; ++i)
			{
				Cells.Add(new ResponsiveCellValues());
				Cells[i].PropagateDefaults(last.Cells[i]);
			}
			// Runs last so the move numbering reflects the values copied above.
			NumerateMove();
		}

		/// <summary>
		/// Lays the row out so that a cell with no explicit width takes whatever is left of its
		/// twelve-column line. For example, a cell with offset 3 and a default width gets width 9,
		/// and the next cell starts a fresh line.
		/// </summary>
		internal void PropagateDefaultsXS(int columns)
		{
			CleanDefaults();
			while (Cells.Count < columns)
			{
				Cells.Add(new ResponsiveCellValues());
			}
			uint lastOffset = 0;
			for (int i = 0; i < columns; ++i)
			{
				uint offset = Cells[i].OffsetTwelves;
				// If the offset would reach or pass the end of the line, the count restarts and
				// the cell is treated as starting a new line.
				if (lastOffset + offset >= 12)
				{
					lastOffset = 0;
				}
				lastOffset += offset;
				// The width is set even though WidthIsDefault stays true, so it is never
				// serialized. Because lastOffset is at most 11 here, the width is never below 1.
				if (Cells[i].WidthIsDefault)
				{
					Cells[i].WidthTwelves = 12 - lastOffset;
					lastOffset = 0;
				}
				else if (Cells[i].Visible)
				{
					// Hidden cells with an explicit width do not use up space on the line.
					lastOffset += Cells[i].WidthTwelves;
					if (lastOffset >= 12)
					{
						lastOffset = 0;
					}
				}
			}
			NumerateMove();
		}

		/// <summary>
		/// Packs cells into lines of twelve twelfths and shares each line's free space among its
		/// default-width cells. For example, a fixed width 5 followed by two default-width cells
		/// leaves 7 to share: 7/2 is 3 remainder 1, so the first default cell gets 4 and the second
		/// gets 3.
		/// </summary>
		internal void PropagateDefaults(int columns)
		{
			CleanDefaults();
			while (Cells.Count < columns)
			{
				Cells.Add(new ResponsiveCellValues());
			}
			for (int cell = 0, next = 0; cell < columns; cell = next)
			{
				// used reserves at least one twelfth for each default-width cell so it can be
				// given a width of at least 1, while widthWithoutDefault tracks what is left after
				// offsets and fixed widths.
				uint used = 0, columnsWithoutWidth = 0, widthWithoutDefault = 12;
				while (next < columns && used < 12)
				{
					uint offset = Cells[next].OffsetTwelves;
					if (Cells[next].WidthIsDefault)
					{
						// A cell that does not fit ends the current line and starts the next
						// iteration.
						if (used + offset + 1 > 12)
						{
							break;
						}
						++columnsWithoutWidth;
						used += offset + 1;
						widthWithoutDefault -= offset;
					}
					else
					{
						uint width = Cells[next].WidthTwelves;
						if (used + offset + width > 12)
						{
							break;
						}
						used += offset + width;
						widthWithoutDefault -= offset + width;
					}
					++next;
				}
				// widthWithoutDefault is at least columnsWithoutWidth here, because used counted
				// one per default cell without passing 12, so the subtraction cannot underflow.
				if (columnsWithoutWidth > 0)
				{
					uint defaultWidthTwelves = widthWithoutDefault / columnsWithoutWidth;
					// The leftover twelfths go one each to the earliest default-width cells on the
					// line.
					uint remainder = (widthWithoutDefault - (columnsWithoutWidth * defaultWidthTwelves));
					for (int j = cell; j < next; ++j)
					{
						if (Cells[j].WidthIsDefault)
						{
							uint width = defaultWidthTwelves;
							if (remainder > 0)
							{
								++width;
								--remainder;
							}
							Cells[j].WidthTwelves = width;
						}
					}
				}
				// Only a fixed cell whose offset plus width exceeds 12 can fail to fit on an empty
				// line. Skipping it stops the outer loop from repeating the same cell forever.
				if (cell == next)
				{
					++next;
				}
			}
			NumerateMove();
		}

		/// <summary>
		/// Resets only the defaulted fields to their constants; explicit values are untouched.
		/// </summary>
		internal void CleanDefaults()
		{
			foreach (ResponsiveCellValues cell in Cells)
			{
				cell.CleanDefaults();
			}
		}

		/// <summary>
		/// True for an empty row as well.
		/// </summary>
		internal bool IsDefault
		{
			get
			{
				return Cells.All((p) => p.IsDefault);
			}
		}

		/// <summary>
		/// Shrinks the row to what must be stored: move positions that merely continue the order
		/// become default again, and trailing cells with nothing explicit are removed.
		/// </summary>
		internal void RemoveDefaults()
		{
			// Fix move default cells
			if (!MoveIsDefault)
			{
				// Renumbers to 1..n first so the positions can be compared with a simple
				// countdown.
				NormalizeMove();
				var cells = new List<ResponsiveCellValues>(Cells);
				cells.Reverse();
				// Walking from the last cell, each cell whose position equals the highest
				// unclaimed position is marked default and the target drops by one. The walk stops
				// when the target reaches 1.
				int last = cells.Count;
				foreach (var cell in cells)
				{
					if (last == 1)
					{
						break;
					}
					if (cell.MovePosition == last)
					{
						// The last position can be defaulted
						cell.MoveIsDefault = true;
						--last;
					}
				}
			}
			// Remove default cells
			for (int i = Cells.Count - 1; i >= 0 && Cells[i].IsDefault; --i)
			{
				// Removal stops at the first cell from the end that has any explicit setting;
				// default cells before it are kept so indices stay aligned.
				Cells.RemoveAt(i);
			}
		}

		/// <summary>
		/// Makes every cell's position explicit or numbered, then replaces the positions with 1..n
		/// while keeping their relative order.
		/// </summary>
		private void NormalizeMove()
		{
			NumerateMove();
			var cells = new List<ResponsiveCellValues>(Cells);
			// A copy of the list is sorted so the cells' order in Cells is not changed, only their
			// MovePosition values.
			cells.Sort((x, y) => (x.MovePosition - y.MovePosition));
			int count = 1;
			foreach (var cell in cells)
			{
				cell.MovePosition = count++;
			}
		}

		/// <summary>
		/// Reports whether the first cellsCount cells all have a nonzero position, and returns
		/// false when the row has fewer cells than that.
		/// </summary>
		public bool IsNumberedMove(int cellsCount)
		{
			if (cellsCount > Cells.Count)
			{
				return false;
			}
			for (int i = 0; i < cellsCount; ++i)
			{
				if (Cells[i].MovePosition == 0)
				{
					return false;
				}
			}
			return true;
		}

		public void NumerateMove()
		{
			NumerateMove(Cells);
		}

		/// <summary>
		/// Ensures every cell has a nonzero move position.
		/// </summary>
		public static void NumerateMove(List<ResponsiveCellValues> cells)
		{
			if (cells.Count == 0)
			{
				return;
			}
			bool moveIsDefault = cells.All(v => v.MoveIsDefault);
			// If all positions are default and already numbered, nothing changes.
			if (moveIsDefault == true && cells[0].MovePosition != 0)
			{
				// doesn't need move.
				return;
			}
			int count = 0;
			if (moveIsDefault)
			{
				foreach (var cell in (cells))
				{
					cell.MovePosition = ++count;
				}
			}
			else
			{
				// Finds the highest position in use, including the positions of defaulted cells,
				// so new numbers do not collide with it.
				foreach (var cell in (cells))
				{
					if (cell.MovePosition > count)
					{
						count = cell.MovePosition;
					}
				}
				// Defaulted cells become explicit and are appended after the highest position in
				// list order. For example, with positions 2, default and 1, the default cell gets
				// 3.
				foreach (var cell in (cells))
				{
					if (cell.MoveIsDefault)
					{
						cell.MoveIsDefault = false;
						cell.MovePosition = ++count;
					}
				}
			}
		}

		/// <summary>
		/// True when no cell has an explicit position, including when the row is empty.
		/// </summary>
		public bool MoveIsDefault
		{
			get
			{
				return Cells.All(v => v.MoveIsDefault);
			}
		}

		/// <summary>
		/// Only the flags are set; the stored values stay until CleanDefaults or a propagation
		/// overwrites them.
		/// </summary>
		public void SetDefault()
		{
			foreach (var cell in m_Cells)
			{
				cell.SetDefault();
			}
		}

		/// <summary>
		/// Deep copy: each cell is cloned, so editing the copy does not affect this row.
		/// </summary>
		public ResponsiveRowsValues Clone()
		{
			ResponsiveRowsValues newResponsiveRowsValues = new ResponsiveRowsValues();
			foreach (ResponsiveCellValues cell in m_Cells)
			{
				newResponsiveRowsValues.Cells.Add(cell.Clone());
			}
			return newResponsiveRowsValues;
		}

		/// <summary>
		/// Rows are equal when their cells are equal in the same order; cell equality ignores the
		/// IsDefault flags.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
			{
				return true;
			}
			ResponsiveRowsValues otherRow = obj as ResponsiveRowsValues;
			if (otherRow == null)
			{
				return false;
			}
			return Cells.SequenceEqual(otherRow.Cells);
		}

		/// <summary>
		/// XOR does not depend on order, so rows with the same cells in a different order hash
		/// alike, but equal rows always hash the same.
		/// </summary>
		public override int GetHashCode()
		{
			return Cells.Aggregate(0, (hash, val) => hash ^ val.GetHashCode());
		}

		/// <summary>
		/// With explicit positions, the new cell takes display position index + 1 and every later
		/// position moves up by one. For example, 1,2,3 with an insert at 1 becomes 1,2,3,4 with
		/// the new cell at 2.
		/// </summary>
		internal void InsertCell(int index)
		{
			// Check if move numbers are sequential
			bool update = !MoveIsDefault;
			if (update)
			{
				NormalizeMove();
			}
			// Insert new cell
			Cells.Insert(index, new ResponsiveCellValues());
			if (update)
			{
				// Update move numbers
				foreach (var cell in Cells)
				{
					// The new cell still has position 0 here, so it is not shifted by this loop.
					if (cell.MovePosition > index)
					{
						++cell.MovePosition;
					}
				}
				Cells[index].MovePosition = index + 1;
				Cells[index].MoveIsDefault = false;
			}
		}

		/// <summary>
		/// The other cells' move positions are left as they are, so gaps can remain until
		/// NormalizeMove runs.
		/// </summary>
		internal void DeleteCell(int index)
		{
			Cells.RemoveAt(index);
		}

		/// <summary>
		/// Moves the cell so it lands before the cell that was at newIndex; a newIndex equal to
		/// Count moves it to the end. For example, with A,B,C, moving 0 to 2 gives B,A,C.
		/// </summary>
		internal void MoveCell(int oldIndex, int newIndex)
		{
			if (oldIndex < Cells.Count && newIndex <= Cells.Count)
			{
				ResponsiveCellValues cell = Cells[oldIndex];
				Cells.RemoveAt(oldIndex);
				if (newIndex > oldIndex)
				{
					// If original index is smaller will insert at desired position
					// in case of move forward when the item is removed from the array the new position didn't change
					// For that reason is we subtract 1 to the new position physical array the item will be in the right place.
					--newIndex;
				}
				Cells.Insert(newIndex, cell);
			}
		}

		private readonly List<ResponsiveCellValues> m_Cells = new List<ResponsiveCellValues>();
	}

	/// <summary>
	/// Settings for one cell. Each value is meaningful only together with its IsDefault flag, which
	/// decides whether it is serialized.
	/// </summary>
	public class ResponsiveCellValues
	{
		public bool WidthIsDefault   = true;
		public uint WidthPercentage  = 100;

		public bool LabelWidthIsDefault  = true;
		public uint LabelWidthPercentage = LABEL_WIDTH_DEFAULT;

		public bool OffsetIsDefault   = true;
		public uint OffsetPercentage  = 0;

		public bool MoveIsDefault  = true;
		public int  MovePosition   = 0;

		public bool VisibleIsDefault  = true;
		public bool Visible           = true;

		const uint WIDTH_DEFAULT = 100;
		internal const uint LABEL_WIDTH_DEFAULT_XS = 100;
		internal const uint LABEL_WIDTH_DEFAULT = 25;
		const uint OFFSET_DEFAULT = 0;
		internal const int MOVE_DEFAULT = 0;
		const bool VISIBLE_DEFAULT = true;

		/// <summary>
		/// Converts a percentage to twelfths with Math.Round's default to-even midpoint rule, then
		/// clamps it. For example, 33% is 3.96 and becomes 4, and 0% becomes 1 when the minimum is
		/// 1.
		/// </summary>
		internal static uint GetTwelves(uint percentage, uint min, uint max)
		{
			uint twelves = (uint)Math.Round(percentage * 12.0 / 100.0);
			return (uint)Math.Max(min, Math.Min(max, twelves));
		}

		/// <summary>
		/// Inverse of GetTwelves. For example, 9 twelfths becomes 75% and 5 twelfths becomes 42%,
		/// which converts back to 5.
		/// </summary>
		private static uint GetPercentageFromTwelves(uint twelves)
		{
			uint percentage = (uint)Math.Round(twelves * 100.0 / 12.0);
			return (uint)Math.Max(0, Math.Min(100, percentage));
		}

		public uint WidthTwelves
		{
			get
			{
				return GetTwelves(WidthPercentage, 1, 12);
			}
			// Does not clear WidthIsDefault, so widths computed by the row layout stay out of the
			// serialized form.
			set
			{
				WidthPercentage = GetPercentageFromTwelves(value);
			}
		}

		public uint LabelWidthTwelves
		{
			get
			{
				return GetTwelves(LabelWidthPercentage, 1, 12);
			}
		}

		public uint OffsetTwelves
		{
			get
			{
				return GetTwelves(OffsetPercentage, 0, 11);
			}
		}

		/// <summary>
		/// Copies only the defaulted settings and keeps the flags, so inherited values remain
		/// marked as default.
		/// </summary>
		internal void PropagateDefaults(ResponsiveCellValues last)
		{
			if (WidthIsDefault)
			{
				WidthPercentage = last.WidthPercentage;
			}
			if (LabelWidthIsDefault)
			{
				LabelWidthPercentage = last.LabelWidthPercentage;
			}
			if (OffsetIsDefault)
			{
				OffsetPercentage = last.OffsetPercentage;
			}
			if (MoveIsDefault)
			{
				MovePosition = last.MovePosition;
			}
			if (VisibleIsDefault)
			{
				Visible = last.Visible;
			}
		}

		/// <summary>
		/// Resets the defaulted settings to the class constants and leaves the flags as they are.
		/// </summary>
		internal void CleanDefaults()
		{
			if (WidthIsDefault)
			{
				WidthPercentage = WIDTH_DEFAULT;
			}
			if (LabelWidthIsDefault)
			{
				LabelWidthPercentage = LABEL_WIDTH_DEFAULT;
			}
			if (OffsetIsDefault)
			{
				OffsetPercentage = OFFSET_DEFAULT;
			}
			if (MoveIsDefault)
			{
				MovePosition = MOVE_DEFAULT;
			}
			if (VisibleIsDefault)
			{
				Visible = VISIBLE_DEFAULT;
			}
		}

		internal bool IsDefault
		{
			get
			{
				return WidthIsDefault && LabelWidthIsDefault && OffsetIsDefault && MoveIsDefault && VisibleIsDefault;
			}
		}

		/// <summary>
		/// Sets only the flags, so the current values remain visible until they are recomputed.
		/// </summary>
		public void SetDefault()
		{
			WidthIsDefault = true;
			LabelWidthIsDefault = true;
			OffsetIsDefault = true;
			MoveIsDefault = true;
			VisibleIsDefault = true;
		}

		public ResponsiveCellValues Clone()
		{
			return new ResponsiveCellValues()
			{
				WidthPercentage = WidthPercentage,
				WidthIsDefault = WidthIsDefault,
				LabelWidthPercentage = LabelWidthPercentage,
				LabelWidthIsDefault = LabelWidthIsDefault,
				OffsetPercentage = OffsetPercentage,
				OffsetIsDefault = OffsetIsDefault,
				MovePosition = MovePosition,
				MoveIsDefault = MoveIsDefault,
				Visible = Visible,
				VisibleIsDefault = VisibleIsDefault
			};
		}

		/// <summary>
		/// Compares values only; two cells that differ only in their IsDefault flags are equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
			{
				return true;
			}
			ResponsiveCellValues otherCell = obj as ResponsiveCellValues;
			if (otherCell == null)
			{
				return false;
			}
			return  WidthPercentage == otherCell.WidthPercentage &&
					LabelWidthPercentage == otherCell.LabelWidthPercentage &&
					OffsetPercentage == otherCell.OffsetPercentage &&
					MovePosition == otherCell.MovePosition &&
					Visible == otherCell.Visible;
		}

		public override int GetHashCode()
		{
			return WidthPercentage.GetHashCode() ^ LabelWidthPercentage.GetHashCode() ^ OffsetPercentage.GetHashCode() ^ MovePosition.GetHashCode() ^ Visible.GetHashCode();
		}
	}

	/// <summary>
	/// Converts ResponsiveSizes to and from a JSON array of scale objects. Each object has a scale
	/// abbreviation, an optional label width, and optional rows, each row being an array of cell
	/// objects that hold only their explicit members.
	/// </summary>
	public class ResponsiveSizesConverter : TypeConverter
	{
		private const string EXTRA_SMALL = "xs";
		private const string SMALL = "sm";
		private const string MEDIUM = "md";
		private const string LARGE = "lg";
		private const string SCALE = "scale";
		private const string ROWS = "rows";
		private const string WIDTH = "width";
		private const string LABEL_WIDTH = "label";
		private const string OFFSET = "offset";
		private const string MOVE = "move";
		private const string VISIBLE = "visible";

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}

		public static string ScaleToAbbreviation(ResponsiveScale scale)
		{
			switch (scale)
			{
				case ResponsiveScale.ExtraSmall:
					return EXTRA_SMALL;
				case ResponsiveScale.Small:
					return SMALL;
				case ResponsiveScale.Medium:
					return MEDIUM;
				case ResponsiveScale.Large:
					return LARGE;
				default:
					return String.Empty;
			}
		}

		/// <summary>
		/// A missing or unknown abbreviation is read as Large.
		/// </summary>
		private static ResponsiveScale ScaleFromAbbreviation(string scale)
		{
			switch (scale)
			{
				case EXTRA_SMALL:
					return ResponsiveScale.ExtraSmall;
				case SMALL:
					return ResponsiveScale.Small;
				case MEDIUM:
					return ResponsiveScale.Medium;
				case LARGE:
					return ResponsiveScale.Large;
				default:
					return ResponsiveScale.Large;
			}
		}

		/// <summary>
		/// Writes the sizes as they are, without removing defaults; the TypeConverter override does
		/// that step first.
		/// </summary>
		public static string ConvertTo(ResponsiveSizes sizes)
		{
			StringBuilder builder = new StringBuilder();
			using (TextWriter writer = new StringWriter(builder))
			using (JsonTextWriter jsonWriter = new JsonTextWriter(writer))
			{
				jsonWriter.WriteStartArray();
				foreach (var scaleValues in sizes.Values)
				{
					jsonWriter.WriteStartObject();
					{
						jsonWriter.WriteMember(SCALE);
						jsonWriter.WriteString(ScaleToAbbreviation(scaleValues.Scale));

						// An absent member means default, and the reader relies on this when it
						// rebuilds the flags.
						if (!scaleValues.DefaultLabelWidthIsDefault)
						{
							jsonWriter.WriteMember(LABEL_WIDTH);
							jsonWriter.WriteNumber(scaleValues.DefaultLabelWidthPercentage);
						}

						// If any row has an explicit setting, all rows are written, including
						// all-default ones, so row indices are kept.
						if (!scaleValues.Rows.All((p) => p.IsDefault)) // Discard if all is default
						{
							jsonWriter.WriteMember(ROWS);
							jsonWriter.WriteStartArray();
							foreach (var row in scaleValues.Rows)
							{
								jsonWriter.WriteStartArray();
								foreach (var cell in row.Cells)
								{									
									jsonWriter.WriteStartObject();
									{										
										if (!cell.WidthIsDefault)
										{
											jsonWriter.WriteMember(WIDTH);
											jsonWriter.WriteNumber(cell.WidthPercentage);
										}
										if (!cell.LabelWidthIsDefault)
										{
											jsonWriter.WriteMember(LABEL_WIDTH);
											jsonWriter.WriteNumber(cell.LabelWidthPercentage);
										}
										if (!cell.OffsetIsDefault)
										{
											jsonWriter.WriteMember(OFFSET);
											jsonWriter.WriteNumber(cell.OffsetPercentage);
										}
										if (!cell.MoveIsDefault)
										{
											jsonWriter.WriteMember(MOVE);
											jsonWriter.WriteNumber(cell.MovePosition);
										}
										if (!cell.VisibleIsDefault)
										{
											jsonWriter.WriteMember(VISIBLE);
											jsonWriter.WriteBoolean(cell.Visible);
										}
									}
									jsonWriter.WriteEndObject();
								}
								jsonWriter.WriteEndArray();
							}
							jsonWriter.WriteEndArray();
						}
					}
					jsonWriter.WriteEndObject();
				}
				jsonWriter.WriteEndArray();
			}
			return builder.ToString();
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is ResponsiveSizes)
			{
				ResponsiveSizes sizes = value as ResponsiveSizes;
				// This changes the passed object itself, not a copy.
				sizes.RemoveDefaults(); // Fix and remove unnecessary defaults
				return ConvertTo(sizes);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Returns an empty ResponsiveSizes for an empty string or a non-array JSON value.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			ResponsiveSizes sizes = new ResponsiveSizes();

			var valueType = value.GetType();
			if (valueType == typeof(string) && !string.IsNullOrEmpty((string)value))
			{
				try
				{
					using (TextReader reader = new StringReader((string)value))
					using (JsonTextReader jsonReader = new JsonTextReader(reader))
					{
						// Any member that is missing or has the wrong JSON type sets its IsDefault
						// flag instead of failing.
						JsonArray jsonSizes = JsonConvert.Import(jsonReader) as JsonArray;
						if (jsonSizes != null)
						{
							foreach (JsonObject jsonScaleObject in jsonSizes)
							{
								ResponsiveScaleValues scale = new ResponsiveScaleValues();

								scale.Scale = ScaleFromAbbreviation((string)jsonScaleObject[SCALE]);
								var jsonLabel = jsonScaleObject[LABEL_WIDTH];
								// The flag is assigned inside the condition: it becomes true when
								// the member is not a number, and the value is read only
								// otherwise.
								if (!(scale.DefaultLabelWidthIsDefault = !(jsonLabel is JsonNumber)))
								{
									scale.DefaultLabelWidthPercentage = (uint)((JsonNumber)jsonLabel).ToInt32();
								}

								JsonArray jsonRows = jsonScaleObject[ROWS] as JsonArray;
								if (jsonRows != null)
								{
									foreach (JsonArray jsonRowArray in jsonRows)
									{
										ResponsiveRowsValues row = new ResponsiveRowsValues();
										foreach (JsonObject jsonCellObject in jsonRowArray)
										{
											ResponsiveCellValues cell = new ResponsiveCellValues();

											var jsonWidth = jsonCellObject[WIDTH];
											if (!(cell.WidthIsDefault = !(jsonWidth is JsonNumber)))
											{
												cell.WidthPercentage = (uint)((JsonNumber)jsonWidth).ToInt32();
											}

											var jsonLabelWidth = jsonCellObject[LABEL_WIDTH];
											if (!(cell.LabelWidthIsDefault = !(jsonLabelWidth is JsonNumber)))
											{
												cell.LabelWidthPercentage = (uint)((JsonNumber)jsonLabelWidth).ToInt32();
											}

											var jsonOffset = jsonCellObject[OFFSET];
											if (!(cell.OffsetIsDefault = !(jsonOffset is JsonNumber)))
											{
												cell.OffsetPercentage = (uint)((JsonNumber)jsonOffset).ToInt32();
											}

											var jsonMove = jsonCellObject[MOVE];
											if (!(cell.MoveIsDefault = !(jsonMove is JsonNumber)))
											{
												cell.MovePosition = ((JsonNumber)jsonMove).ToInt32();
											}

											var jsonVisible = jsonCellObject[VISIBLE];
											// Visible is read as a System.Boolean, the type the
											// reader produces for JSON true and false.
											if (!(cell.VisibleIsDefault = !(jsonVisible is Boolean)))
											{
												cell.Visible = (Boolean)jsonVisible;
											}

											row.Cells.Add(cell);
										}
										scale.Rows.Add(row);
									}
								}
								sizes.Values.Add(scale);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// The error is logged and sizes is still returned with the scales completed
					// before the failure; a scale that was partly read is dropped, because it is
					// added only once it is complete.
					ExceptionManager.LogException(ex);
				}
			}
			return sizes;
		}

	}
}
