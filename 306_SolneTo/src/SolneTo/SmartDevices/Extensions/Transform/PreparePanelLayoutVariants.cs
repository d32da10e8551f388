/*
 * Builds the layout-variant list of each panel from its layout definitions and trims the layouts
 * to the ones chosen. A panel with one layout always gets a single variant with zero bounds. With
 * several layouts, each platform is resolved through the app data manager. Layouts with a resolved
 * definition take priority, and layouts without one are kept only when none resolved. Within each
 * group, layouts whose type, device and bounds produce the same key are merged. The resulting
 * variants are then sorted so the current platform and the larger bounds come first.
 */
using SolneTo.SmartDevices.Extensions.Transform.PanelLayoutVariants;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using static Web.Generator.Services.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// This class iterates over the component definition and normalize panel layouts variants to be 
	/// consumed by the code generator. 
	/// </summary>
	public class PreparePanelLayoutVariants : MetadataVisitor
	{
		public PreparePanelLayoutVariants()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			// The node is tested as PanelDefinition but used through its APanelLayout members.
			if (o is PanelDefinition)
			{
				APanelLayout el = o as APanelLayout;
				// With a single layout no Platform is set and all bounds stay zero, so this
				// variant matches any screen size.
				if (el.Layout.Count == 1)
				{
					LayoutDefinition l = el.Layout[0];
					l.LayoutId = getLayoutName(l);
					LayoutVariantDefinition layoutVariantDefinition = getApplicableLayoutDefinition(l.Platform);
					LayoutVariant lv = new LayoutVariant()
					{
						Id = l.LayoutId,
						Type = getvariantType(l),
						MinShortestBound = 0,
						MaxShortestBound = 0,
						MinLongestBound = 0,
						MaxLongestBound = 0,
						OS = layoutVariantDefinition != null? layoutVariantDefinition.OS: "All",
						Device = layoutVariantDefinition.Device ,
						NavigationStyle = layoutVariantDefinition != null? layoutVariantDefinition.NavigationStyle.ToLower(): "default"
					};
					el.PanelLayoutVariants.Add(lv);
				}
				else
				{
					// The first map keeps variants whose platform resolved to a definition, and
					// the second keeps the ones that did not; the second is used only when the
					// first stays empty.
					Dictionary<string, LayoutVariant> anyOSLayoutVariants = new Dictionary<string, LayoutVariant>();
					Dictionary<string, LayoutVariant> defaultOSLayoutVariants = new Dictionary<string, LayoutVariant>();
					foreach (LayoutDefinition l in el.Layout)
					{
						LayoutVariantDefinition layoutVariantDefinition = getApplicableLayoutDefinition(l.Platform);
						if (layoutVariantDefinition != null)
						{
							l.LayoutId = getLayoutName(l);
							LayoutVariant lv = new LayoutVariant()
							{
								Id = l.LayoutId,
								Type = getvariantType(l),
								Platform = l.Platform,
								MinShortestBound = layoutVariantDefinition.MinShortestBound,
								MaxShortestBound = layoutVariantDefinition.MaxShortestBound,
								MinLongestBound = layoutVariantDefinition.MinLongestBound,
								MaxLongestBound = layoutVariantDefinition.MaxLongestBound,
								OS = layoutVariantDefinition.OS,
								Device = layoutVariantDefinition.Device,
								NavigationStyle = layoutVariantDefinition.NavigationStyle.ToLower()
							};
							// Layouts sharing type, device and all four bounds collapse to one
							// variant, for example two phone layouts with the key
							// "edit-Phone-0-600-0-1000".
							string key = getLayoutVariantKey(lv);
							if (!anyOSLayoutVariants.ContainsKey(key))
							{
								anyOSLayoutVariants.Add(key, lv);
							}
							else
							{
								// On a duplicate key the first variant is kept, unless the newer
								// one targets the OS the generator is running for.
								if (lv.OS == Platform.Name)
								{
									anyOSLayoutVariants[key] = lv;
								}
							}
						}
						else
						{
							l.LayoutId = getLayoutName(l);
							LayoutVariant lv = new LayoutVariant()
							{
								Id = l.LayoutId,
								Type = getvariantType(l),
								Platform = l.Platform,
								MinShortestBound = 0,
								MaxShortestBound = 0,
								MinLongestBound = 0,
								MaxLongestBound = 0,
								OS = "All",
								Device = layoutVariantDefinition.Device,
								NavigationStyle = "default"
							};
							string key = getLayoutVariantKey(lv);
							if (!defaultOSLayoutVariants.ContainsKey(key))
							{
								defaultOSLayoutVariants.Add(key, lv);
							}
						}
					}
					if (anyOSLayoutVariants.Count > 0)
					{
						List<LayoutDefinition> newLayoutDefinition = new List<LayoutDefinition>();
						foreach (LayoutVariant vlv in anyOSLayoutVariants.Values)
						{
							// The layout list is rebuilt from the chosen variants by matching
							// LayoutId, so layouts whose variant was merged away or not chosen are
							// dropped.
							newLayoutDefinition.Add(el.Layout.Find(pl => pl.LayoutId == vlv.Id));
							el.PanelLayoutVariants.Add(vlv);
						}
						el.Layout = newLayoutDefinition;
					}
					else
					{
						List<LayoutDefinition> newLayoutDefinition = new List<LayoutDefinition>();
						foreach (LayoutVariant dlv in defaultOSLayoutVariants.Values)
						{
							newLayoutDefinition.Add(el.Layout.Find(pl => pl.LayoutId == dlv.Id));
							el.PanelLayoutVariants.Add(dlv);
						}
						el.Layout = newLayoutDefinition;
					}

					// A platform match outweighs all other criteria with its 100 points. After
					// that each bound is compared with larger values first, and ids containing
					// "any" are pushed later. For example, with the same platform, a
					// MaxShortestBound of 600 against 400 gives -1, so the 600 variant comes
					// first.
					el.PanelLayoutVariants.Sort((LayoutVariant a, LayoutVariant b) =>
					{
						int result = 0;
						if (a.Platform != b.Platform)
						{
							if (a.Platform == Platform.Name)
								result -= 100;
							else if (b.Platform == Platform.Name)
								result += 100;
						}
						result += a.MaxShortestBound > b.MaxShortestBound ? -1 : 0;
						result += a.MaxShortestBound < b.MaxShortestBound ? 1 : 0;
						result += a.MinShortestBound > b.MinShortestBound ? -1 : 0;
						result += a.MinShortestBound < b.MinShortestBound ? 1 : 0;
						result += a.MaxLongestBound > b.MaxLongestBound ? -1 : 0;
						result += a.MaxLongestBound < b.MaxLongestBound ? 1 : 0;
						result += a.MinLongestBound > b.MinLongestBound ? -1 : 0;
						result += a.MinLongestBound < b.MinLongestBound ? 1 : 0;
						result += a.Id.ToLower().Contains("any") ? 1 : 0;
						result += b.Id.ToLower().Contains("any") ? -1 : 0;
						return result;
					});
				}
				return true;
			}
			return false;
		}

		LayoutVariantDefinition getApplicableLayoutDefinition(string platform)
		{
			// Returns the app data manager's definition for the platform unchanged in every
			// branch, including null when none exists.
			LayoutVariantDefinition layoutVariantDefinition = Web.Generator.Services.MainServices.AppDataManager.GetLayoutVariantDefinition(platform);
			if (layoutVariantDefinition != null)
			{
				if (layoutVariantDefinition.OS == Platform.Name)
				{
					return layoutVariantDefinition;
				}
				else
				{
					return layoutVariantDefinition;
				}
			}
			return layoutVariantDefinition;
		}
		string getLayoutName(LayoutDefinition l)
		{
			// "Any Mode", "Any Platform" and "Any Orientation" are first shortened, so those three
			// give "ViewOrEditAny" before normalization. Spaces are stripped from the normalized
			// result.
			return ExpressionsHelper.NormalizeLayoutName(string.Format("{0}{1}{2}", l.Type.Replace("Any Mode", "ViewOrEdit"), l.Platform.Replace("Any Platform", "Any"), l.Orientation.Replace("Any Orientation", "")).Replace(" ",""));
		}
		string getLayoutVariantKey(LayoutVariant lv)
		{
			return string.Format("{0}-{1}-{2}-{3}-{4}-{5}", lv.Type, lv.Device, lv.MinShortestBound, lv.MaxShortestBound, lv.MinLongestBound, lv.MaxLongestBound);
		}
		string getvariantType(LayoutDefinition l)
		{
			// Only an "edit" type, in any letter case, stays edit; every other type becomes "any".
			if (l.Type.ToLower() == "edit")
				return "edit";
			else
				return "any";
		}
	}
}
