/*
 * Describes one image variant through its theme, language, density, layer, options, rendering
 * flags, area bounds and pixel size, and serializes as a plain object. Options are held as a
 * single "key:value,key:value" string. The static helpers split that string into trimmed pairs,
 * sort them and join them into one path-like key, so that two option strings can be compared
 * regardless of order or spacing. The nested KeyId stores Theme and Language as an integer id and
 * writes them to XML as that integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Serialization;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Collections;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using System.Drawing;
using System.Security;


namespace Jalnora.Elderen.Common.Objects
{
	[Serializable]
	public class ImageItemDescriptor
	{
		public string Name { get; set; }
		public string Description { get; set; }
		public bool IsExternal { get; set; }
		public KeyId Theme { get; set; }
		public KeyId Language { get; set; }
		public string Density { get; set; }
		public string Layer { get; set; }
		public string Options { get; set; }
		public string RenderingMode { get; set; }
		public bool FlipsForRTL { get; set; }
		public string SourceFile { get; set; }
		public bool Scalable { get; set; }
		public int ScalableAreaTop { get; set; }
		public int ScalableAreaLeft { get; set; }
		public int ScalableAreaBottom { get; set; }
		public int ScalableAreaRight { get; set; }
		public int FillAreaTop { get; set; }
		public int FillAreaLeft { get; set; }
		public int FillAreaBottom { get; set; }
		public int FillAreaRight { get; set; }
		public decimal DensityFactor { get; set; }
		/// <summary>
		/// Defaults to the Theme object class GUID in "N" format, which is 32 hex digits without
		/// hyphens or braces.
		/// </summary>
		public string ThemeType { get; set; } = ObjClass.Theme.ToString("N");
		public int Width { get; set; }
		public int Height { get; set; }
		/// <summary>
		/// Built anew on each read from Width and Height, so it has no setter of its own.
		/// </summary>
		public Size Size => new Size(Width, Height);

		/// <summary>
		/// Lazily enumerates pairs. Each comma item is split on ':' and gives its first and last
		/// pieces, trimmed, so "a" alone yields ("a","a") and any middle pieces of "a:b:c" are
		/// dropped. For example, "b: 2, a:1" yields (a,1),(b,2) when sorted.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, string>> GetOptionsPairs(string options, bool sorted = true)
		{
			if (OptionsAreEmpty(options)) yield break;
			var pairs = options.Split(',').Select(option => { var split = option.Split(':'); return new KeyValuePair<string, string>(split.FirstOrDefault().Trim(), split.LastOrDefault().Trim()); });
			if (sorted) pairs = pairs.OrderBy(opt => opt.Key);
			foreach (var opt in pairs) yield return opt;
		}

		public static bool OptionsAreEmpty(string options)
		{
			return string.IsNullOrWhiteSpace(options);
		}

		public static bool OptionsAreEqual(string options1, string options2)
		{
			bool isEmpty1 = OptionsAreEmpty(options1), isEmpty2 = OptionsAreEmpty(options2);
			// An empty option string equals only another empty one; null, "" and whitespace all
			// count as empty.
			if (isEmpty1 || isEmpty2) return isEmpty1 == isEmpty2;
			// Compares the sorted path forms, so "a:1,b:2" and "b:2, a:1" are equal.
			return GetOptionsPath(options1) == GetOptionsPath(options2);
		}

		public static string GetOptionsPath(string options)
		{
			var pairs = GetOptionsPairs(options);
			// Returns null for empty options.
			if (!pairs.Any()) return null;
			// For example, "b:2,a:1" becomes "a_1_b_2".
			return string.Join("_", pairs.Select(opt => opt.Key + "_" + opt.Value));
		}

		[Serializable]
		public struct KeyId : IXmlSerializable
		{
			public int Id { get; set; }
			/// <summary>
			/// No image or language: id 0, the value ReadXml falls back to.
			/// </summary>
			public static KeyId None => 0;
			public static implicit operator int(KeyId keyId) => keyId.Id;
			/// <summary>
			/// This conversion also lets None be written as 0.
			/// </summary>
			public static implicit operator KeyId(int id) => new KeyId { Id = id };
			XmlSchema IXmlSerializable.GetSchema() => null;
			void IXmlSerializable.ReadXml(XmlReader reader)
			{
				string content = reader.ReadElementContentAsString();
				// Accepts either a plain integer or text that EntityKey can parse, taking its Id;
				// anything else falls back to 0.
				if (int.TryParse(content, out int id)) { Id = id; return; }
				if (EntityKey.TryParse(content, out EntityKey entityKey)) { Id = entityKey.Id; return; }
				Id = 0;
			}
			/// <summary>
			/// Writes only the integer id, so a value read in EntityKey form is written back as a
			/// bare number.
			/// </summary>
			void IXmlSerializable.WriteXml(XmlWriter writer) => writer.WriteString(Id.ToString());
			public override string ToString() => Id.ToString();
		}
	}
}
