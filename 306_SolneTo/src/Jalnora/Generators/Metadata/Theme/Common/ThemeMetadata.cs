/*
 * Plain data classes, mapped to JSON by Newtonsoft.Json, that describe a theme: identity and
 * module path, design tokens and their default options, imports, styles, media queries, fonts,
 * colors, images, files and transformations. The classes hold no logic and share no state, and
 * every property carries an explicit JsonProperty key, so renaming a C# property leaves the JSON
 * unchanged. Styles form a tree, because a Style holds nested Styles and VirtualStyles and a
 * MediaQuery groups Styles under a query. Every collection and nested object starts as a new empty
 * instance, so code walking a freshly built or partly filled object can iterate without null
 * checks, unless something assigns null.
 */
using Jalnora.Generators.Metadata.KB.Common;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.Theme.Common
{
	/// <summary>
	/// Root of a theme document; it implements IVersioned, and the only identity values declared
	/// here are the Id and Version strings.
	/// </summary>
	[JsonObject]
	public class ThemeMetadata : IVersioned
	{
		[JsonProperty(PropertyName = "Id")]
		public virtual string Id { get; set; }

		[JsonProperty(PropertyName = "Version")]
		public virtual string Version { get; set; }
		/// <summary>
		/// Module is a list of string segments rather than one string. QualifiedName below uses the
		/// same shape for its own Module.
		/// </summary>
		[JsonProperty(PropertyName = "Module")]
		public virtual List<string> Module { get; set; } = new List<string>();


		/// <summary>
		/// This is a single object, not a list, and it starts as an empty PrefersColorSchemes, so
		/// PrefersColorScheme.Tokens can be read without a null check.
		/// </summary>
		[JsonProperty(PropertyName = "PrefersColorScheme")]
		public virtual PrefersColorSchemes PrefersColorScheme { get; set; } = new PrefersColorSchemes();

		/// <summary>
		/// Each entry is a TokenValues holding four string dictionaries. An absent "Tokens" key
		/// leaves this list empty rather than null.
		/// </summary>
		[JsonProperty(PropertyName = "Tokens")]
		public virtual List<TokenValues> Tokens { get; set; } = new List<TokenValues>();

		/// <summary>
		/// String-to-string map stored separately from the per-entry Options dictionaries in
		/// Tokens.
		/// </summary>
		[JsonProperty(PropertyName = "TokensDefaultOptions")]
		public virtual Dictionary<string, string> TokensDefaultOptions { get; set; } = new Dictionary<string, string>();

		[JsonProperty(PropertyName = "Imports")]
		public virtual List<RuleImport> Imports { get; set; } = new List<RuleImport>();

		[JsonProperty(PropertyName = "Styles")]
		public virtual List<Style> Styles { get; set; } = new List<Style>();

		[JsonProperty(PropertyName = "Media")]
		public virtual List<MediaQuery> Media { get; set; } = new List<MediaQuery>();

		[JsonProperty(PropertyName = "Fonts")]
		public virtual List<FontImport> Fonts { get; set; } = new List<FontImport>();

		[JsonProperty(PropertyName = "Colors")]
		public virtual List<UIColor> Colors { get; set; } = new List<UIColor>();

		[JsonProperty(PropertyName = "Images")]
		public virtual List<ImageTokens> Images { get; set; } = new List<ImageTokens>();

		[JsonProperty(PropertyName = "Files")]
		public virtual List<FileToken> Files { get; set; } = new List<FileToken>();

		[JsonProperty(PropertyName = "Transformations")]
		public virtual List<Transformation> Transformations { get; set; } = new List<Transformation>();



	}


	/// <summary>
	/// A style rule that can contain child rules through Styles and VirtualStyles, so any code
	/// walking it has to recurse into both lists.
	/// </summary>
	[JsonObject]
	public class Style
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "Selector")]
		public virtual string Selector { get; set; }
		/// <summary>
		/// A flag on the style itself, kept separate from the VirtualStyles list of children.
		/// </summary>
		[JsonProperty(PropertyName = "IsVirtual")]
		public virtual bool IsVirtual { get; set; }
		/// <summary>
		/// Each property is a Name and Value string pair. Order is kept as a list, and nothing here
		/// prevents duplicate names.
		/// </summary>
		[JsonProperty(PropertyName = "Properties")]
		public virtual List<StyleProperty> Properties { get; set; } = new List<StyleProperty>();
		[JsonProperty(PropertyName = "PrireNor")]
		public virtual Dictionary<string, string> PrireNor { get; set; } = new Dictionary<string, string>();
		[JsonProperty(PropertyName = "Includes")]
		public virtual List<string> Includes { get; set; } = new List<string>();
		[JsonProperty(PropertyName = "Styles")]
		public virtual List<Style> Styles { get; set; } = new List<Style>();
		[JsonProperty(PropertyName = "VirtualStyles")]
		public virtual List<Style> VirtualStyles { get; set; } = new List<Style>();


	}

	[JsonObject]
	public class StyleProperty
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "Value")]
		public virtual string Value { get; set; }
	}

	/// <summary>
	/// All four members are string-to-string dictionaries that start empty, so a missing key in the
	/// JSON yields an empty map, never null.
	/// </summary>
	[JsonObject]
	public class TokenValues
	{
		[JsonProperty(PropertyName = "ColorScheme")]
		public virtual Dictionary<string, string> ColorScheme { get; set; } = new Dictionary<string, string>();
		[JsonProperty(PropertyName = "Options")]
		public virtual Dictionary<string, string> Options { get; set; } = new Dictionary<string, string>();
		[JsonProperty(PropertyName = "OptionsType")]
		public virtual Dictionary<string, string> OptionsType { get; set; } = new Dictionary<string, string>();
		[JsonProperty(PropertyName = "Values")]
		public virtual Dictionary<string,string> Values { get; set; } = new Dictionary<string, string>();
	}




	[JsonObject]
	public class RuleImport
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "Type")]
		public virtual string Type { get; set; }

		[JsonProperty(PropertyName = "Part")]
		public virtual string Part { get; set; }

		[JsonProperty(PropertyName = "Location")]
		public virtual string Location { get; set; }

		/// <summary>
		/// Starts as a new QualifiedName, so its Name is null and its Module list is empty until it
		/// is filled.
		/// </summary>
		[JsonProperty(PropertyName = "QualifiedName")]
		public virtual QualifiedName QualifiedName { get; set; } = new QualifiedName();
	}

	/// <summary>
	/// Groups styles under a query string. Its Styles list holds the same recursive Style type used
	/// at the root.
	/// </summary>
	[JsonObject]
	public class MediaQuery
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "Query")]
		public virtual string Query { get; set; }

		[JsonProperty(PropertyName = "Styles")]
		public virtual List<Style> Styles { get; set; } = new List<Style>();
	}

	/// <summary>
	/// Every field is a string, so a value left out of the JSON stays null. The last three use
	/// lowercase, prefixed JSON keys that differ from their C# names.
	/// </summary>
	[JsonObject]
	public class FontImport
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "InternalName")]
		public virtual string InternalName { get; set; }
		[JsonProperty(PropertyName = "FileName")]
		public virtual string FileName { get; set; }
		[JsonProperty(PropertyName = "File")]
		public virtual string File { get; set; }
		[JsonProperty(PropertyName = "gxfont_weight")]
		public virtual string Gxfont_weight { get; set; }
		[JsonProperty(PropertyName = "gxfont_style")]
		public virtual string Gxfont_style { get; set; }
		[JsonProperty(PropertyName = "gxfont_display")]
		public virtual string Gxfont_display { get; set; }
	}

	[JsonObject]
	public class UIColor
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "Color")]
		public virtual string Color { get; set; }
	}




	/// <summary>
	/// Pairs one selector with the images it applies to. Both start as empty instances.
	/// </summary>
	[JsonObject]
	public class ImageTokens
	{
		[JsonProperty(PropertyName = "Selector")]
		public virtual ImageTokensSelector Selector { get; set; } = new ImageTokensSelector();

		[JsonProperty(PropertyName = "Images")]
		public virtual List<ImageToken> Images { get; set; } = new List<ImageToken>();
	}

	/// <summary>
	/// One named image with a default entry plus a list of alternative entries. ImageDefault starts
	/// as an empty ImageTokenData, not null.
	/// </summary>
	[JsonObject]
	public class ImageToken
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "ImageDefault")]
		public virtual ImageTokenData ImageDefault { get; set; } = new ImageTokenData();

		[JsonProperty(PropertyName = "ImageSet")]
		public virtual List<ImageTokenData> ImageSet { get; set; } = new List<ImageTokenData>();
	}

	[JsonObject]
	public class ImageTokenData
	{
		[JsonProperty(PropertyName = "Url")]
		public virtual string Url { get; set; }
		[JsonProperty(PropertyName = "Type")]
		public virtual string Type { get; set; }
		[JsonProperty(PropertyName = "MimeType")]
		public virtual string MimeType { get; set; }
		/// <summary>
		/// A double, so a missing key leaves it at 0 rather than null.
		/// </summary>
		[JsonProperty(PropertyName = "Density")]
		public virtual double Density { get; set; }
	}


	/// <summary>
	/// Language and Theme are plain strings, while ColorScheme and Options are collections that
	/// start empty.
	/// </summary>
	[JsonObject]
	public class ImageTokensSelector
	{
		[JsonProperty(PropertyName = "Language")]
		public virtual string Language { get; set; }
		[JsonProperty(PropertyName = "Theme")]
		public virtual string Theme { get; set; }

		[JsonProperty(PropertyName = "ColorScheme")]
		public virtual Dictionary<string, string> ColorScheme { get; set; } = new Dictionary<string, string>();

		[JsonProperty(PropertyName = "Options")]
		public virtual List<ImageTokensSelectorOption> Options { get; set; } = new List<ImageTokensSelectorOption>();
	}

	[JsonObject]
	public class ImageTokensSelectorOption
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "Value")]
		public virtual string Value { get; set; }
		/// <summary>
		/// Type is kept as a string beside Name and Value, and this class does no conversion of
		/// Value.
		/// </summary>
		[JsonProperty(PropertyName = "Type")]
		public virtual string Type { get; set; }
	}




	/// <summary>
	/// Three plain strings, each null when absent from the JSON.
	/// </summary>
	[JsonObject]
	public class FileToken
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "FileName")]
		public virtual string FileName { get; set; }
		[JsonProperty(PropertyName = "Location")]
		public virtual string Location { get; set; }
	}




	/// <summary>
	/// Every transform value is held as a string, not a number, so the text from the JSON is stored
	/// as given and this class parses nothing.
	/// </summary>
	[JsonObject]
	public class Transformation
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "gxtransform_anchor_point_x")]
		public virtual string Gxtransform_anchor_point_x { get; set; }
		[JsonProperty(PropertyName = "gxtransform_anchor_point_y")]
		public virtual string Gxtransform_anchor_point_y { get; set; }

		[JsonProperty(PropertyName = "gxtranslation_value_x")]
		public virtual string Gxtranslation_value_x { get; set; }
		[JsonProperty(PropertyName = "gxtranslation_value_y")]
		public virtual string Gxtranslation_value_y { get; set; }
		[JsonProperty(PropertyName = "gxtranslation_relative_to")]
		public virtual string Gxtranslation_relative_to { get; set; }
		[JsonProperty(PropertyName = "gxtransform_translation_type")]
		public virtual string Gxtransform_translation_type { get; set; }

		[JsonProperty(PropertyName = "gxscale_value_x")]
		public virtual string Gxscale_value_x { get; set; }
		[JsonProperty(PropertyName = "gxscale_value_y")]
		public virtual string Gxscale_value_y { get; set; }
		[JsonProperty(PropertyName = "gxscale_relative_to")]
		public virtual string Gxscale_relative_to { get; set; }

		/// <summary>
		/// The JSON key here is "xresize_value_x", and it must be kept exactly as written for
		/// round-tripping.
		/// </summary>
		[JsonProperty(PropertyName = "xresize_value_x")]
		public virtual string Xresize_value_x { get; set; }
		[JsonProperty(PropertyName = "gxresize_value_y")]
		public virtual string Gxresize_value_y { get; set; }
		[JsonProperty(PropertyName = "gxresize_relative_to")]
		public virtual string Gxresize_relative_to { get; set; }

		[JsonProperty(PropertyName = "gxrotate_value")]
		public virtual string Gxrotate_value { get; set; }

		/// <summary>
		/// These two keys are lowercase ("origin", "transformations"), unlike the capitalized keys
		/// used elsewhere in this file.
		/// </summary>
		[JsonProperty(PropertyName = "origin")]
		public virtual string Origin { get; set; }
		[JsonProperty(PropertyName = "transformations")]
		public virtual List<string> Transformations { get; set; } = new List<string>();
	}

	[JsonObject]
	public class QualifiedName
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "Module")]
		public virtual List<string> Module { get; set; } = new List<string>();
	}

	/// <summary>
	/// Holds string lists for tokens and images and a string map. The map's JSON key is
	/// "OptionType", which differs from TokenValues' "OptionsType".
	/// </summary>
	[JsonObject]
	public class PrefersColorSchemes
	{
		[JsonProperty(PropertyName = "Tokens")]
		public virtual List<string> Tokens { get; set; } = new List<string>();
		[JsonProperty(PropertyName = "Images")]
		public virtual List<string> Images { get; set; } = new List<string>();

		[JsonProperty(PropertyName ="OptionType")]
		public virtual Dictionary<string,string> OptionType { get; set; } = new Dictionary<string, string>();

	}
}
