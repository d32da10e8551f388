/*
 * Serializes a collection of StructuredTypeInfo values and their entity-key dependencies to an XML
 * string rooted at "StructuredTypes" with a version attribute, and parses it back. Each type is
 * one "StructuredType" element with Key, name and isCollection children, and dependencies sit
 * under Dependencies/Dependency through EntityKeyListConverter. Both directions reject a
 * non-positive level id or an empty name by throwing, while a wrong version or a missing root
 * makes reading return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	internal class SdtTypesConverter
	{
		private class PropNames
		{
			public const string SdtTypes = "StructuredTypes";
			public const string Version = "version";
			public const string SdtType = "StructuredType";
			public const string SdtKey = "Key";
			public const string Name = "name";
			public const string IsCollection = "isCollection";

			public const string Dependencies = "Dependencies";
			public const string Dependency = "Dependency";
		}
		/// <summary>
		/// Only documents whose version attribute parses to exactly this value are read.
		/// </summary>
		private const int version = 0;

		#region Converter Methods

		internal static IRedundantCollection<StructuredTypeInfo> ConvertFromString(ITypeDescriptorContext context, string sdtTypesXml)
		{
			if (String.IsNullOrEmpty(sdtTypesXml))
				return null;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(sdtTypesXml);

			XPathNavigator nav = doc.CreateNavigator();
			// Without a StructuredTypes root the navigator stays on the document node, its version
			// reads as empty, and the method returns null.
			nav.MoveToChild(SdtTypesConverter.PropNames.SdtTypes, "");

			int xmlVersion = -1;
			// The TryParse result is checked first because a failed parse leaves xmlVersion at 0,
			// which would match the current version.
			if (!int.TryParse(nav.GetAttribute(SdtTypesConverter.PropNames.Version, ""), out xmlVersion) ||
				xmlVersion != SdtTypesConverter.version)
			{
				return null;
			}

			var values = new RedundantCollection<StructuredTypeInfo>();
			values.AddValues(ReadStructuredTypeInfos(nav, context));
			values.AddDependencies(ReadDependencies(nav, context));
			return values;
		}

		/// <summary>
		/// Iterator: the checks in ConvertSdtTypeFromString run, and may throw, only as the
		/// sequence is enumerated.
		/// </summary>
		private static IEnumerable<StructuredTypeInfo> ReadStructuredTypeInfos(XPathNavigator navigator, ITypeDescriptorContext context)
		{
			foreach (XPathNavigator typeNav in navigator.Select(SdtTypesConverter.PropNames.SdtType))
			{
				StructuredTypeInfo sdtTypeInfo = ConvertSdtTypeFromString(context, typeNav);
				if (sdtTypeInfo != null)
					yield return sdtTypeInfo;
			}
		}
		
		private static IEnumerable<EntityKey> ReadDependencies(XPathNavigator navigator, ITypeDescriptorContext context)
		{
			return EntityKeyListConverter.ReadKeys(navigator, context, SdtTypesConverter.PropNames.Dependencies + '/' + 
				SdtTypesConverter.PropNames.Dependency);
		}

		internal static StructuredTypeInfo ConvertSdtTypeFromString(ITypeDescriptorContext context, XPathNavigator sdtTypeNavigator)
		{
			// context.Instance supplies the owning object, whose name appears in error messages
			// and whose Module goes into each StructuredTypeInfo.
			KBObject sdt = context.Instance as KBObject;
			StructureTypeReference typeKey = StructureTypeReference.DeserializeFromString(XPathNavHelper.ReadStr(sdtTypeNavigator, SdtTypesConverter.PropNames.SdtKey));
			if (typeKey == null)
				throw new InvalidDataException("Invalid ID in SDT types redundancy for '" + sdt.Name + "'");
			// A key that deserializes with Id 0 or below throws instead of being skipped, failing
			// the whole read.
			if (typeKey.Key.Id <= 0)
				throw new InvalidDataException("SDT level ID must be greater than zero (SDT '" + sdt.Name + "')");

			string typeName = XPathNavHelper.ReadStr(sdtTypeNavigator, SdtTypesConverter.PropNames.Name);
			if (typeName == null || typeName.Length == 0)
				throw new InvalidDataException("SDT level name must not be empty (SDT '" + sdt.Name + "')");

			// An absent isCollection element reads as false.
			bool isCollection = XPathNavHelper.ReadBool(sdtTypeNavigator, SdtTypesConverter.PropNames.IsCollection, false);

			return new StructuredTypeInfo(sdt.Module, typeKey, typeName, isCollection);
		}

		internal static string ConvertToString(ITypeDescriptorContext context, IRedundantCollection<StructuredTypeInfo> sdtTypes)
		{
			using (StringWriter writerString = new StringWriter())
			{
				// The inner using disposes the XmlTextWriter, flushing its output into the
				// StringWriter before ToString reads the buffer.
				using (XmlTextWriter textWriter = new XmlTextWriter(writerString))
				{
					XmlWriterHelper xmlWriter = new XmlWriterHelper(textWriter);
					textWriter.WriteStartDocument();
					WriteStructuredTypeInfos(xmlWriter, context, sdtTypes);
					textWriter.WriteEndDocument();
				}
				return writerString.ToString();
			}
		}

		private static void WriteStructuredTypeInfos(XmlWriterHelper writer, ITypeDescriptorContext context, IRedundantCollection<StructuredTypeInfo> sdtTypes)
		{
			writer.BeginNode(SdtTypesConverter.PropNames.SdtTypes);
			writer.WriteAttribute(SdtTypesConverter.PropNames.Version, version.ToString());
			foreach (StructuredTypeInfo sdtType in sdtTypes.GetValues())
				WriteSdtType(writer, context, sdtType);
			WriteDependencies(writer, context, sdtTypes.GetDependencies());
			writer.EndNode();
		}

		private static void WriteDependencies(XmlWriterHelper writer, ITypeDescriptorContext context, IEnumerable<EntityKey> dependencies)
		{
			EntityKeyListConverter.WriteKeys(writer, context, dependencies, 
				SdtTypesConverter.PropNames.Dependencies, SdtTypesConverter.PropNames.Dependency);
		}

		/// <summary>
		/// Checks the id and name as the reader does, but throws ArgumentException, before any
		/// element of this type is written.
		/// </summary>
		internal static void WriteSdtType(XmlWriterHelper writer, ITypeDescriptorContext context, StructuredTypeInfo info)
		{
			if (info.Key.Key.Id <= 0)
				throw new ArgumentException("SDT level ID must be greater than zero", "info");
			if (String.IsNullOrEmpty(info.Name))
				throw new ArgumentException("SDT level name must not be empty", "info");

			writer.BeginNode(SdtTypesConverter.PropNames.SdtType);
			writer.WriteElement(SdtTypesConverter.PropNames.SdtKey, info.TypeId);
			writer.WriteElement(SdtTypesConverter.PropNames.Name, info.ObjectName);
			writer.WriteElement(SdtTypesConverter.PropNames.IsCollection, info.IsCollection );
			writer.EndNode();
		}

		#endregion
	}
}
