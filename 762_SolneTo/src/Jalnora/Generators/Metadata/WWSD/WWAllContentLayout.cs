/*
 * Holds the layout settings for a content area that is read from JSON, together with the CSS class
 * that follows from its Display mode. The constructor sets AutoGrow, ShowSectionTitle and Visible
 * to false, so these stay false when the JSON does not supply them. IsNull and IsVisible come from
 * ControlName and Visible.
 */
using SolneTo.SmartDevices.Win8.Helpers;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class WWAllContentLayout : HtmlObject, IControl
	{
		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Class
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@display")]
		public string Display
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Returns "DisplayNone" only for an exact, case-sensitive match with
		/// "InvisibleConditioned". Any other Display value, including null, gives an empty string.
		/// </summary>
		public override string CssDefaultClass
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (Display == "InvisibleConditioned")
				{
					return "DisplayNone";
				}
				return "";
			}
		}

		[JsonProperty(PropertyName = "@AutoGrow")]
		public bool AutoGrow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@showSectionTitle")]
		public bool ShowSectionTitle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool IsNull
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ControlName == null;
			}
		}

		[JsonProperty(PropertyName = "@visible")]
		public bool Visible
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool IsVisible
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Visible;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public WWAllContentLayout()
		{
			AutoGrow = false;
			ShowSectionTitle = false;
			Visible = false;
		}
	}
}
