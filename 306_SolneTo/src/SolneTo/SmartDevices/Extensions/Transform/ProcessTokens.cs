/*
 * Normalizes design-system token metadata while a theme is walked. The theme node is kept so later
 * nodes can use its tokens, images and default options, and the color-scheme summary node is
 * filled from them. In each token set the color-scheme option is split out and the media-query
 * values are moved into a shared table. Its options are labeled default or standard and its values
 * are converted. Media queries written as "$name" are then replaced from that table, so token sets
 * must be visited before the media queries that refer to them. The return value reports whether
 * the node was changed.
 */
using Jalnora.Core;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.Theme.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Architecture.Common.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ProcessTokens : MetadataVisitor
	{
		private ThemeMetadata _theme;
		private Dictionary<string, string> _mediaQueries = new Dictionary<string, string>();

		public override bool DebugMode => false;

		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			bool oModified = false;

			if (o is ThemeMetadata)
				_theme = (ThemeMetadata)o;

			if (o is PrefersColorSchemes prefersColorScheme)
			{
				// OptionType reads theme.PrefersColorScheme's Tokens and Images, so when that is
				// the object being filled, these two assignments must come first.
				prefersColorScheme.Tokens = GetPrefersColorSchemeTokens(_theme);
				prefersColorScheme.Images = GetPrefersColorSchemeImages(_theme);
				prefersColorScheme.OptionType = GetPrefersColorSchemeOptionType(_theme);
				oModified = true;
			}

			if (o is TokenValues value)
			{
				if (value.Options.ContainsKey("color-scheme"))
				{
					// Options {"color-scheme": "dark"} yields ColorScheme {"dark": "true",
					// "Value": "dark"}, and the option itself is dropped.
					value.ColorScheme.Add(value.Options["color-scheme"], "true");
					value.ColorScheme.Add("Value", value.Options["color-scheme"]);
					value.Options.Remove("color-scheme");
					oModified = true;
				}

				// The keys are copied to a list because entries are removed inside the loop; for a
				// media-query key, the first value seen across token sets is the one kept.
				foreach (var key in value.Values.Keys.ToList())
				{
					if (key.StartsWith("mediaQueries_"))
					{
						if (!_mediaQueries.ContainsKey(key))
						{
							_mediaQueries.Add(key, value.Values[key]);
						}
						value.Values.Remove(key);
						oModified = true;
					}
				}

				foreach (var key in value.Options.Keys)
				{
					if (_theme.TokensDefaultOptions.ContainsKey(key) && _theme.TokensDefaultOptions[key] == value.Options[key])
					{
						value.OptionsType.Add(key, "default");
					}
					else
					{
						value.OptionsType.Add(key, "standard");
					}
					oModified = true;
				}

				// The keys are copied first so that assigning converted values does not disturb
				// the enumeration.
				foreach (var key in value.Values.Keys.ToList())
				{
					value.Values[key] = DesignSystemHelper.ConvertPropertyValue(value.Values[key]);
				}
			}

			if (o is MediaQuery mediaQuery && mediaQuery.Query.StartsWith("$"))
			{
				// "$mediaQueries.small" becomes the key "mediaQueries_small"; that key must
				// already have been collected from a token set.
				mediaQuery.Query = _mediaQueries[mediaQuery.Query.Substring(1).Replace('.', '_')];
				oModified = true;
			}

			oNew = o;
			return oModified;
		}

		private List<string> GetPrefersColorSchemeImages(ThemeMetadata theme)
		{
			List<string> tokenImages = new List<string>();
			foreach (ImageTokens imageToken in theme.Images)
			{
				if (imageToken.Selector.ColorScheme.ContainsKey("Value") &&
					!tokenImages.Contains(imageToken.Selector.ColorScheme["Value"]))
				{
					tokenImages.Add(imageToken.Selector.ColorScheme["Value"]);
				}
			}
			return tokenImages;
		}

		private List<string> GetPrefersColorSchemeTokens(ThemeMetadata theme)
		{
			List<string> tokenColors = new List<string>();
			foreach (TokenValues token in theme.Tokens)
			{
				if (token.Options.ContainsKey("color-scheme") && !tokenColors.Contains(token.Options["color-scheme"]))
				{
					tokenColors.Add(token.Options["color-scheme"]);
				}
			}
			return tokenColors;
		}

		private Dictionary<string, string> GetPrefersColorSchemeOptionType(ThemeMetadata theme)
		{
			Dictionary<string, string> tokenOptionType = new Dictionary<string, string>();
			string defaultOption = "";
			
			if (theme.TokensDefaultOptions.ContainsKey("color-scheme"))
			{
				defaultOption = theme.TokensDefaultOptions["color-scheme"];
			}

			// Each distinct scheme name from the tokens and images is labeled default only when it
			// equals the theme's default color scheme, and standard otherwise.
			foreach (string tokenOption in theme.PrefersColorScheme.Tokens.Union(theme.PrefersColorScheme.Images))
			{
				if (!tokenOptionType.ContainsKey(tokenOption))
				{
					tokenOptionType.Add(tokenOption, tokenOption == defaultOption ? "default" : "standard");
				}
			}

			return tokenOptionType;
		}
	}
}
