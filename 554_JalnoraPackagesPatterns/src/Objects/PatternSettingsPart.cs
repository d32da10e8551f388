/*
 * Stores pattern settings data as XML under a PatternSettings root element, writing it to bytes
 * and reading it back from bytes or a binary stream. Validation, data version adaptation and
 * update processing are delegated to the settings-specific objects of the definition's pattern
 * implementation.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Conversor = Jalnora.Common.Helpers.Convert;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Pattern settings part.
	/// </summary>
	[KBObjectPartDescriptor("PatternSettings", "Jalnora.Packages.Patterns.Resources.Icons, Patterns", Description = "Pattern Settings", SupportDefault = false)]
	[Guid("3C89746E-54B1-441a-8F3F-97CC81BE06BD")]
	public class PatternSettingsPart : PatternBasePart
	{
		private const string k_DocumentRoot = "PatternSettings";

		public PatternSettingsPart(KBObject kbObject)
			: base((PatternBase)kbObject, PatternPartType.Settings)
		{
		}

		public new PatternSettings PatternInstance
		{
			get { return base.PatternInstance as PatternSettings; }
		}

		protected override IPatternValidator GetValidator()
		{
			return Definition.PatternImplementation.GetSettingsValidator();
		}
		protected override IPatternVersionAdapter GetDataVersionAdapter()
		{
			return Definition.PatternImplementation.GetSettingsVersionAdapter();
		}
		protected override IPatternUpdateProcess GetDataUpdateProcess()
		{
			return Definition.PatternImplementation.GetSettingsUpdateProcess();
		}
		private XmlDocument SerializeDataToDocument()
		{
			XmlDocument document = new XmlDocument();
			// The root is filled before it is appended, so the returned document holds that single
			// root element.
			XmlElement rootElement = document.CreateElement(k_DocumentRoot);
			SerializeDataTo(rootElement);
			document.AppendChild(rootElement);
			return document;
		}
		protected override byte[] SerializeData()
		{
			return SerializeDocument(SerializeDataToDocument());
		}
		protected override void DeserializeData(byte[] data)
		{
			XmlDocument document = Conversor.ToXmlDocument(data, null);
			DeserializeData(document);
		}
		protected override bool DeserializeData(BinaryStream data)
		{
			// The stream obtained from data is disposed after parsing; the method returns true
			// whenever parsing does not throw.
			using (var stream = data.GetStream())
			{
				var document = Conversor.ToXmlDocument(stream);
				DeserializeData(document);
				return true;
			}
		}
		private void DeserializeData(XmlDocument document)
		{
			DeserializeDataFrom(document.DocumentElement);
		}

		/// <summary>
		/// Copies another part's data by serializing it to an XML document and deserializing that
		/// into this part, as PatternSettings does when migrating older settings.
		/// </summary>
		internal void LoadDataFrom(PatternSettingsPart other)
		{
			DeserializeData(other.SerializeDataToDocument());
		}
	}
}
