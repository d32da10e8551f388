/*
 * Builds a page model for UI generation from a panel definition and shared main data. The
 * constructor copies the panel's layouts, data and actions, registers a binder for the panel's
 * data provider, sets up generator state and picks title images from the applicable themes.
 * Process then runs each layout through an HTML context and adds screen-size and orientation media
 * bounds from the matching work-with-devices platform. It also gives the first layout without
 * bounds a negated media query that covers the others. BinderString joins the collected binders
 * into one keyed string and marks the page as startup when it matches the main data's startup
 * value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Properties;
using SolneTo.SmartDevices;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Specifier.Helper;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Web;
using Newtonsoft.Json;
using Jalnora.Architecture.Common;

namespace Jalnora.Generators.Tools.UIGenerator
{
	[JsonObjectAttribute()]
	public class MPage : MSdObject, IPanelModel
	{
		public string MetadataName { get; set; }
		public string MetadataQualifiedName { get; set; }
		public string ComponentId { get; set; }
		public List<LayoutDefinition> HtmlLayouts { get; set; }
		public List<LayoutDefinition> CssLayouts { get; set; }
		public List<DataDefinition> Data { get; set; }

		public ActionDefinitions Actions { get; set; }


		public bool HasActions { get; set; }

		[JsonIgnore]
		public GeneratorState State { get; set; }

		public string ObjectType { get; set; }

		public PanelDefinition Panel { get; private set; }

		/// <summary>
		/// Distinct binders added through AddBinder and joined, in insertion order, by
		/// BinderString.
		/// </summary>
		[JsonIgnore]
		List<UIBinder> _Binders { get; set; }

		private MainData wc;

		public MPage()
		{			
			_Binders = new List<UIBinder>();
			PageCSS = new List<CssReference>();
		}

		/// <summary>
		/// Yields the panel actions that the predicate matches by name against layout action-bar
		/// entries, or an empty list when Actions is null. The predicate decides from the first bar
		/// action it reaches.
		/// </summary>
		public IEnumerable<ActionDefinition> ActionBarActions
		{
			get
			{
				if (Actions == null)
				{
					return new List<ActionDefinition>();
				}

				return Actions.Action.Where((a) =>
				{
					foreach (LayoutDefinition l in this.HtmlLayouts)
					{
						foreach (WWBarAction wwba in l.ActionBar.Action)
						{
							return (wwba.ActionElement == a.Name);
						}
					}
					return false;
				});
			}
		}

		/// <summary>
		/// mData is cast with as, so anything that is not MainData leaves wc null.
		/// </summary>
		public MPage(string componentName, string metadataName, string metadataQualifiedName, Guid objType, PanelDefinition panel, object mData)
		{
			if (mData != null)
			{
				wc = mData as MainData;				
			}			
			Panel = panel;
			ComponentId = componentName;
			MetadataName = metadataName;
			MetadataQualifiedName = metadataQualifiedName;
			HtmlLayouts = new List<LayoutDefinition>();
			CssLayouts = new List<LayoutDefinition>();

			// The same layout objects go into both lists, so Process's last loop finds every CSS
			// layout already in HtmlLayouts.
			panel.Layout.ForEach((l) =>
			{
				HtmlLayouts.Add(l);
				CssLayouts.Add(l);
			});

			var p = wc.Platform;

			Data = panel.Data;
			Actions = panel.Actions;
			// Must follow the assignments of Actions and HtmlLayouts, which ActionBarActions
			// reads.
			HasActions = ActionBarActions.Any();

			// Resets the binder list so the panel's data provider binder comes first. AddBinder
			// skips it when the provider is null or blank.
			this._Binders = new List<UIBinder>();
			AddBinder(Jalnora.Elderen.Common.Consts.PanelNameDataProviderBinderId, panel.DataProvider, null);
			State = new GeneratorState();
			State.CurrentDataProvider = panel.DataProvider;
			PageCSS = new List<CssReference>();
			ThemeCSS = new List<CssReference>();

			if (objType == Genexus.Common.ObjClass.SDPanel)
			{
				ObjectType = "SDPanel";
			}
			else
			{
				ObjectType = "WebPanel";
			}

			// Encoded for HTML output, e.g. a caption "A & B" becomes "A &amp; B".
			Title = HttpUtility.HtmlEncode(panel.Caption);

			FillThemeImages(wc);
		}

		public string FullName
		{
			get
			{
				// E.g. MetadataName "Main" and ComponentId "my-page" give "Main_my_page".
				return string.Format("{0}_{1}", MetadataName, ComponentId).Replace("-", "_");
			}
		}

		/// <summary>
		/// Clears both images, then scans every applicable theme's THEMESTYLE_APP style that has a
		/// background image. Each image item's name is written to the snapped or regular title
		/// image, chosen by the theme key, so the last item found wins.
		/// </summary>
		private void FillThemeImages(MainData mData)
		{			
			TitleImage = "";
			SnappedTitleImage = "";
			var themes = SDHelper.GetApplicableThemes(mData.Model, Genexus.Common.UserInterface.Properties.Resources.DefaultTheme, null, null);
			foreach (var themeKvp in themes)
			{
				var key = themeKvp.Key;
				var theme = themeKvp.Value;
				foreach (var style in theme.ThemeStyles.Styles)
				{
					if (style.Name != THEMESTYLE_APP)
						continue;

					var calculatedPropertyLocalizableImage = style.GetPropertyDefinition(PROP_BACKGROUNDIMAGE);
					if (!String.IsNullOrEmpty(style.GetPropertyValueString(calculatedPropertyLocalizableImage.Name)))
					{
						LocalizableImageReference locImgRef = style.GetPropertyValue<LocalizableImageReference>(calculatedPropertyLocalizableImage.Name);
						Image imgObj = style.Part.Model.Objects.Get(locImgRef.EntityKey) as Image;
						if (imgObj != null)
						{
							foreach (ImageItem imgItem in imgObj.Parts.Get<LocalizableImagePart>().Images)
							{
								var knowl = imgItem.LanguageReference;
								Language languageKb = null;
								if (knowl != null)
								{
									languageKb = knowl.GetKBObject(theme.Model) as Language;
								}
								// Appends the lowercased file extension, e.g. an item "logo.PNG"
								// adds ".png" to the computed name.
								string imgName = imgObj.GetImageName(null, languageKb, (imgObj.ThemeDependant) ? theme : null) + new System.IO.FileInfo(imgItem.Image.Name).Extension.ToLower();
								if (!String.IsNullOrEmpty(imgName))
								{
									if (key.Contains("SnappedTitilePart"))
									{
										SnappedTitleImage = imgName;
									}
									else
									{
										TitleImage = imgName;
									}
								}
							}
						}
					}
				}
			}
		}

		public bool HasTitleImage => !String.IsNullOrEmpty(TitleImage) || !String.IsNullOrEmpty(SnappedTitleImage);
		/// <summary>
		/// True only when the data definition for the panel's data provider names a business
		/// component that resolves to a transaction, and the attribute in it is inferred or has a
		/// formula. Every failed lookup returns false.
		/// </summary>
		public bool IsReadonlyAttribute(string attributeName)
		{
			DataDefinition data = Data.Where(d => d.DataProvider == this.Panel.DataProvider).FirstOrDefault();
			if (data == null || string.IsNullOrEmpty(data.Bc))
			{
				return false;
			}

			Transaction bc = Transaction.Get(this.Panel.Model, new QualifiedName(data.Bc));

			if (bc == null)
			{
				return false;
			}

			TransactionAttribute attribute = bc.Structure.GetAttribute(attributeName);
			return (attribute != null && (attribute.IsInferred || attribute.Attribute.Formula != null));
		}

		public string MSPubCenterApplicationID => string.Empty;

		public string MSPubCenterAdUnitId => string.Empty;

		public string ThemeColor => wc.SplashBackgroundColor;

		public string BaseStyle => wc.BaseStyle; 
		public bool RuntimeTranslation => wc.Model.GetPropertyValue<string>(Common.Consts.PropRuntimeTranslation) == Common.Consts.FlagValueEnabled;
		/// <summary>
		/// Application-bar settings are read from the first HTML layout before the layouts are
		/// processed.
		/// </summary>
		public MPage Process()
		{
			Panel.ShowApplicationBars = showAppBars();
			Panel.ApplicationBarsClass = applicationBarsClass();
			var wwdevices = SDHelper.GetWorkWithDevicesPlatforms(wc.Model);
			foreach (var layout in this.HtmlLayouts)
			{
				layout.Process(new HtmlPanelModelContext(this));

				var match = wwdevices.FirstOrDefault(p => p.KeyValueString == layout.Platform);
				if (match != null)
				{
					int min = match.Attributes.GetPropertyValue<int>(Common.Consts.PropScreenMinValue);
					int max = match.Attributes.GetPropertyValue<int>(Common.Consts.PropScreenMaxValue);
					// E.g. min 0, max 768 and orientation "Portrait" give one bound {0, 768,
					// "portrait"}. Zero limits with orientation "Any" leave LayoutMedia null.
					if (min != 0 || max != 0 || layout.Orientation != "Any")
					{
						layout.LayoutMedia = new MediaLayout();
						layout.LayoutMedia.Bounds.Add(new MediaBounds { Min = min, Max = max, Orientation = layout.Orientation == "Any" ? "" : layout.Orientation.ToLower() });
					}
				}
			}

			// The first layout still without media becomes the fallback. With more than one layout
			// it gets a Not query built from the first bound of each other layout that has media.
			var desktopLayout = HtmlLayouts.FirstOrDefault(l => l.LayoutMedia == null);
			if ((desktopLayout != null) && (HtmlLayouts.Count > 1))
			{
				desktopLayout.LayoutMedia = new MediaLayout();
				desktopLayout.LayoutMedia.Not = true;
				foreach (LayoutDefinition layout in HtmlLayouts)
				{
					if (!layout.Equals(desktopLayout))
					{
						if (layout.LayoutMedia != null)
						{
							desktopLayout.LayoutMedia.Bounds.Add(layout.LayoutMedia.Bounds[0]);
						}
					}
				}
			}

			// Handles CSS layouts that are not shared with HtmlLayouts, so no layout is processed
			// twice.
			foreach (LayoutDefinition layout in CssLayouts)
			{
				if (!this.HtmlLayouts.Contains(layout))
				{
					layout.Process(new HtmlPanelModelContext(this));
				}
			}

			return this;
		}

		private string applicationBarsClass()
		{
			if (this.HtmlLayouts.Count > 0 && this.HtmlLayouts[0].ActionBar != null)
			{
				return this.HtmlLayouts[0].ActionBar.ApplicationBarsClass;
			}
			return string.Empty;
		}

		/// <summary>
		/// Bars are shown unless the first layout has an action bar that turns them off.
		/// </summary>
		private bool showAppBars()
		{
			if (this.HtmlLayouts.Count > 0 && this.HtmlLayouts[0].ActionBar != null)
			{
				if (!this.HtmlLayouts[0].ActionBar.ShowApplicationBars)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Duplicates are detected with UIBinder's own equality through List.Contains.
		/// </summary>
		public void AddBinder(string type, string dataProvider, string domNode)
		{
			if (dataProvider != null && dataProvider.Trim().Length > 0)
			{
				UIBinder newBinder = new UIBinder(type, dataProvider, domNode);
				if (!_Binders.Contains(newBinder))
				{
					_Binders.Add(newBinder);
				}
			}
		}

		IPanelModel IPanelModel.Process()
		{
			return Process();
		}

		/// <summary>
		/// A value assigned through the setter replaces the computed string. The getter does not
		/// cache what it computes.
		/// </summary>
		string binderString;
		public string BinderString
		{
			get
			{
				if (binderString != null)
					return binderString;

				var str = "";
				var x = 0;
				foreach (var binder in _Binders)
				{
					if (x > 0)
					{
						str += ",";
					}
					str += binder.ToString();
					x++;
				}

				// The page counts as startup when StartUp equals either the panel's data provider
				// or MetadataName joined to ComponentName with "_".
				if ((Panel.DataProvider != null && wc != null && wc.StartUp == Panel.DataProvider) ||
	                (wc != null && wc.StartUp == MetadataName + "_" + ComponentName))
				{
					if (str.Length > 0)
					{
						// Replaces every closing brace, so each binder object ending in "}" gets
						// the startup entry inserted before its brace.
						str = str.Replace("}", ",{type:'startup'}}");
					}
					else
					{
						str = "{type:'startup'}";
					}
				}
				// The doubled braces produce literal braces, e.g. "SDPanel__Q__C:{...}".
				return string.Format("{0}__{1}__{2}:{{{3}}}", this.ObjectType, this.MetadataQualifiedName, this.ComponentId, str);
			}
			set { binderString = value; }
		}

		/// <summary>
		/// Dots become underscores, e.g. "a.b" gives "a_b". Used in the startup comparison above.
		/// </summary>
		public string ComponentName => this.ComponentId.Replace('.', '_');

		public LayoutFlow Flow => LayoutFlow.Horizontal;

		public List<LayoutDefinition> Layouts => HtmlLayouts;
	}
}
