/*
 * Reads the application metadata JSON produced for a model and maps it onto plain classes. Get
 * opens the file and deserializes it with Newtonsoft.Json into a GXappSerializer, whose app list
 * holds the top-level entries. The other classes describe nested shapes, such as attributes,
 * structured types and their items.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System.IO;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Win8.Helpers
{
	public class GXappSerializer
	{
		public List<App> app { get; set; }

		public static GXappSerializer Get(KBModel model, string mainName)
		{

			// The path is the model's metadata location combined with the file name derived from
			// mainName; a missing file makes the StreamReader throw before any parsing.
			using (TextReader sw = new StreamReader(Path.Combine(ApplicationMetadataGenerator.MetadataLocation(model), ModelHelper.GetApplicationMetadataFileName(mainName))))
			using (JsonReader writer = new JsonTextReader(sw))
			{
				var serializer = new JsonSerializer();
				// Properties are matched to JSON keys by name; keys with no matching property are
				// ignored, and absent keys leave properties at their defaults.
				return serializer.Deserialize<GXappSerializer>(writer);
			}
		}
	}

	public class Att
	{
		public string Name { get; set; }
		public string Type { get; set; }
		public int Length { get; set; }
		public int Decimals { get; set; }
		public string Domain { get; set; }
		public string Caption { get; set; }
		public string RegularExpression { get; set; }
		public string Description { get; set; }
		public string Control { get; set; }
		public string InputPicture { get; set; }
		public string IsPassword { get; set; }
		public string Suggest { get; set; }
		public string InputType { get; set; }
		public string EditAutocomplete { get; set; }
		public string ControlItemValues { get; set; }
		public string ControlItemDescription { get; set; }
		public string AutoCorrection { get; set; }
		public string AutoCapitalization { get; set; }
		public string MaximumUploadSize { get; set; }
	}
	/// <summary>
	/// Holds one further level of fields nested inside an Item, with only a name, type and length.
	/// </summary>
	public class Item2
	{
		public string Name { get; set; }
		public string Type { get; set; }
		public int Length { get; set; }
	}
	public class Item
	{
		public string Name { get; set; }
		public string Type { get; set; }
		public int Length { get; set; }
		public int Decimals { get; set; }
		public string Domain { get; set; }
		/// <summary>
		/// Nullable, so a missing IsCollection key stays null rather than reading as false.
		/// </summary>
		public bool? IsCollection { get; set; }
		public string CollectionItemName { get; set; }
		public List<Item2> Items { get; set; }
	}
	public class SDT
	{
		public string Name { get; set; }
		public List<Item> Items { get; set; }
		public bool? IsCollection { get; set; }
		public string CollectionItemName { get; set; }
	}
	public class Pattern
	{
		public string Name { get; set; }
		public string Type { get; set; }
	}
	public class BusinessComponentList
	{
		public string n { get; set; }
	}
}
