/*
 * Keeps a sparse grid of cell layouts addressed by row and column, with string state per row and
 * per column and a tag per row, plus a JSON-mapped data definition. Matrix counts grow as cells
 * are set. Fill places a block after the occupied cells of its starting row, and DuplicateRow and
 * DuplicateCol shift content down or right by one so a row or column appears twice. DataDefinition
 * starts with empty lists and new filter and break-by objects, and looks up attributes and
 * variables by name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using XmlSchemaTypeAttribute = System.Xml.Serialization.XmlTypeAttribute;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Newtonsoft.Json;
using Jalnora.Elderen.Common.Parts.Layout;
using System.Web;

namespace Jalnora.Generators.Metadata.WWSD
{
	#region utility class
	class Matrix
	{
		Dictionary<string, WWCellLayout> table = new Dictionary<string, WWCellLayout>();
		Dictionary<int, string> cellHeight = new Dictionary<int, string>();
		Dictionary<int, string> cellWidth = new Dictionary<int, string>();
		Dictionary<int, RowTag> cellTag = new Dictionary<int, RowTag>();

		public int ColsCount { get; private set; }
		public int RowsCount { get; private set; }

		public Matrix()
		{
		}

		public void Set(int r, int c, WWCellLayout o)
		{
			string key = GetKey(r, c);
			table[key] = o;
			// Counts are the highest index plus one and never shrink, so setting (4,2) on an empty
			// matrix gives 5 rows and 3 columns even with other cells unset.
			ColsCount = Math.Max(ColsCount, c + 1);
			RowsCount = Math.Max(RowsCount, r + 1);
		}
		public WWCellLayout Get(int r, int c)
		{
			string key = GetKey(r, c);
			if (table.ContainsKey(key))
				return table[key];
			return null;
		}
		public void Fill(int r, int c, int rows, int cols, WWCellLayout o)
		{
			int firstEmptyCol;
			// Only row r is scanned: with (r,2) and (r,3) set and c=2, the block starts at column
			// 4, even if lower rows in that column are already filled.
			for (firstEmptyCol = c; this.Get(r, firstEmptyCol) != null; firstEmptyCol++) ;

			for (int i = r; i < r + rows; i++)
				for (int j = firstEmptyCol; j < firstEmptyCol + cols; j++)
					this.Set(i, j, o);
		}
		public void DuplicateRow(int newRow)
		{
			// Walking from the bottom copies each row before it is overwritten; afterwards rows
			// newRow and newRow+1 hold the same content.
			for (int r = RowsCount - 1; r >= newRow; r--)
			{
				SetRowState(r + 1, GetRowState(r));
				// GetRowTag creates missing tags, so both rows end up with their own tag objects
				// and only the height is copied.
				GetRowTag(r + 1).Set(GetRowTag(r));
				for (int c = 0; c < ColsCount; c++)
					Set(r + 1, c, Get(r, c));
			}
		}
		public void DuplicateCol(int newCol)
		{

			// Same bottom-up shift as DuplicateRow, moving column state but leaving row state and
			// tags alone.
			for (int c = ColsCount - 1; c >= newCol; c--)
			{
				SetColumnState(c + 1, GetColumnState(c));
				for (int r = 0; r < RowsCount; r++)
					Set(r, c + 1, Get(r, c));
			}

		}

		public void SetColumnState(int c, string info)
		{
			cellWidth[c] = info;
		}

		public void SetRowState(int r, string info)
		{
			cellHeight[r] = info;
		}

		public string GetColumnState(int c)
		{
			if (cellWidth.ContainsKey(c))
				return cellWidth[c];
			return null;
		}

		public string GetRowState(int r)
		{
			if (cellHeight.ContainsKey(r))
				return cellHeight[r];
			return null;
		}

		/// <summary>
		/// Tags are created on first request, so this never returns null.
		/// </summary>
		public RowTag GetRowTag(int r)
		{
			if (!cellTag.ContainsKey(r))
				cellTag[r] = new RowTag();
			return cellTag[r];
		}

		string GetKey(int a, int b)
		{
			// Both indices are zero-padded to five digits, so (3,12) becomes "00003,00012".
			return a.ToString().PadLeft(5, '0') + "," + b.ToString().PadLeft(5, '0');
		}
	}

	class RowTag
	{
		public string RowHeight { get; set; }

		public RowTag()
		{
			RowHeight = "";
		}

		public void Set(RowTag info)
		{
			RowHeight = info.RowHeight;
		}
	}

	#endregion
	
	[JsonObject]
	public class DataDefinition
	{
		public WWattribute GetAttribute(string name)
		{
			// Matches on a dot-prefixed suffix and returns the first hit, or null when none match.
			return Attribute.Find(att => att.Attribute.EndsWith("." + name));
		}

		public WWvariable GetVariable(string name)
		{
			// The name is converted by Utils.VariableToName before comparing; null when nothing
			// matches.
			return Variable.Find(var => var.Name == Utils.VariableToName(name));
		}

		[JsonProperty(PropertyName = "@DataProvider")]
		public string DataProvider { get; set; }

		[JsonProperty(PropertyName = "@bc")]
		public string Bc { get; set; }

		[JsonProperty(PropertyName = "@isCollection")]
		public bool IsCollection { get; set; }

		[JsonProperty(PropertyName = "@onlyDefinition")]
		public bool OnlyDefinition { get; set; }

		[JsonProperty(PropertyName = "@CacheEnabled")]
		public bool CacheEnabled { get; set; }

		[JsonConverter(typeof(CollectionNormalizer<WWattribute>))]
		[JsonProperty(PropertyName = "attribute")]
		public List<WWattribute> Attribute { get; set; }

		[JsonProperty(PropertyName = "variable")]
		[JsonConverter(typeof(CollectionNormalizer<WWvariable>))]
		public List<WWvariable> Variable { get; set; }

		[JsonProperty(PropertyName = "orders")]
		[JsonConverter(typeof(CollectionNormalizer<WWOrder>))]
		public List<WWOrder> Orders { get; set; }

		[JsonProperty(PropertyName = "filter")]
		public WWFilter Filter { get; set; }

		[JsonProperty(PropertyName = "breakBy")]
		public WWBreakBy BreakBy { get; set; }

		/// <summary>
		/// Newtonsoft builds the object through this constructor, so lists and objects stay
		/// non-null when the JSON omits them.
		/// </summary>
		public DataDefinition()
		{
			IsCollection = false;
			OnlyDefinition = false;
			CacheEnabled = false;
			Attribute = new List<WWattribute>();
			Variable = new List<WWvariable>();
			Orders = new List<WWOrder>();
			Filter = new WWFilter();
			BreakBy = new WWBreakBy();
		}
	}
}
