/*
 * Converts rule signature collections to and from XML text with a signatures root, one signature
 * element per rule definition and a Dependencies list of entity keys. Reading builds
 * RuleDefinition objects and their parameters, either at once or through a LazyRedundantCollection
 * that holds the XML and two reader delegates. Writing leaves out any element whose value equals
 * the fallback the reader uses, so a round trip restores the same values from shorter XML. Object
 * keys and data types are stored as StringStorage text produced by their TypeConverters.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Udm.Framework;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using System.Globalization;

namespace Jalnora.Elderen.Common.Parts.Rules
{
	public class SignatureCollectionConverter
	{
		/// <summary>
		/// Element names shared by the reader and writer; renaming one stops XML already stored
		/// from being read. Dependencies and Dependency are capitalised, unlike the rest.
		/// </summary>
		internal class PropNames
		{
			public const String Signatures = "signatures";
			public const String Signature = "signature";
			public const String Version = "version";
			public const String Environment = "environment";
			public const String Verb = "verb";
			public const String PathAtt = "path";
			public const String CamelName = "camelname";
			public const String Parameters = "parameters";
			public const String Parameter = "parameter";
			public const String Access = "access";
			public const String IsVar = "isVar";
			public const String ObjectKey = "objectKey";
			public const String Name = "name";
			public const String Description = "description";
			public const String DataType = "dataType";
			public const String IsCollection = "isCollection";
			public const String Rows = "rows";
			public const String Cols = "cols";
			public const String Length = "length";
			public const String Decimals = "decimals";
			public const String Signed = "signed";
			public const String Dependencies = "Dependencies";
			public const String Dependency = "Dependency";
			public const String GenericActualTypes = "genericActualTypes";
			public const String SecurityPrefix = "securityPrefix";
			public const String SecurityMode = "securityMode";
			public const String UserDocumentation = "documentation";
			public const String ModelDocumentation = "modelDocumentation";
		}
		/// <summary>
		/// Written as the version attribute of the root element.
		/// </summary>
		const int version = 0;
		/// <summary>
		/// The length, decimals, signed, collection, rows and cols defaults are both the reader's
		/// fallback and the value the writer skips, so each pair must change together.
		/// </summary>
		const int DEFAULT_LENGTH = 0;
		const int DEFAULT_DECIMALS = 0;
		const bool DEFAULT_SIGNED = false;
		const bool DEFAULT_ISCOLLECTION = false;
		// When converting syntax fragments (like those to statements or conditions just entered in the SD) to XML, do not 
		// include the "isVar" element. That way reading the XML back will result in a value of true.
		const bool DEFAULT_ISVAR = true;
		const int DEFAULT_ROWS = 0;
		const int DEFAULT_COLS = 0;

		/// <summary>
		/// Reads the text of the child element called name, wraps it in a new StringFormat and asks
		/// ObjectType's TypeConverter to convert that with the invariant culture. Returns null when
		/// the text is empty or when the converter cannot accept StringFormat.
		/// </summary>
		internal static ObjectType ReadObjectType<StringFormat, ObjectType>(ITypeDescriptorContext context, XPathNavigator nav, string name)
			where StringFormat : IStringInitialize, new()
			where ObjectType : class
		{
			ObjectType result = null;
			string propertyValue = XPathNavHelper.ReadStr(nav, name);
			if (propertyValue.Length > 0)
			{
				TypeConverter converter = TypeDescriptor.GetConverter(typeof(ObjectType));
				if (converter.CanConvertFrom(typeof(StringFormat)))
				{
					StringFormat fmt = new StringFormat();
					fmt.Initialize(propertyValue);
					result = (ObjectType)converter.ConvertFrom(context, CultureInfo.InvariantCulture, fmt);
				}
			}
			return result;
		}

		#region Conversions between string and Signatures collection

		//Useful for implementing a non-lazy converter
		internal static IRedundantCollection<Signature> ConvertFromString(string signaturesXml, ITypeDescriptorContext context)
		{
			// Null or empty text means no collection at all, so the result is null rather than an
			// empty collection.
			if (String.IsNullOrEmpty(signaturesXml))
				return null;

			XPathNavigator navigator = GetPathNavigator(signaturesXml, context);
			if (navigator == null)
				return null;

			var redundantCollection = new RedundantCollection<Signature>();

			// Both readers select relative to the same root navigator; Select does not move it, so
			// reading dependencies after signatures still starts from the root.
			redundantCollection.AddValues(ReadSignatures(navigator, context));
			redundantCollection.AddDependencies(ReadDependencies(navigator, context));
			return redundantCollection;
		}

		/// <summary>
		/// Unlike ConvertFromString, nothing is parsed here; the lazy collection is given the XML,
		/// the context and the two readers below.
		/// </summary>
		internal static IRedundantCollection<Signature> LazyConvertFromString(string signaturesXml, ITypeDescriptorContext context)
		{
			if (String.IsNullOrEmpty(signaturesXml))
				return null;

			return new LazyRedundantCollection<Signature>(signaturesXml, context, ReadSignaturesFromXml, ReadDependenciesFromXml);
		}

		/// <summary>
		/// Each reader builds its own XmlDocument, so reading both signatures and dependencies
		/// parses the XML twice.
		/// </summary>
		private static IEnumerable<Signature> ReadSignaturesFromXml(string signaturesXml, ITypeDescriptorContext context)
		{
			return ReadSignatures(GetPathNavigator(signaturesXml, context), context);
		}

		private static IEnumerable<EntityKey> ReadDependenciesFromXml(string signaturesXml, ITypeDescriptorContext context)
		{
			return ReadDependencies(GetPathNavigator(signaturesXml, context), context);
		}

		/// <summary>
		/// LoadXml throws XmlException on malformed text. When there is no signatures root,
		/// MoveToChild fails and leaves the navigator on the document node, so later relative
		/// selections start from there.
		/// </summary>
		private static XPathNavigator GetPathNavigator(string signaturesXml, ITypeDescriptorContext context)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(signaturesXml);

			XPathNavigator navigator = xmlDoc.CreateNavigator();
			navigator.MoveToChild(PropNames.Signatures, "");

			return navigator;
		}

		/// <summary>
		/// A lazy iterator: nothing is read until it is enumerated. A null navigator gives an empty
		/// sequence, and signatures that convert to null are dropped.
		/// </summary>
		private static IEnumerable<Signature> ReadSignatures(XPathNavigator navigator, ITypeDescriptorContext context)
		{
			if (navigator != null)
			{
				foreach (XPathNavigator sigNavigator in navigator.Select(PropNames.Signature))
				{
					Signature signature = ConvertSignatureFromString(context, sigNavigator);
					if (signature != null)
						yield return signature;
				}
			}
		}

		internal static IEnumerable<EntityKey> ReadDependencies(XPathNavigator navigator, ITypeDescriptorContext context)
		{
			// The path selects each Dependency under Dependencies, relative to the navigator's
			// current node.
			return EntityKeyListConverter.ReadKeys(navigator, context, PropNames.Dependencies + "/" + PropNames.Dependency);
		}

		/// <summary>
		/// Builds a RuleDefinition from the signature element's children, then wraps it in a
		/// Signature owned by the context instance when that is a KBObject, or by null otherwise. A
		/// missing environment means All, which is the value the writer leaves out. camelname is
		/// not read here; the writer emits it only when it differs from name.
		/// </summary>
		internal static Signature ConvertSignatureFromString(ITypeDescriptorContext context, XPathNavigator sigNavigator)
		{
			KBObject kbObj = context.Instance as KBObject;

			string name = XPathNavHelper.ReadStr(sigNavigator, PropNames.Name);
			ParserEnvironments environment = XPathNavHelper.ReadEnum<ParserEnvironments>(sigNavigator, PropNames.Environment, ParserEnvironments.All);
			string verb = XPathNavHelper.ReadStr(sigNavigator, PropNames.Verb);
			string path = XPathNavHelper.ReadStr(sigNavigator, PropNames.PathAtt);
			string securityPrefix = XPathNavHelper.ReadStr(sigNavigator, PropNames.SecurityPrefix);
			string securityMode = XPathNavHelper.ReadStr(sigNavigator, PropNames.SecurityMode);
			string documentation = XPathNavHelper.ReadStr(sigNavigator, PropNames.UserDocumentation);
			string modelDocumentation = XPathNavHelper.ReadStr(sigNavigator, PropNames.ModelDocumentation);

			RuleDefinition ruleDef = new RuleDefinition(name, environment);
			ruleDef.VerbAttributes = verb;
			ruleDef.PathAttributes = path;
			ruleDef.SecurityPrefixAttributes = securityPrefix;
			ruleDef.SecurityModeAttribute = securityMode;
			ruleDef.UserDocumentation = documentation;
			ruleDef.ModelDocumentation = modelDocumentation;

			// Moves into parameters so that Select finds its parameter children. With no
			// parameters element the navigator stays on signature, and any direct parameter
			// children are picked up instead.
			sigNavigator.MoveToChild(PropNames.Parameters, "");
			foreach (XPathNavigator parmNavigator in sigNavigator.Select(PropNames.Parameter))
			{
				RuleDefinition.ParameterDefinition parmDef = ConvertParameterFromString(context, parmNavigator);
				if (parmDef != null)
					ruleDef.AddParameter(parmDef);
			}

			return new Signature(kbObj, ruleDef);
		}

		/// <summary>
		/// Decodes one parameter element into one of three shapes: a non-variable with only the
		/// referenced object, access and flag; a variable that references an object; or a variable
		/// with a data type, length, decimals, sign and generic arguments. Missing access means
		/// PARM_INOUT and missing isVar means true, which are the values the writer leaves out.
		/// </summary>
		internal static RuleDefinition.ParameterDefinition ConvertParameterFromString(ITypeDescriptorContext context, XPathNavigator parmNavigator)
		{
			KBObject kbObj = context.Instance as KBObject;

			RuleDefinition.ParameterAccess accessType = XPathNavHelper.ReadEnum<RuleDefinition.ParameterAccess>(parmNavigator, PropNames.Access, RuleDefinition.ParameterAccess.PARM_INOUT);
			bool isVar = XPathNavHelper.ReadBool(parmNavigator, PropNames.IsVar, true);

			KBObject externalRef = null;
			EntityKey objKey = ReadObjectType<StringStorage, EntityKey>(context, parmNavigator, PropNames.ObjectKey);
			if (objKey != null)
			{
				// Precondition: whenever an objectKey is present, the context instance must be a
				// KBObject, because its Model is used for the lookup.
				externalRef = KBObject.Get(kbObj.Model, objKey);
			}

			if (isVar)
			{
				string name = XPathNavHelper.ReadStr(parmNavigator, PropNames.Name);
				string description = XPathNavHelper.ReadStr(parmNavigator, PropNames.Description);
				bool isCollection = XPathNavHelper.ReadBool(parmNavigator, PropNames.IsCollection, DEFAULT_ISCOLLECTION);
				int rows = XPathNavHelper.ReadInt(parmNavigator, PropNames.Rows, DEFAULT_ROWS);
				int cols = XPathNavHelper.ReadInt(parmNavigator, PropNames.Cols, DEFAULT_COLS);

				// When no object was resolved, because there was no key or the lookup returned
				// null, the same element is read for dataType and size instead.
				if (externalRef != null)
				{
					return new RuleDefinition.ParameterDefinition(externalRef, accessType, isVar, name, description, isCollection, rows, cols);
				}
				else
				{
					AttCustomType dataType;
					int length;
					int decimals;
					bool signed;

					ReadTypeInfo(context, parmNavigator, out dataType, out length, out decimals, out signed);

					return new RuleDefinition.ParameterDefinition(dataType, length, decimals, signed, accessType,
													isVar, name, description, isCollection, rows, cols, ReadGenericTypes(context, parmNavigator));
				}
			}
			else
			{
				return new RuleDefinition.ParameterDefinition(externalRef, accessType, isVar);
			}
		}

		/// <summary>
		/// Returns null, not an empty list, when genericActualTypes is absent. Otherwise it returns
		/// one DataTypeDefinition per parameter child, reading each child recursively. For example,
		/// two parameter children give a list of two, and a genericActualTypes inside either child
		/// becomes that child's own GenericTypes.
		/// </summary>
		private static IList<RuleDefinition.DataTypeDefinition> ReadGenericTypes(ITypeDescriptorContext context, XPathNavigator parmNavigator)
		{
			if (XPathNavHelper.SelectSingleNode(parmNavigator, PropNames.GenericActualTypes, out XPathNavigator genericTypeNavigator))
			{
				IList<RuleDefinition.DataTypeDefinition> result = new List<RuleDefinition.DataTypeDefinition>();

				foreach (XPathNavigator typeParm in genericTypeNavigator.Select(PropNames.Parameter))
				{
					ReadTypeInfo(context, typeParm, out AttCustomType dataType, out int length, out int decimals, out bool signed);
					bool isCollection = XPathNavHelper.ReadBool(typeParm, PropNames.IsCollection, DEFAULT_ISCOLLECTION);
					var value = new RuleDefinition.DataTypeDefinition(dataType, length, decimals, signed, isCollection, ReadGenericTypes(context, typeParm));
					result.Add(value);
				}
				return result;
			}
			return null;
		}

		/// <summary>
		/// Shared by parameter and generic-argument reading. Absent elements fall back to length 0,
		/// decimals 0 and unsigned, and the data type is null when dataType is empty.
		/// </summary>
		private static void ReadTypeInfo(ITypeDescriptorContext context, XPathNavigator parmNavigator,
			out AttCustomType dataType, out int length, out int decimals, out bool signed)
		{
			dataType = ReadObjectType<StringStorage, AttCustomType>(context, parmNavigator, PropNames.DataType);
			length = XPathNavHelper.ReadInt(parmNavigator, PropNames.Length, DEFAULT_LENGTH);
			decimals = XPathNavHelper.ReadInt(parmNavigator, PropNames.Decimals, DEFAULT_DECIMALS);
			signed = XPathNavHelper.ReadBool(parmNavigator, PropNames.Signed, DEFAULT_SIGNED);
		}

		/// <summary>
		/// Plugs the signature writer into the generic ConvertToString below.
		/// </summary>
		internal static string ConvertToString(IRedundantCollection<Signature> signaturesCollection, ITypeDescriptorContext context)
		{
			return ConvertToString(signaturesCollection, context, WriteSignatures, ConvertFromString);
		}

		/// <summary>
		/// A null collection gives an empty string, which both ConvertFromString and
		/// LazyConvertFromString read back as null. Otherwise this writes an XML declaration, lets
		/// writeSignatures emit the body, and returns the text.
		/// </summary>
		public static string ConvertToString<T>(IRedundantCollection<T> signaturesCollection, ITypeDescriptorContext context,
			Action<XmlWriterHelper, ITypeDescriptorContext, IRedundantCollection<T>> writeSignatures, Func<string, ITypeDescriptorContext, IRedundantCollection<T>> convertFromString)
		{
			if (signaturesCollection == null)
				return "";

			using (StringWriter sw = new StringWriter())
			{
				void writeXml(StringWriter stringWriter, ITypeDescriptorContext c, Action<XmlWriterHelper, ITypeDescriptorContext, IRedundantCollection<T>> d, IRedundantCollection<T> sig)
				{
					// Disposing the XmlTextWriter flushes its output into the StringWriter before
					// ToString reads it. Disposal also closes the StringWriter, but
					// StringWriter.ToString still returns the text after that.
					using (XmlTextWriter mTW = new XmlTextWriter(stringWriter))
					{
						XmlWriterHelper wrt = new XmlWriterHelper(mTW);
						// A StringWriter reports UTF-16, so the declaration names utf-16 as the
						// encoding.
						mTW.WriteStartDocument();
						d(wrt, c, sig);
						mTW.WriteEndDocument();
					}
				}
				writeXml(sw, context, writeSignatures, signaturesCollection);

				return sw.ToString();
			}
		}

		/// <summary>
		/// Writes the root with its version attribute, then one signature element per value, then
		/// the Dependencies list. This is the layout ConvertFromString reads.
		/// </summary>
		private static void WriteSignatures(XmlWriterHelper writer, ITypeDescriptorContext context, IRedundantCollection<Signature> signaturesCollection)
		{
			writer.BeginNode(PropNames.Signatures);
			writer.WriteAttribute(PropNames.Version, version.ToString());

			foreach (Signature signature in signaturesCollection.GetValues())
			{
				WriteSignature(writer, context, signature);
			}

			WriteDependencies(writer, context, signaturesCollection.GetDependencies());

			writer.EndNode();
		}

		internal static void WriteDependencies(XmlWriterHelper writer, ITypeDescriptorContext context, IEnumerable<EntityKey> dependencies)
		{
			EntityKeyListConverter.WriteKeys(writer, context, dependencies, PropNames.Dependencies, PropNames.Dependency);
		}

		internal static void WriteSignature(XmlWriterHelper writer, ITypeDescriptorContext context, Signature signature)
		{
			writer.BeginNode(PropNames.Signature);
			// Defaults are left out so that the reader's fallbacks restore them: environment All,
			// camelname equal to name, and null or empty optional texts.
			if (signature.Data.Environment != ParserEnvironments.All)
				writer.WriteElement(PropNames.Environment, signature.Data.Environment.ToString());
			writer.WriteElement(PropNames.Name, signature.Data.Name);
			if (signature.Data.CamelName != signature.Data.Name)
				writer.WriteElement(PropNames.CamelName, signature.Data.CamelName);
			if (!String.IsNullOrEmpty(signature.Data.VerbAttributes))
				writer.WriteElement(PropNames.Verb, signature.Data.VerbAttributes);
			if (!String.IsNullOrEmpty(signature.Data.PathAttributes))
				writer.WriteElement(PropNames.PathAtt, signature.Data.PathAttributes);
			if (!String.IsNullOrEmpty(signature.Data.UserDocumentation))
				writer.WriteElement(PropNames.UserDocumentation, signature.Data.UserDocumentation);
			if (!String.IsNullOrEmpty(signature.Data.ModelDocumentation))
				writer.WriteElement(PropNames.ModelDocumentation, signature.Data.ModelDocumentation);
			if (!String.IsNullOrEmpty(signature.Data.SecurityPrefixAttributes))
				writer.WriteElement(PropNames.SecurityPrefix, signature.Data.SecurityPrefixAttributes);
			if (!String.IsNullOrEmpty(signature.Data.SecurityModeAttribute))
				writer.WriteElement(PropNames.SecurityMode, signature.Data.SecurityModeAttribute);

			// The parameters element is written even when there are no parameters, so the reader's
			// MoveToChild into it succeeds.
			writer.BeginNode(PropNames.Parameters);
			foreach (RuleDefinition.ParameterDefinition parm in signature.Data.GetParameters())
			{
				WriteParameter(writer, context, parm);
			}
			writer.EndNode();
			writer.EndNode();
		}

		internal static void WriteParameter(XmlWriterHelper writer, ITypeDescriptorContext context, RuleDefinition.ParameterDefinition parm)
		{
			writer.BeginNode(PropNames.Parameter);
			// PARM_INOUT is the reader's fallback, so it is never written.
			if (parm.AccessType != RuleDefinition.ParameterAccess.PARM_INOUT)
				writer.WriteElement(PropNames.Access, parm.AccessType.ToString());

			// Write only if false (Default is true)
			if (!parm.IsVar)
				writer.WriteElement(PropNames.IsVar, parm.IsVar.ToString());

			// A parameter with an object key is stored by key only; its type, length, decimals and
			// sign are not written, and on read the resolved object is passed instead. If the
			// key's converter cannot produce StringStorage, nothing is written for it.
			if (parm.ObjectKey != null)
			{
				TypeConverter converter = TypeDescriptor.GetConverter(parm.ObjectKey);
				if (converter.CanConvertTo(typeof(StringStorage)))
				{
					StringStorage mStr = (StringStorage)converter.ConvertTo(context, CultureInfo.InvariantCulture, parm.ObjectKey, typeof(StringStorage));
					writer.WriteElement(PropNames.ObjectKey, mStr.Data);
				}
			}
			else
			{
				WriteTypeInfo(writer, context, parm.Type, parm.Length, parm.Decimals, parm.Signed);
			}

			// Name, description, shape and generic arguments are written only for variables, and
			// the reader reads them only when isVar is true.
			if (parm.IsVar)
			{
				writer.WriteElement(PropNames.Name, parm.Name);
				writer.WriteElement(PropNames.Description, parm.Description);
				if (parm.IsCollection != DEFAULT_ISCOLLECTION)
					writer.WriteElement(PropNames.IsCollection, parm.IsCollection);
				if (parm.Rows != DEFAULT_ROWS)
					writer.WriteElement(PropNames.Rows, parm.Rows);
				if (parm.Cols != DEFAULT_COLS)
					writer.WriteElement(PropNames.Cols, parm.Cols);

				WriteGenericTypes(writer, context, parm.GenericTypes);
			}
			writer.EndNode();
		}

		/// <summary>
		/// Mirrors ReadGenericTypes: a null or empty list writes nothing, so an empty list reads
		/// back as null. Each argument becomes a parameter element holding its type info and
		/// isCollection, and nested arguments recurse into a genericActualTypes element inside that
		/// parameter.
		/// </summary>
		private static void WriteGenericTypes(XmlWriterHelper writer, ITypeDescriptorContext context, IList<RuleDefinition.DataTypeDefinition> genericTypes)
		{
			if (genericTypes != null && genericTypes.Count > 0)
			{
				writer.BeginNode(PropNames.GenericActualTypes);
				foreach (var item in genericTypes)
				{
					writer.BeginNode(PropNames.Parameter);
					WriteTypeInfo(writer, context, item.Type, item.Length, item.Decimals, item.Signed);
					if (item.IsCollection != DEFAULT_ISCOLLECTION)
						writer.WriteElement(PropNames.IsCollection, item.IsCollection);
					WriteGenericTypes(writer, context, item.GenericTypes);
					writer.EndNode();
				}
				writer.EndNode();
			}
		}

		private static void WriteTypeInfo(XmlWriterHelper writer, ITypeDescriptorContext context, AttCustomType attCustomType,
			int length, int decimals, bool signed)
		{
			// The data type is written only if its converter can produce StringStorage; otherwise
			// dataType is absent and the reader yields a null type.
			TypeConverter converter = TypeDescriptor.GetConverter(attCustomType);
			if (converter.CanConvertTo(typeof(StringStorage)))
			{
				StringStorage storage = (StringStorage)converter.ConvertTo(context, CultureInfo.InvariantCulture, attCustomType, typeof(StringStorage));
				writer.WriteElement(PropNames.DataType, storage.Data);
			}

			// Example: length 10, decimals 2 and signed false write only the length and decimals
			// elements, and the reader restores signed as false from DEFAULT_SIGNED.
			if (length != DEFAULT_LENGTH)
				writer.WriteElement(PropNames.Length, length);
			if (decimals != DEFAULT_DECIMALS)
				writer.WriteElement(PropNames.Decimals, decimals);
			if (signed != DEFAULT_SIGNED)
				writer.WriteElement(PropNames.Signed, signed);
		}
		#endregion

	}
}
