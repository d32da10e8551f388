/*
 * Builds control ids, CSS class names and CSS grid track templates for generated panel metadata.
 * Helpers joins a page's metadata name, component name, normalized layout type and control name
 * with separator strings looked up by key. CssGridCellSize values parsed from strings become
 * CssGridSize entries through FromSize, and CssGridLayout keeps those entries in its Rows and
 * Columns lists. Reading CssRows or CssColumns totals all entries of one list, then asks each
 * entry for its track string. Row entries may also wrap that string according to AutoGrow and
 * CollapseWhenInvisible.
 */
using btFy13pd5uf4WC4h18;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace Jalnora.Generators.Metadata.WWSD
{
	/// <summary>
	/// BuildCssClass ends with exactly the string BuildCotnrolId returns for the same arguments,
	/// after its own prefix, the metadata name and the layout suffix.
	/// </summary>
	public class Helpers
	{

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildCotnrolId(IPanelModel page, string controlName, string pfx)
        {
            return BuildId(page, controlName, pfx);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildCssClass(IPanelModel page, string controlName, string pfx)
        {
            return kgbOBx7BanbFa22Hp9.ol99ukmDA(3086) + page.MetadataName + BuildLayoutSuffix(page) + BuildId(page, controlName, pfx);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildId(IPanelModel page, string controlName, string prefix)
        {
            // A null LayoutType throws here. An empty layout type gets no separator, so the id has
            // no empty segment for it.
            var layoutType = page.State.LayoutType.Trim().ToLower();
            layoutType = layoutType.Replace(kgbOBx7BanbFa22Hp9.ol99ukmDA(1010), "");
            if (layoutType.Length > 0)
            {
                layoutType = layoutType + kgbOBx7BanbFa22Hp9.ol99ukmDA(296);
            }
            // Order: prefix, metadata name, separator, component name, separator, layout type with
            // its separator when present, then the control name after its replacement.
            return  prefix + page.MetadataName + kgbOBx7BanbFa22Hp9.ol99ukmDA(296) + page.ComponentName + kgbOBx7BanbFa22Hp9.ol99ukmDA(296) + layoutType + controlName.Replace(kgbOBx7BanbFa22Hp9.ol99ukmDA(2424), kgbOBx7BanbFa22Hp9.ol99ukmDA(3094));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildLayoutSuffix(IPanelModel page)
        {
            // A null or empty name adds nothing. Otherwise the name is wrapped in the separator on
            // both sides, and the string that BuildId strips from the layout type is replaced by
            // that separator.
            if (string.IsNullOrEmpty(page.State.LayoutName)) {
                return "";
            } else  {
                return kgbOBx7BanbFa22Hp9.ol99ukmDA(296) + page.State.LayoutName.Replace(kgbOBx7BanbFa22Hp9.ol99ukmDA(1010), kgbOBx7BanbFa22Hp9.ol99ukmDA(296)) + kgbOBx7BanbFa22Hp9.ol99ukmDA(296) ;
            }
        }

    }
	/// <summary>
	/// CssRows and CssColumns are computed again on each read, so changes to Rows or Columns show
	/// up immediately.
	/// </summary>
	[JsonObject]
	public class CssGridLayout
	{
		public enum Type {
			Columns,
			Rows
		}
        public List<CssGridSize> Rows {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set; 
        }

        public List<CssGridSize> Columns {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set; 
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CssGridLayout () 
		{
            // Both lists start empty, so BuildTemplate can iterate them; an empty list yields an
            // empty template.
            Rows = new List<CssGridSize> ();
            Columns = new List<CssGridSize> ();
		}


        public string CssRows {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.BuildTemplate (Rows, Type.Rows); 
            }
        }

        public string CssColumns {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.BuildTemplate (Columns, Type.Columns); 
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildTemplate (List<CssGridSize> items, Type type)
        {
            decimal maxAbsolute = 0;
            decimal maxRelative = 0;

            foreach (var r in items) {
                // These totals feed every entry's sizing. A non-empty Absolute that is not an
                // invariant-culture decimal throws FormatException before any output is built.
                maxAbsolute += string.IsNullOrEmpty (r.Absolute) ? 0 : decimal.Parse (r.Absolute, CultureInfo.InvariantCulture);
                maxRelative += r.Relative;
            }

            var s = "";
            foreach (var r in items) {
                // The separator follows every track, the last one included.
                s += r.ToSizeString (maxAbsolute, maxRelative, type) + kgbOBx7BanbFa22Hp9.ol99ukmDA(1010);
            }

            return s;
        }
	}

	[JsonObject]
	public class CssGridSize
	{
        private string platform;

        public const string ContentSize = "max-content";

        public decimal Relative { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public string Absolute { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public bool AutoGrow { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public CssSizeType SizeType { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set; 
        }

        public bool CollapseWhenInvisible { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public bool IsLabel { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }


		[MethodImpl(MethodImplOptions.NoInlining)]
		public CssGridSize() 
		{
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CssGridSize (double relative, string absolute)
        {
            Relative = 0;
            Absolute = absolute;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CssGridSize FromSize (CssGridCellSize s, string platform)
        {
            // Absolute is written with the invariant culture, so GetBaseSize and BuildTemplate
            // parse it back the same way. A zero cell gives "0", which still counts as a non-empty
            // absolute size.
            var r = new CssGridSize {
                Relative = s.Relative,
                Absolute = Convert.ToString (s.Absolute, CultureInfo.InvariantCulture),
                CollapseWhenInvisible = s.Collapsible,
                AutoGrow = s.AutoGrow
            }; 
            r.Platform = platform;
            r.IsLabel = s.IsLabel;

            return r;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string ToSizeString (decimal maxAbsolute, decimal maxRelative, CssGridLayout.Type type)
        {
            decimal absoluteSize;
            var relativeSize = GetBaseSize(maxAbsolute, maxRelative, out absoluteSize);

            // Percentages from the Relative branch of GetBaseSize end with this suffix, so
            // proportional tracks return here unwrapped.
            if (relativeSize.EndsWith (kgbOBx7BanbFa22Hp9.ol99ukmDA(3104)))
                return relativeSize;
            
            // Only rows react to the flags; columns return the base size. absoluteSize is positive
            // when a positive Absolute was parsed, or for a label whose Relative is positive.
            if (type == CssGridLayout.Type.Rows) {
                if (AutoGrow && CollapseWhenInvisible) {
                    return kgbOBx7BanbFa22Hp9.ol99ukmDA(1920);
                } else if (AutoGrow) {
                    // With a positive absoluteSize, the base size is formatted together with the
                    // fallback string; otherwise only the fallback is returned.
                    return  (absoluteSize > 0 ? string.Format (kgbOBx7BanbFa22Hp9.ol99ukmDA(3138), relativeSize, kgbOBx7BanbFa22Hp9.ol99ukmDA(3112)) : kgbOBx7BanbFa22Hp9.ol99ukmDA(3112)); 
                } else if (CollapseWhenInvisible) {
                    return string.Format (
                        kgbOBx7BanbFa22Hp9.ol99ukmDA(3172),
                        absoluteSize > 0 ? relativeSize : kgbOBx7BanbFa22Hp9.ol99ukmDA(3112)
                    );
                }
            }

            return relativeSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetBaseSize(decimal maxAbsolute, decimal maxRelative, out decimal size)
        {
            // size stays Relative unless the Absolute branch parses a value.
            size = Relative;
            // IsLabel outranks both Relative and Absolute.
            if (IsLabel)
            {
                return kgbOBx7BanbFa22Hp9.ol99ukmDA(3112); 
            }
            string result;
            if (Relative > 0)
            {
                // The entry's share of the relative total, rounded to a whole number with banker's
                // rounding. Relatives 1, 1 and 2 give 2/4*100 = 50 for the last entry; a Relative
                // of 1 in a total of 8 gives 12.5, which rounds to 12.
                result = System.Convert.ToString(Math.Round(Relative / maxRelative * 100, 0), CultureInfo.InvariantCulture) + kgbOBx7BanbFa22Hp9.ol99ukmDA(3104);
            }
            else if (!string.IsNullOrEmpty(Absolute))
            {
                result = Absolute + kgbOBx7BanbFa22Hp9.ol99ukmDA(1720);
                size = decimal.Parse(Absolute, CultureInfo.InvariantCulture);
            }
            else
            {
                // With no positive Relative and no Absolute, the result is the same fallback that
                // labels use.
                result = kgbOBx7BanbFa22Hp9.ol99ukmDA(3112);
            }

            return result;
        }

        private string Platform {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get {
                return platform; 
            }
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set {
                this.platform = value; 
            }
        }
	}

	/// <summary>
	/// Raw cell size. FromSize copies its Relative, Absolute, AutoGrow, Collapsible and IsLabel
	/// into a CssGridSize.
	/// </summary>
	[JsonObject]
	public class CssGridCellSize
	{
		public decimal Absolute { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;  
        }

		public decimal Relative {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;  
        }

		public int Priority { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;  
        }

        public bool AutoGrow { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public bool Collapsible {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public bool IsLabel { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CssGridCellSize (decimal aboluteSize, decimal relativeSize, int prio, bool collapsible)
		{
			Absolute = System.Convert.ToDecimal(aboluteSize);
			Relative = System.Convert.ToDecimal(relativeSize);
			Priority = prio;
			Collapsible = collapsible;
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CssGridCellSize FromString (string value)
        {
            // A value with neither suffix stays all zero; FromSize then turns it into Absolute
            // "0", and GetBaseSize renders that as a zero absolute size.
            var r = new CssGridCellSize (0, 0, 0, false); 
            // A null value throws here. Convert.ToDecimal(string) parses with the current culture.
            // The first branch drops the last character and the second drops the last three.
            if (value.EndsWith (kgbOBx7BanbFa22Hp9.ol99ukmDA(3080))) {
                r.Relative = System.Convert.ToDecimal (value.Substring (0, value.Length - 1));
            } else if (value.EndsWith (kgbOBx7BanbFa22Hp9.ol99ukmDA(954))) {
                r.Absolute = System.Convert.ToDecimal (value.Substring (0, value.Length - 3));
            }
            return r; 
        }

	}
}
