/*
 * Stores a timestamp with the pattern and specification versions it was produced under, persisted
 * as one of an instance's version-independent outputs. Save writes a single XML element carrying
 * the two versions as attributes, encoded as UTF-8, together with the timestamp. Load reads them
 * back and falls back to the caller's default date and zero versions when no output exists or the
 * stored data cannot be read.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Packages.Patterns.Objects
{
	public class TimestampData
	{
		private const string TAG_ROOT = "Data";
		private const string ATT_PATTERN_VERSION = "PatternVersion";
		private const string ATT_SPECIFICATION_VERSION = "SpecificationVersion";

		public Version PatternVersion { get; private set; }
		public Version SpecificationVersion { get; private set; }
		public DateTime Timestamp { get; private set; }

		internal static TimestampData Load(PatternInstance instance, int outputId, DateTime defaultDate)
		{
			DateTime date;
			byte[] data;

			if (instance.LoadVersionIndependentOutput(outputId, 0, out date, out data))
			{
				return new TimestampData(date, data);
			}
			else
			{
				// With no stored output, both versions stay at VersionString.Zero and the
				// timestamp is the caller's default.
				return new TimestampData(defaultDate, Array.Empty<byte>());
			}
		}

		internal static void Save(PatternInstance instance, int outputId, DateTime timestamp)
		{
			// Instances with Id 0 are skipped, so nothing is written for them.
			if (instance.Id == 0) { return; }

			TimestampData data = new TimestampData(instance, timestamp);
			data.Save(instance, outputId);
		}

		/// <summary>
		/// Sets both versions to zero first, so a missing or unreadable payload still leaves
		/// defined values.
		/// </summary>
		private TimestampData(DateTime timestamp)
		{
			this.Timestamp = timestamp;
			this.PatternVersion = VersionString.Zero;
			this.SpecificationVersion = VersionString.Zero;
		}

		private TimestampData(PatternInstance instance, DateTime timestamp) :
			this(timestamp)
		{
			this.PatternVersion = instance.Definition.Version;
			this.SpecificationVersion = instance.Specification.Version;
		}

		private TimestampData(DateTime timestamp, byte[] data) :
			this(timestamp)
		{
			DeserializeData(data);
		}

		private void Save(PatternInstance instance, int outputId)
		{
			byte[] data = SerializeData();

			instance.SaveVersionIndependentOutput(outputId, 0, this.Timestamp, data);
		}

		static Encoding s_Encoding = new UTF8Encoding();

		private byte[] SerializeData()
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			// With no XML declaration, the bytes hold just the one Data element with its two
			// attributes.
			settings.OmitXmlDeclaration = true;

			using (StringWriter sw = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(sw, settings))
				{
					writer.WriteStartElement(TAG_ROOT);

					writer.WriteStartAttribute(ATT_PATTERN_VERSION);
					writer.WriteString(this.PatternVersion.ToString());
					writer.WriteEndAttribute();

					writer.WriteStartAttribute(ATT_SPECIFICATION_VERSION);
					writer.WriteString(this.SpecificationVersion.ToString());
					writer.WriteEndAttribute();

					writer.WriteEndElement();
				}

				// The inner using has already disposed the writer by this point, which flushes its
				// content into the StringWriter before it is read.
				return s_Encoding.GetBytes(sw.ToString());
			}
		}

		private bool DeserializeData(byte[] data)
		{
			// Null or empty data returns false and keeps the zero versions.
			if (data == null || data.Length == 0) { return false; }
			try
			{
				using (Stream stream = new MemoryStream(data))
				using (XmlReader reader = XmlReader.Create(stream))
				{
					XmlDocument document = new XmlDocument();
					document.Load(reader);

					// Each attribute is optional; a missing one keeps its zero default.
					if (document.DocumentElement.HasAttribute(ATT_PATTERN_VERSION))
					{
						this.PatternVersion = VersionString.Parse(document.DocumentElement.GetAttributeNode(ATT_PATTERN_VERSION).Value);
					}

					if (document.DocumentElement.HasAttribute(ATT_SPECIFICATION_VERSION))
					{
						this.SpecificationVersion = VersionString.Parse(document.DocumentElement.GetAttributeNode(ATT_SPECIFICATION_VERSION).Value);
					}

					return true;
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);

				return false;
			}
		}
	}
}
