/*
 * Describes a single content area of a layout, read from JSON, with its caller parameters and a
 * content reference. Process first runs the base processing. It then rewrites any Content that
 * starts with "ComponentContent:" so that it carries the panel model's component id as a prefix.
 * JsonParameters gives the parameters back as a JSON string, or null when there are none. The
 * constructor sets the flags to false and creates an empty Parameters object.
 */
using SolneTo.SmartDevices.Win8.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class WWOneContentLayout : HtmlObject, IControl
	{
		public string Class
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public List<ControlEvent> Events
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		/// <summary>
		/// Returns null rather than a serialized empty object when Parameters holds no Parameter
		/// entries.
		/// </summary>
		public string JsonParameters
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (Parameters.Parameter.Count == 0)
				{
					return null;
				}
				return JsonConvert.SerializeObject(Parameters);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ILayoutObject Process(IPanelModelContext context)
		{
			// The base result is cast back to this type, so the rewrite below acts on the object
			// that the base processing returned.
			WWOneContentLayout wWOneContentLayout = (WWOneContentLayout)base.Process(context);
			// Content without the prefix, and a null result, are returned unchanged.
			if (wWOneContentLayout != null && wWOneContentLayout.Content != null && wWOneContentLayout.Content.StartsWith("ComponentContent:"))
			{
				// Because StartsWith has already matched, IndexOf gives 0 here and num is simply
				// the length of the prefix.
				int num = wWOneContentLayout.Content.IndexOf("ComponentContent:") + "ComponentContent:".Length;
				string text = wWOneContentLayout.Content.Substring(num).Trim();
				// For example, the content "ComponentContent: Grid1 " with ComponentId "Cmp7"
				// becomes "Cmp7_Grid1", because the rest of the text is trimmed before it is
				// joined.
				wWOneContentLayout.Content = context.PanelModel.ComponentId + "_" + text;
			}
			return wWOneContentLayout;
		}

		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@content")]
		public string Content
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

		[JsonProperty(PropertyName = "@AutoGrow")]
		public bool AutoGrow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@invisibleMode")]
		public string InvisibleMode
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

		[JsonProperty(PropertyName = "parameters")]
		public WWCallerParameters Parameters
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
		public WWOneContentLayout()
		{
			AutoGrow = false;
			ShowSectionTitle = false;
			Visible = false;
			// Parameters starts as an empty object so that JsonParameters can read its Parameter
			// count when the JSON gives no parameters.
			Parameters = new WWCallerParameters();
		}
	}
}
