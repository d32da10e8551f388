/*
 * Describes one action control of a panel layout, read from JSON whose attribute-style names begin
 * with "@", and turns it into a layout object. Process builds the control's Id from ControlName.
 * It then looks up the action named by ActionElement in the panel model and fills any empty
 * Caption, Class or Image from that action. For HTML contexts it also sets the CSS positioning
 * class, CssClasses and Size. IsVisible and IsNull are read from the values that Process has set.
 */
using SolneTo.SmartDevices.Win8.Helpers;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class LayoutAction : HtmlObject, IControl
	{
		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@actionElement")]
		public string ActionElement
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@width")]
		public int Width
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@height")]
		public int Height
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@visible")]
		public string Visible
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

		[JsonProperty(PropertyName = "@imagePosition")]
		public string ImagePosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@caption")]
		public string Caption
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@class")]
		public string Class
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[JsonProperty(PropertyName = "@image")]
		public string Image
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// True when Visible is null or equals "true" in any letter case. For example, null gives
		/// true, "TRUE" gives true, and "False" or "yes" gives false.
		/// </summary>
		public bool IsVisible
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (Visible != null && !(Visible.ToLower() == "true"))
				{
					return false;
				}
				return true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ILayoutObject Process(IPanelModelContext context)
		{
			// Without a control name nothing is built and null is returned, which matches what
			// IsNull reports.
			if (ControlName != null)
			{
				HtmlPanelModelContext htmlPanelModelContext = context as HtmlPanelModelContext;
				IPanelModel panelModel = context.PanelModel;
				base.Id = Helpers.BuildCotnrolId(panelModel, ControlName, "");
				// The CSS positioning class is only set for HTML contexts, while the Id is set for
				// every context.
				if (htmlPanelModelContext != null)
				{
					base.CssPositioningClass = Helpers.BuildCssClass(panelModel, ControlName, "");
				}
				ActionDefinition action = panelModel.Actions.GetAction(ActionElement);
				// If no action matches ActionElement, this object is returned with only its Id
				// (and maybe its positioning class) set.
				if (action != null)
				{
					if (string.IsNullOrEmpty(Caption))
					{
						Caption = action.Caption;
					}
					if (string.IsNullOrEmpty(Class))
					{
						Class = action.Class;
					}
					// An empty Image takes the action's image. If both are empty, Image is set to
					// null, so an empty string is never kept.
					if (string.IsNullOrEmpty(Image) && !string.IsNullOrEmpty(action.Image))
					{
						Image = action.Image;
					}
					else if (string.IsNullOrEmpty(Image) && string.IsNullOrEmpty(action.Image))
					{
						Image = null;
					}
					if (htmlPanelModelContext != null)
					{
						string text = "";
						// The marker's spaces are removed, so ImagePosition "Top Left" gives "
						// ImagePos-TopLeft". With Class "Btn" the result is "Btn
						// ImagePos-TopLeft", with two spaces because the marker already starts
						// with one.
						if (!string.IsNullOrEmpty(Image))
						{
							if (ImagePosition != null)
							{
								text = " ImagePos-" + ImagePosition.Replace(" ", "").Trim();
							}
							else
							{
								text = " ImagePos-" + action.ImagePosition.Replace(" ", "").Trim();
							}
						}
						else
						{
							text = " ImagePos-None";
						}
						CssClasses = Class + " " + text;
						// A control named "imprimir" in any letter case with no caption also gets
						// " NoMargin".
						if (ControlName.ToLower() == "imprimir" && string.IsNullOrEmpty(Caption))
						{
							CssClasses += " NoMargin";
						}
					}
					// Any Visible value from the JSON is replaced by the action's value in string
					// form, so IsVisible follows the action after Process runs.
					Visible = action.Visible.ToString();
					if (htmlPanelModelContext != null)
					{
						// If either dimension is positive, both are turned into HTML metrics from
						// their numbers. For example, Width 120 and Height 0 build the size from
						// "120" and "0". Otherwise a default HtmlSize is used.
						if (Width > 0 || Height > 0)
						{
							base.Size = new HtmlSize(HtmlSize.GetHtmlMetricFromString(Width.ToString()), HtmlSize.GetHtmlMetricFromString(Height.ToString()));
						}
						else
						{
							base.Size = new HtmlSize();
						}
					}
				}
				return this;
			}
			return null;
		}

		public bool IsNull
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ControlName == null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LayoutAction()
		{
		}
	}
}
