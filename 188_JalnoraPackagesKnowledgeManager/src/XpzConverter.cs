/*
 * Converts an older knowledge-base export XML file into the newer export XML. It reads the input
 * several times and writes all output through one XmlWriter. Transform drives the run: a first
 * pass (WriteModelInfo) fills a ConverterContext with reserved names, business-component flags,
 * table keys and source flags, and a second pass lets StructureConverter turn eligible structured
 * data types into domains and buffer their XML. Later passes write objects, domains and
 * attributes, then images and well-known object identities. Each item is loaded into an
 * XmlDocument and rewritten part by part, with names and values translated through the context's
 * two mapping documents. Per-object context state is reset before each item, while name maps and
 * an optional global ConversionDataCache outlive it; the converter must be disposed after
 * Transform to close the output file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.XPath;

using GotDotNet.XPath;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.KnowledgeManager.Conversion;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager
{
	/// <summary>
	/// This class implements the complete GX6 to GX7 Upgrader. It offers a transform operation that takes a GX6 Xpf file and
	/// creates and XPZ file that can be imported in GX7.
	/// This is the main class for the model convertion.
	/// </summary>
	internal class XpzConverter : IDisposable
	{
		/// <summary>
		/// Element names of source object nodes that WriteObjProperties switches on to add web
		/// panel, work panel and transaction specific properties after the generic ones.
		/// </summary>
		public const string TRN_NODE_NAME = "Transaction";
		public const string WBP_NODE_NAME = "WebPanel";
		public const string WKP_NODE_NAME = "WorkPanel";
		/// <summary>
		/// Mapping file names that ConverterContext resolves against the directory of the executing
		/// assembly; ObjMap drives object, part and property renaming and value mapping, while
		/// PropDefinitionInfo is queried for property types such as Boolean.
		/// </summary>
		public const string OBJECT_MAPPING_FILE = "ObjMap.xml";
		public const string PROPERTY_MAPPING_FILE = "PropDefinitionInfo.xml";
		/// <summary>
		/// Window geometry properties kept out of the copied form-window properties in
		/// WriteWinForm; a fresh list is built from this array for every property because
		/// PropertiesConverter receives the list by reference.
		/// </summary>
		private static readonly string[] m_WinFormFilterProperties = new string[] { "Top", "Left", "Width", "Height" };

		/// <summary>
		/// Single output writer used by every write helper; elements must be opened and closed in
		/// strict nesting, so each _WriteStartElement in a method has to be matched before the
		/// method returns or the following output lands in the wrong element.
		/// </summary>
		private readonly XmlWriter m_Writer;
		/// <summary>
		/// Produces the guid attribute values in WriteGuidAttribute; it is disposed together with
		/// the writer in Dispose.
		/// </summary>
		private readonly ObjectGuidConverter m_GuidProvider;

		/// <summary>
		/// Lazy cache built by GetPartsMap from new part type guid to old source element name; it
		/// is filled from the first context that asks and then kept for the lifetime of this
		/// converter.
		/// </summary>
		private Dictionary<Guid, string> m_PartsMap = null;

		#region .ctors

		/// <summary>
		/// Initializes a new instance of the <see cref="XpzConverter"/> class.
		/// </summary>
		/// <param name="filename">The filename.</param>
		public XpzConverter(string filename)
		{
			// Output is UTF-8, indented with two spaces and using CRLF line breaks;
			// XmlWriter.Create opens the file right away, so it exists even if Transform is never
			// called.
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			settings.Indent = true;
			settings.IndentChars = "  ";
			settings.NewLineChars = "\r\n";

			m_Writer = XmlWriter.Create(filename, settings);
			m_GuidProvider = new ObjectGuidConverter();
		}

		#endregion

		#region Class Methods

		/// <summary>
		/// Gets the writer.
		/// </summary>
		/// <value>The writer.</value>
		private XmlWriter Writer
		{
			get
			{
				return m_Writer;
			}
		}

		/// <summary>
		/// Hook for subclasses to build the context with other mapping files; the base version
		/// loads the two default files named above.
		/// </summary>
		protected virtual ConverterContext CreateContext(KBModel model)
		{
			return new ConverterContext(model, OBJECT_MAPPING_FILE, PROPERTY_MAPPING_FILE);
		}

		/// <summary>
		/// Transforms the specified Xpf file into an Xpz file.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="inputFileName">Name of the input file.</param>
		/// <returns>True if successful.</returns>
		public bool Transform(KBModel model, string inputFileName, string kmwPath)
		{
			// Stored before anything is written, because WriteGuidAttribute reads it for every
			// object, domain, attribute, index and image.
			KmwPath = kmwPath;
			bool bSuccess;
			using (ConverterContext ctxt = CreateContext(model))
			{
				// When a process-wide cache exists the context shares it, so the SDT-to-domain
				// map, standard variables and business-component names carry over between
				// conversions; otherwise the context creates a private cache the first time it is
				// used.
				if (ConversionDataCache.Global != null)
				{
					ctxt.ConversionData = ConversionDataCache.Global;
				}
				// Chooses the default Windows form type from the environments of the primary
				// models. The first environment whose generator is not WinForm ends both loops
				// with the flag false; otherwise the flag keeps the result of the last environment
				// checked. Example: environments WinForm then Web give false, only WinForm gives
				// true, and a KB with no environments leaves it false.
				bool hasWinformKB = false;
				foreach (KBModel mdl in model.KB.Models)
				{
					if (mdl.Type == ModelType.Primary)
					{
						BeldeLia beldeLia = mdl.GetAs<BeldeLia>();
						if (beldeLia != null)
						{
							int i = 0;
							foreach (GxEnvironment env in beldeLia.Environments)
							{
								++i;
								hasWinformKB = ModelDefinitionsHelper.GetFormType(env.Generator) == FormType.WinForm;
								if (!hasWinformKB)
									break;
							}
							if (i > 0 && !hasWinformKB)
								break;
						}
					}
				}
				if (hasWinformKB)
					ctxt.DefaultWindowsForm = FormType.WinForm.ToString();

				// Order matters: WriteModelInfo must run first because every later pass reads the
				// names, table keys, business-component set and DBRE flag it stores, and the SDT
				// preprocessing must come before WriteObjects, which writes its buffer and skips
				// the SDTs turned into domains. Output children follow as KMW, Source, Settings,
				// Dependencies, Objects, Domains, Attributes and ObjectsIdentityMapping.
				_WriteStartElement("ExportFile");
				bSuccess = WriteModelInfo(inputFileName, ctxt);
				StringBuilder convertedSdts = null;   // Cache of converted SDTs during preprocessing step
				// The non-short-circuit & keeps every pass running after an earlier one failed, so
				// the output stays complete while the combined result still reports any failure.
				bSuccess = ConvertSDTSimpleCollection(inputFileName, ctxt, ref convertedSdts) & bSuccess;
				WriteXpzSource(ctxt);
				WriteXpzSettings();
				WriteXpzDependencies();
				bSuccess = WriteObjects(inputFileName, convertedSdts, ctxt) & bSuccess;
				bSuccess = WriteDomains(inputFileName, ctxt) & bSuccess;
				bSuccess = WriteAttributes(inputFileName, ctxt) & bSuccess;
				bSuccess = WriteMappingObjects(inputFileName, ctxt) & bSuccess;
				// Copy the image list only if it does not exist (it is not static)
				if (ConversionDataCache.Global != null)
				{
					// The global lists are seeded only once per cache, from this run's lowercase
					// image keys and business-component names; WriteImages in later runs then
					// skips images already listed there.
					if (ConversionDataCache.Global.ImagesList == null)
						ConversionDataCache.Global.ImagesList = new List<string>(ctxt.Images.Keys);
					if (ConversionDataCache.Global.BCNamesList == null)
						ConversionDataCache.Global.BCNamesList = new List<string>(ctxt.BCNamesHash);
				}
				// Closes ExportFile; leaving the using block disposes the context, which clears
				// its collections and detaches a shared cache instead of disposing it.
				_WriteEndElement();
			}
			return bSuccess;
		}

		private string KmwPath { get; set; }

		private void WriteGuidAttribute(ConverterContext ctxt, Guid objType, string objName)
		{
			// No guid attribute is written while the knowledge base is flagged as converting;
			// otherwise the provider computes one from the KMW path, the object type and the
			// object name.
			if (!ctxt.Model.KB.Converting)
				Writer.WriteAttributeString("guid", m_GuidProvider.CalculateGuid(KmwPath, objType, objName).ToString());
		}

		private void WriteXpzSource(ConverterContext ctxt)
		{
			// Writes the model's KB version guid and name under Source/Version.
			_WriteStartElement("Source");

			_WriteStartElement("Version");
			Writer.WriteAttributeString("guid", ctxt.Model.KBVersion.Guid.ToString());
			Writer.WriteAttributeString("name", ctxt.Model.KBVersion.Name);
			_WriteEndElement();

			_WriteEndElement();
		}

		private void WriteXpzSettings()
		{
			// Settings with an empty Properties element, and Dependencies below, are always
			// written empty.
			_WriteStartElement("Settings");
			_WriteStartElement("Properties"); _WriteEndElement();
			_WriteEndElement();
		}

		private void WriteXpzDependencies()
		{
			_WriteStartElement("Dependencies"); _WriteEndElement();
		}

		private bool WriteModelInfo(string inputFileName, ConverterContext ctxt)
		{
			// Registers the absolute paths this single streaming pass reacts to; each Add returns
			// the index that Match compares against below. Unlike the later passes, this one uses
			// XPathReader so that several different paths are handled in one read of the file.
			XPathCollection queries = new XPathCollection();
			int xpathKmwSection = queries.Add("/ExportFile/KMW");
			int xpathModelSection = queries.Add("/ExportFile/Model");
			int xpathLoadDomainNamesSection = queries.Add("/ExportFile/Attributes/GXAtt");
			int xpathLoadSDTComposition = queries.Add("/ExportFile/GXObject/StructureDataType");
			int xpathLoadBCTransaction = queries.Add("/ExportFile/GXObject/Transaction");
			int xpathLoadTableComposition = queries.Add("/ExportFile/GXObject/Table");
			int xpathDBREComment = queries.Add("/comment()");

			// The input is decoded as ISO-8859-1 with question-mark replacement fallbacks; every
			// pass over the file opens it the same way, so all passes see identical text.
			using (StreamReader sr = new StreamReader(inputFileName, Encoding.GetEncoding("iso-8859-1", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"))))
			{
				using (XmlReader reader = XmlReader.Create(sr))
				{
					using (XPathReader xpathReader = new XPathReader(reader, queries))
					{
						while (xpathReader.ReadUntilMatch())
						{
							if (xpathReader.NodeType == XmlNodeType.Element)
							{
								// Only the KMW section produces output here; the other matches
								// feed the context: SDT names and internal attribute names become
								// reserved domain names, transactions update the
								// business-component set and tables record their key attributes.
								if (xpathReader.Match(xpathKmwSection))
									WriteKmwSection(xpathReader.ReadSubtree());
								else if (xpathReader.Match(xpathModelSection))
									WriteModelSection(xpathReader.ReadSubtree(), ctxt);
								else if (xpathReader.Match(xpathLoadSDTComposition))
									LoadSDTNames(xpathReader, ctxt);
								else if (xpathReader.Match(xpathLoadDomainNamesSection))
									LoadDomainNames(xpathReader, ctxt);
								else if (xpathReader.Match(xpathLoadBCTransaction))
									LoadBCContext(xpathReader, ctxt);
								else if (xpathReader.Match(xpathLoadTableComposition))
									LoadTableComposition(xpathReader, ctxt);
							}
							else if (!ctxt.DBRETSource && xpathReader.Match(xpathDBREComment)
								&& xpathReader.NodeType == XmlNodeType.Comment)
							{
								// Each document-level comment is checked until one contains the
								// reverse engineering marker text, ignoring case; after that
								// DBRETSource stays true. The flag later drops type prefixes from
								// object names and skips Windows forms.
								string comment = xpathReader.Value;
								ctxt.DBRETSource = !string.IsNullOrEmpty(comment) &&
									comment.IndexOf("Generated by Database Reverse Engineering Tool",
									StringComparison.InvariantCultureIgnoreCase) >= 0;
							}
						}
					}
				}
			}
			// Always reports success; malformed XML surfaces as an exception from the reader
			// instead.
			return true;
		}

		/// <summary>
		/// Writes all objects.
		/// </summary>
		/// <param name="inputFileName">Name of the input file.</param>
		/// <returns>True if the process is successful.</returns>
		private bool WriteObjects(string inputFileName, StringBuilder convertedSdts, ConverterContext ctxt)
		{
			// Objects are written in two groups: the SDT XML buffered during preprocessing first,
			// then every GXObject from a fresh read of the input.
			bool bSuccess = true;

			_WriteStartElement("Objects");
			// Write the already converted SDTs during preprocess
			_WriteNode(convertedSdts);
			using (StreamReader sr = new StreamReader(inputFileName, Encoding.GetEncoding("iso-8859-1", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"))))
			{
				using (XmlReader reader = XmlReader.Create(sr))
				{
					// Each yielded reader covers one GXObject subtree and shares its position with
					// the outer reader, so WriteObject reads it completely before the loop moves
					// on to the next object.
					foreach (XmlReader objReader in SimpleForwardOnlyXpathReader(reader, "/ExportFile/GXObject"))
					{
						bSuccess = WriteObject(objReader, ctxt) && bSuccess;
					}
				}
			}

			// Images come after all objects because property conversion registers them in
			// ctxt.Images through GetImageReference while the objects are written; WriteImages is
			// called before the && so it always runs.
			bSuccess = WriteImages(ctxt) && bSuccess;

			_WriteEndElement();
			return bSuccess;
		}

		/// <summary>
		/// Request source model images and writes image objects and parts in the xpz.
		/// </summary>
		/// <param name="ctxt">The object context.</param>
		/// <returns>True if successful.</returns>
		private bool WriteImages(ConverterContext ctxt)
		{
			string imageType;
			imageType = ObjClass.Image.ToString();

			// Keys of ctxt.Images are lowercase names and the global list is compared with the
			// lowercased image name, so an image already emitted by an earlier run with a cached
			// list is skipped regardless of case.
			foreach (var image in ctxt.Images.Values)
			{
				if (ConversionDataCache.Global == null || ConversionDataCache.Global.ImagesList == null ||
					!ConversionDataCache.Global.ImagesList.Contains(image.Name.ToLower()))
				{
					_WriteStartElement("Object");
					Writer.WriteAttributeString("name", image.Name);
					Writer.WriteAttributeString("type", imageType);
					Writer.WriteAttributeString("description", Format.GetDescription(image.Name));
					WriteGuidAttribute(ctxt, ObjClass.Image, image.Name);

					_WriteStartElement("Properties");
					WritePropertyValue("Name", image.Name);
					_WriteEndElement();

					_WriteStartElement("Part");
					Writer.WriteAttributeString("type", PartType.LocalizableImagePart.ToString());

					// The nested Image element uses only the file name part, while FromSource
					// keeps image.FileName unchanged.
					string cleanfilename = FileHelper.GetFileName(image.FileName);

					_WriteStartElement("Images");
					_WriteStartElement("ImageItem");
					_WriteStartElement("Image");
					Writer.WriteAttributeString("name", cleanfilename);
					Writer.WriteAttributeString("description", Format.GetDescription(cleanfilename));
					_WriteStartElement("Data");
					_WriteElementString("FromSource", image.FileName);
					// Closes Data, Image, ImageItem, Images, Part and Object in that order; the
					// count must match the starts above.
					_WriteEndElement();
					_WriteEndElement();
					_WriteEndElement();
					_WriteEndElement();
					_WriteEndElement();
					_WriteEndElement();
				}
			}
			return true;
		}

		private bool WriteDomains(string inputFileName, ConverterContext ctxt)
		{
			bool bSuccess = true;

			// Reads the same GXAtt list as WriteAttributes; WriteDomain keeps only names starting
			// with an underscore and WriteAttribute keeps the rest, so each entry lands in exactly
			// one of the two sections.
			_WriteStartElement("Domains");
			using (StreamReader sr = new StreamReader(inputFileName, Encoding.GetEncoding("iso-8859-1", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"))))
			{
				using (XmlReader reader = XmlReader.Create(sr))
				{
					foreach (XmlReader objReader in SimpleForwardOnlyXpathReader(reader, "/ExportFile/Attributes/GXAtt"))
					{
						bSuccess = WriteDomain(objReader, ctxt) && bSuccess;
					}
				}
			}
			_WriteEndElement();

			return bSuccess;
		}

		private static bool ConvertSDTSimpleCollection(string inputFileName, ConverterContext ctxt, ref StringBuilder convertedSdts)
		{
			// Preprocessing pass over structured data types: StructureConverter receives each SDT
			// subtree with the context and the shared buffer by reference. WriteObjects later
			// writes that buffer, and IgnoreSdt skips any SDT found in ctxt.SdtDomainMap.
			bool bSuccess = true;

			using (StreamReader sr = new StreamReader(inputFileName, Encoding.GetEncoding("iso-8859-1", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"))))
			{
				using (XmlReader reader = XmlReader.Create(sr))
				{
					foreach (XmlReader objReader in SimpleForwardOnlyXpathReader(reader, "/ExportFile/GXObject/StructureDataType"))
					{
						bSuccess = StructureConverter.LoadDomainsFromSdts(objReader, ctxt, ref convertedSdts) && bSuccess;
					}
				}
			}
			return bSuccess;
		}

		/// <summary>
		/// Writes all attributes.
		/// </summary>
		/// <param name="inputFileName">Name of the input file.</param>
		/// <returns>True if the process is successful.</returns>
		private bool WriteAttributes(string inputFileName, ConverterContext ctxt)
		{
			bool bSuccess = true;

			_WriteStartElement("Attributes");
			using (StreamReader sr = new StreamReader(inputFileName, Encoding.GetEncoding("iso-8859-1", new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"))))
			{
				using (XmlReader reader = XmlReader.Create(sr))
				{
					foreach (XmlReader objReader in SimpleForwardOnlyXpathReader(reader, "/ExportFile/Attributes/GXAtt"))
					{
						bSuccess = WriteAttribute(objReader, ctxt) && bSuccess;
					}
				}
			}
			_WriteEndElement();

			return bSuccess;
		}

		private bool WriteMappingObjects(string inputFileName, ConverterContext ctxt)
		{
			bool bSuccess = true;

			_WriteStartElement("ObjectsIdentityMapping");

			// Builds one ObjectIdentity entry per well-known object, with its type, name, an empty
			// parent and its guid; the guid variable is reused across iterations and only entries
			// whose lookup succeeds are written.
			StringBuilder objectsMapping = new StringBuilder();
			Guid guid = Guid.Empty;
			foreach (KeyValuePair<Guid, string> kvp in BasicObject.GetWellKnown90Object())
			{
				if (BasicObject.TryGetWellKnownObjGuid(kvp.Key, kvp.Value, ref guid))
				{
					objectsMapping.AppendLine(string.Format("<ObjectIdentity Type=\"{0}\" Name=\"{1}\" parent=\"\"><Guid>{2}</Guid></ObjectIdentity>", kvp.Key.ToString(), kvp.Value, guid.ToString()));
				}
			}
			// WriteRaw emits the text unchanged, bypassing the writer's escaping and indentation.
			Writer.WriteRaw(objectsMapping.ToString());

			_WriteEndElement();

			return bSuccess;
		}

		#endregion

		#region Helper methods

		/// <summary>
		/// Simples forward only xpath reader.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="xpath">The xpath.</param>
		/// <returns></returns>
		private static IEnumerable<XmlReader> SimpleForwardOnlyXpathReader(XmlReader reader, string xpath)
		{
			// Accepts only absolute child paths: a leading slash is required and a descendant step
			// is rejected, and each step is matched as a plain element name. Example:
			// /ExportFile/GXObject splits into ExportFile and GXObject, the empty entry before the
			// first slash being dropped.
			if (string.IsNullOrEmpty(xpath) || xpath[0] != '/' || xpath.Contains("//"))
				throw new ArgumentException("Invalid absolut xpath", "xpath"); // Only absolute paths are supported. Feel free to add all the xpath axis you need.

			string[] elements = xpath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

			return SimpleForwardOnlyXpathReader(reader, elements, 0);
		}

		private static IEnumerable<XmlReader> SimpleForwardOnlyXpathReader(XmlReader reader, string[] elements, int i)
		{
			// Step i moves to the next descendant named elements[i], then walks its same-named
			// siblings; at the last step each match is yielded as a ReadSubtree reader, otherwise
			// the search descends one level. All levels share one reader and the method is lazy,
			// so the reader only advances as the caller asks for the next item.
			if (reader.ReadToDescendant(elements[i]))
			{
				int next = i + 1;
				do
				{
					//Skip comments and whitespace nodes
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (next < elements.Length)
						{
							foreach (XmlReader r in SimpleForwardOnlyXpathReader(reader, elements, next))
							{
								yield return r;
							}
						}
						else
						{
							// The subtree reader shares the parent's position; the caller consumes
							// it before the loop moves on with ReadToNextSibling.
							yield return reader.ReadSubtree();
						}
					}
				}
				while (reader.ReadToNextSibling(elements[i]));
			}
		}

		private void WriteKmwSection(XmlReader reader)
		{
			// Writes the fixed version numbers 3 and 1, then copies only the Path and
			// MaxGxBuildSaved children of the source KMW section; its other children are dropped.
			_WriteStartElement("KMW");
			_WriteElementString("MajorVersion", "3");
			_WriteElementString("MinorVersion", "1");

			XPathCollection queries = new XPathCollection();
			queries.Add("KMW/Path");
			queries.Add("KMW/MaxGxBuildSaved");

			XPathReader xpathReader = new XPathReader(reader, queries);
			while (xpathReader.ReadUntilMatch())
			{
				// Copies the matched element with all its content; WriteNode also moves the reader
				// past it.
				_WriteNode(xpathReader);
			}

			_WriteEndElement();

		}

		private void WriteModelSection(XmlReader reader, ConverterContext ctxt)
		{
			XPathCollection queries = new XPathCollection();
			int xpathEmptyAsNullBehavior = queries.Add("Model/EmptyAsNullBehavior");

			XPathReader xpathReader = new XPathReader(reader, queries);
			while (xpathReader.ReadUntilMatch())
			{
				if (xpathReader.Match(xpathEmptyAsNullBehavior))
				{
					// NullableCompatible is true only for the value 8_OR_LESS, compared ignoring
					// case; a later match overwrites an earlier one.
					ctxt.NullableCompatible = String.Compare(xpathReader.ReadInnerXml(), "8_OR_LESS", true) == 0;
				}
			}
		}

		private bool WriteObject(XmlReader reader, ConverterContext ctxt)
		{
			bool bSuccess = true;

			// The subtree reader starts before its root, so it is read forward until it stands on
			// GXObject.
			while (reader.Name != "GXObject")
			{
				reader.Read();
			}

			if (reader.Name != "GXObject")
			{
				return false;
			}

			// Resets variables, variable maps, new variables and unsupported fonts so nothing from
			// the previous object leaks into this one.
			ctxt.InitializeObjContext();

			XmlDocument objDoc = new XmlDocument();
			objDoc.Load(reader);

			// First node is the object type	
			// If something is wrong exit
			XmlNode objNode = objDoc.SelectSingleNode("GXObject/*");
			if (objNode.SelectSingleNode("Info/StyleClass") != null)
				return true;		// Ignore old themes

			// Get object type (KBAG transaction, image, ...)
			string objType = objNode.Name;

			// And object name
			string objName = XmlNodeHelper.ReadStr(objNode, "Info/Name");

			// It is possible that old model contain a group with just subtypes grouped without name, so it changed the groups as system one.
			// This just omit those objects
			if (objType == "Group" && String.IsNullOrEmpty(objName))
			{
				CommonServices.Output.AddWarningLine(Messages.GroupNoneIgnored);
				return true;
			}

			// Prepare service element
			if (!ctxt.TestObjMapQuery(string.Format(@"/Mapping/ObjectTypes/Type[@old='{0}']", objType)))
			{
				// Object types absent from the mapping are not converted; an Error element naming
				// them is written in their place inside Objects and the object still counts as
				// successful.
				_WriteElementString("Error", string.Format("Unknown object: {0} '{1}'", objType, objName));
				return true;
			}

			// SDTs that preprocessing turned into domains were already written from the buffer, so
			// the original object is skipped here.
			if (IgnoreSdt(objType, objName, ctxt))
				return true;

			// Get new object type id
			string objTypeId = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjectTypes/Type[@old='{0}']/@id", objType));
			// Get attributes prefix. Means that sdt converted have no prefix.
			string objTypePrefix = ctxt.DBRETSource ? string.Empty :
				ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjectTypes/Type[@old='{0}']/@prefix", objType));
			// Example: with a mapped prefix P and the name Customer the written name is PCustomer,
			// while a DBRE source keeps Customer. The full name, not the bare one, is used for the
			// well-known object check, the guid and the output.
			string objectFullName = string.Format("{0}{1}", objTypePrefix, objName);

			// Objects that the target already provides as well-known objects are left out of the
			// output.
			if (IsCoreObject(objTypeId, objectFullName))
				return true;

			CommonServices.Output.AddLine(Messages.FormatConvertingObject(objType, objectFullName));

			// Start object element
			_WriteStartElement("Object");
			Writer.WriteAttributeString("type", objTypeId);
			Writer.WriteAttributeString("name", objectFullName);
			Writer.WriteAttributeString("description", XmlNodeHelper.ReadStr(objNode, "Info/Description"));
			// The mapped id must be a GUID string or the constructor throws. CurrentObjectType
			// stays set while parts and properties are written, so converters called below can
			// read it, and is reset to Guid.Empty afterwards.
			ctxt.CurrentObjectType = new Guid(objTypeId);
			WriteGuidAttribute(ctxt, ctxt.CurrentObjectType, objectFullName);

			// Check if there is a folder to set as parent
			string parent;
			// SDTs and groups always go to fixed folders; other objects take their source folder,
			// and no parent attribute is written when that is empty.
			if (objType == "StructureDataType")
				parent = "StructuredDataTypes";
			else if (objType == "Group")
				parent = "SubtypeGroups";
			else
				parent = XmlNodeHelper.ReadStr(objNode, "Info/Folder");
			if (!string.IsNullOrEmpty(parent))
				Writer.WriteAttributeString("parent", parent);

			// Object last update
			Writer.WriteAttributeString("lastUpdate", XmlNodeHelper.ReadStr(objNode, "LastUpdate"));

			// Output the object type as a comment
			_WriteComment(objType.ToLower());

			// Now add parts
			bSuccess = WriteObjectParts(new Guid(objTypeId), objNode, ctxt);

			// Now add extra parts
			if (objType == "Group")
			{
				// Type-specific parts follow the generic parts and come before the properties
				// block; each result is combined after its call so a failure never skips a later
				// write.
				bSuccess = WriteGroupSpecificPart(objNode) && bSuccess;
			}
			else if (objType == "Table")
			{
				bSuccess = WriteTableSpecificPart(objNode, ctxt) && bSuccess;
			}
			else if (objType == "DataView")
			{
				bSuccess = WriteDataViewSpecificPart(objNode, ctxt) && bSuccess;
			}
			else if (objType == "Menu")
			{
				bSuccess = WriteMenuSpecificPart(objNode, ctxt) && bSuccess;
			}
			else if (objType == "Menubar")
			{
				bSuccess = WriteMenubarSpecificPart(objNode, ctxt) && bSuccess;
			}

			// Write out the current properties section
			bSuccess = WriteObjProperties(objectFullName, objNode, ctxt) && bSuccess;

			ctxt.CurrentObjectType = Guid.Empty;

			// Close object element
			_WriteEndElement();

			// Write unsupported font information
			foreach (XpzConverter.UnsupportedFontContext fontContext in ctxt.UnsupportedFonts.Values)
			{
				// Fonts are reported after the object closes, grouped by original font name. A
				// single control gets its own message; otherwise at most three control names are
				// listed and a fourth adds an ellipsis. Example: controls A, B, C, D, E produce A,
				// B, C, ... while A, B, C produce A, B, C.
				if (fontContext.Controls.Count == 1)
				{
					CommonServices.Output.AddWarningLine(Messages.FormatConversionUnsupportedFontSingleControl(
						fontContext.OriginalFontName, fontContext.ConvertedFontName, fontContext.Controls[0]));
				}
				else
				{
					StringBuilder sbControls = new StringBuilder();
					int cont = 0;
					const string conjunction = "{0}";
					const string conjunctionComma = ", {0}";
					// The first name has no separator; every later entry, including the ellipsis,
					// is prefixed with a comma and a space.
					string controlSeparator = conjunction;
					foreach (string control in fontContext.Controls)
					{
						cont++;
						if (cont < 4)
						{
							// Only report the first 3 controls with the same font
							sbControls.AppendFormat(controlSeparator, control);
							controlSeparator = conjunctionComma;
						}
						else
						{
							sbControls.AppendFormat(controlSeparator, "...");
							break;
						}
					}
					CommonServices.Output.AddWarningLine(Messages.FormatConversionUnsupportedFontMultipleControls(
						fontContext.OriginalFontName, fontContext.ConvertedFontName, sbControls.ToString()));
				}
			}

			return bSuccess;
		}

		/// <summary>
		/// Writes the domain.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <returns>True if the process is successful.</returns>
		private bool WriteDomain(XmlReader reader, ConverterContext ctxt)
		{
			bool bSuccess = true;

			//Skip comments and whitespace nodes
			while (reader.Name != "GXAtt")
			{
				reader.Read();
			}

			if (reader.Name != "GXAtt")
			{
				return false;
			}

			string objType = reader.Name;

			// Same per-item reset as in WriteObject, since variable and font state lives in the
			// shared context.
			ctxt.InitializeObjContext();

			XmlDocument attDoc = new XmlDocument();
			attDoc.Load(reader);

			XmlNode attNode = attDoc.SelectSingleNode(objType);

			string objName = XmlNodeHelper.ReadStr(attNode, "Attribute/Name");

			// Only internal names are domains
			if (objName[0] != '_')
				return true;

			// The leading underscore marks a domain in the source and is removed for the written
			// name. Example: _Amount becomes the domain Amount.
			objName = objName.Substring(1);

			if (IsCoreObject(ObjClass.Domain, objName))
				return true;

			CommonServices.Output.AddLine(Messages.FormatConvertingObject("domain", objName));

			// With a null prefix, a title equal to the default description for the name is
			// regenerated from the name alone.
			string description = GetObjectDescription(objName, XmlNodeHelper.ReadStr(attNode, "Attribute/Title"), null);

			// Start object element
			_WriteStartElement("Domain");
			Writer.WriteAttributeString("name", objName);
			Writer.WriteAttributeString("description", description);
			WriteGuidAttribute(ctxt, ObjClass.Domain, objName);

			string lastUpdate = XmlNodeHelper.ReadStr(attNode, "Attribute/LastUpdate");
			if (!string.IsNullOrEmpty(lastUpdate))
				Writer.WriteAttributeString("lastUpdate", lastUpdate);

			bSuccess = WriteAttDomParts(attNode, ctxt) && bSuccess;

			// Domains pass a null description, so the description-based properties at the end of
			// WriteAttDomVarProperties are not written for them; the Attribute child is the node
			// whose siblings hold Formula, AttInfo and AttDoc.
			bSuccess = WriteAttDomVarProperties(objName, null, attNode.SelectSingleNode("Attribute"), ctxt, eDBType.COLLECTION) && bSuccess;

			// Close object element
			_WriteEndElement();

			return bSuccess;
		}

		/// <summary>
		/// Writes the attribute.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <returns>True if the process is successful.</returns>
		private bool WriteAttribute(XmlReader reader, ConverterContext ctxt)
		{
			bool bSuccess = true;

			//Skip comments and whitespace nodes
			while (reader.Name != "GXAtt")
			{
				reader.Read();
			}

			if (reader.Name != "GXAtt")
			{
				return false;
			}

			string objType = reader.Name;

			ctxt.InitializeObjContext();

			XmlDocument attDoc = new XmlDocument();
			attDoc.Load(reader);

			XmlNode attNode = attDoc.SelectSingleNode(objType);

			string objName = XmlNodeHelper.ReadStr(attNode, "Attribute/Name");

			// Only non convertible to sdts are saved as attributes.
			if (objName[0] == '_')
				return true;

			// Names without a leading underscore are real attributes and keep their name
			// unchanged.
			CommonServices.Output.AddLine(Messages.FormatConvertingObject("attribute", objName));

			string description = GetObjectDescription(objName, XmlNodeHelper.ReadStr(attNode, "Attribute/Title"), null);

			// Start object element
			_WriteStartElement("Attribute");
			Writer.WriteAttributeString("name", objName);
			Writer.WriteAttributeString("description", description);
			WriteGuidAttribute(ctxt, ObjClass.Attribute, objName);

			string lastUpdate = XmlNodeHelper.ReadStr(attNode, "Attribute/LastUpdate");
			if (!string.IsNullOrEmpty(lastUpdate))
				Writer.WriteAttributeString("lastUpdate", lastUpdate);

			bSuccess = WriteAttDomParts(attNode, ctxt) && bSuccess;

			// Attributes pass their description, which adds the horizontal, vertical and
			// contextual title properties, and the INTERNAL kind, which adds the control
			// compatibility properties when AttInfo content is written.
			bSuccess = WriteAttDomVarProperties(objName, description, attNode.SelectSingleNode("Attribute"), ctxt, eDBType.INTERNAL) && bSuccess;

			// Close object element
			_WriteEndElement();

			return bSuccess;
		}

		/// <summary>
		/// Writes all parts.
		/// </summary>
		/// <param name="rootNode">Document root node.</param>
		/// <returns>True if successful.</returns>
		private bool WriteObjectParts(Guid objType, XmlNode rootNode, ConverterContext ctxt)
		{
			bool bSuccess = true;

			// Pre-step, load variables used in the source

			VariableConverter.LoadVariablesContext(rootNode.SelectNodes("Variable"), ctxt);

			// Strange. SelectNodes doesn't work.
			XPathNavigator nav = rootNode.CreateNavigator();
			// The variables context is loaded just above, before any part is converted, since
			// source and form conversion can look variables up in it. Children are then visited in
			// document order and each known element name is sent to its part writer; unknown
			// children are ignored.
			if (nav.MoveToChild(XPathNodeType.Element))
			{
				Dictionary<string, XPathNavigator> formInfos = new Dictionary<string, XPathNavigator>();
				do
				{
					switch (nav.Name)
					{
						case "Structure":
							{
								WritePartHeader(nav.Name, ctxt);

								// An empty RedundancyFromPreviousVersion element precedes the
								// converted structure inside the Structure part.
								_WriteElement("RedundancyFromPreviousVersion");
								bSuccess = StructureConverter.TrnTransform(nav, ctxt, Writer);

								_WriteEndElement();
							}
							break;

						case "SDTXml":
							{
								WritePartHeader(nav.Name, ctxt);
								bSuccess = StructureConverter.SdtTransform(nav, ctxt, Writer) && bSuccess;
								_WriteEndElement();
							}
							break;

						// Conditions and Rules share the plain source path, while Events go
						// through the overridable WriteEvents.
						case "Conditions":
							bSuccess = WriteSource(nav, ctxt) && bSuccess;
							break;

						case "Rules":
							bSuccess = WriteSource(nav, ctxt) && bSuccess;
							break;

						case "Events":
							bSuccess = WriteEvents(nav, ctxt) && bSuccess;
							break;

						case "HTMLForm":
							bSuccess = WriteWebForm(nav, ctxt) && bSuccess;
							break;

						case "Layout":
							bSuccess = WriteLayout(nav, rootNode.SelectSingleNode("Subroutines"), ctxt) && bSuccess;
							break;

						case "Translations":
							bSuccess = WriteTranslations(nav, ctxt) && bSuccess;
							break;

						case "Xml":
							{
								WritePartHeader(nav.Name, ctxt);

								bSuccess = StructureConverter.ThmTransform(nav, ctxt, Writer) && bSuccess;

								_WriteEndElement();
							}
							break;

						case "Documentation":
							bSuccess = WriteDocumentation(nav, ctxt) && bSuccess;
							break;

						case "Help":
							bSuccess = WriteHelp(nav, ctxt) && bSuccess;
							break;

						// Form and FormPart are only remembered here, so the Windows form can be
						// written once both are known whatever their order; a repeated element
						// replaces the earlier one.
						case "Form":
						case "FormPart":
							formInfos[nav.Name] = nav.Clone();
							break;
					}
				}
				while (nav.MoveToNext());

				// Windows forms are skipped for DBRE sources; FormPart is optional and only
				// supplies the window properties.
				if (formInfos.ContainsKey("Form") && !ctxt.DBRETSource)
				{
					XPathNavigator formPartNav = null;
					if (formInfos.ContainsKey("FormPart"))
						formPartNav = formInfos["FormPart"];
					bSuccess = WriteWinForm(objType, formPartNav, formInfos["Form"], ctxt) && bSuccess;
				}
			}

			// Empty placeholder parts are added unless the Merge attribute of the enclosing
			// element is True, Yes, Y, N or a positive integer. Example: Merge 0 or no Merge
			// attribute writes the placeholders, while Merge 3 does not.
			string merge = XmlNodeHelper.ReadStr(rootNode, "../@Merge");
			if (string.IsNullOrEmpty(merge) || (merge != "True" && merge != "Yes" && merge != "Y" && merge != "N" &&
				(!int.TryParse(merge, out int mergeValue) || mergeValue <= 0)))
			{
				// Write empty parts
				WriteObjectMissedParts(objType, rootNode, ctxt);
			}

			// The Variables part is written last, and only for object types whose descriptor lists
			// it.
			KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(objType);
			if (descriptor != null && descriptor.Parts != null && descriptor.Parts.Contains(PartType.Variables))
				WriteObjectVariables(objType, rootNode, ctxt);

			return bSuccess;
		}

		private Dictionary<Guid, string> GetPartsMap(ConverterContext ctxt)
		{
			// Maps each part type guid to the old element name, using only ObjMap entries that
			// have both id and old; a later entry with the same id replaces the earlier one.
			if (m_PartsMap == null)
			{
				m_PartsMap = new Dictionary<Guid, string>();
				foreach (XmlNode xnPart in ctxt.GetObjMapNodes("/Mapping/ObjPart/Part"))
				{
					string id = XmlNodeHelper.ReadStr(xnPart, @"@id");
					if (!string.IsNullOrEmpty(id))
					{
						string old = XmlNodeHelper.ReadStr(xnPart, @"@old");
						if (!string.IsNullOrEmpty(old))
							m_PartsMap[new Guid(id)] = old;
					}
				}
			}
			return m_PartsMap;
		}

		private void WriteObjectMissedParts(Guid objType, XmlNode rootNode, ConverterContext ctxt)
		{
			// For each part the descriptor declares that has an old name in the map but no such
			// child under the object, an empty Part of that type is written; parts without a
			// mapping are left out.
			if (PackageManager.Manager != null)
			{
				KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(objType);
				try
				{
					var partMap = GetPartsMap(ctxt);
					foreach (Guid partType in descriptor.Parts)
					{
						if (partMap.ContainsKey(partType))
						{
							XmlNode xNode = rootNode.SelectSingleNode(partMap[partType]);
							if (xNode == null)
							{
								_WriteStartElement("Part");
								Writer.WriteAttributeString("type", partType.ToString());
								_WriteEndElement();
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception is logged and swallowed, so WriteObject carries on and closes
					// the object.
					Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
				}
			}
		}

		/// <summary>
		/// Writes the group specific part.
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteGroupSpecificPart(XmlNode rootObjNode)
		{
			XmlNodeList subtypeNodeList = rootObjNode.SelectNodes("Subtype");
			// Nothing is written when the group has no Subtype children; otherwise each is copied
			// verbatim inside one group structure part.
			if (subtypeNodeList.Count > 0)
			{
				WritePartHeader(PartType.GroupStructure, null);

				foreach (XmlNode itemNode in subtypeNodeList)
				{
					_WriteNode(itemNode.CreateNavigator());
				}

				_WriteEndElement();
			}

			return true;
		}

		/// <summary>
		/// Writes the Table specific part.
		/// </summary>
		/// <returns>True if successful.</returns>
		/// SDT-H22295 - DBRE - XPZ Generation - Index cois
		private bool WriteTableSpecificPart(XmlNode objNode, ConverterContext ctxt)
		{
			bool bSuccess = true;

			// The empty marker element is closed at once, so the copied Redundancy nodes follow it
			// as siblings inside the object, not inside the marker.
			_WriteElement("RedundancyFromPreviousVersion");
			XmlNodeList propNodes;
			foreach (XmlNode itemNode in objNode.SelectNodes("Redundancy"))
			{
				_WriteNode(itemNode.CreateNavigator());
			}

			propNodes = objNode.SelectNodes("Key");
			if (propNodes != null && propNodes.Count > 0)
			{
				// One Item per Key element, keeping the source text and document order.
				WritePartHeader(PartType.TableStructure, "table key");
				_WriteStartElement("Key");

				foreach (XmlNode itemNode in propNodes)
				{
					_WriteElementString("Item", itemNode.InnerText);
				}

				_WriteEndElement();
				_WriteEndElement();
			}

			propNodes = objNode.SelectNodes("TblIndex");
			if (propNodes != null && propNodes.Count > 0)
			{
				WritePartHeader(PartType.TableIndexes, "Indexes");

				_WriteStartElement("Indexes");

				// Precompute object type string
				string objTypeIdStr = ObjClass.Index.ToString();
				foreach (XmlNode itemNode in propNodes)
				{
					_WriteStartElement("TableIndex");
					_WriteStartElement("Index");
					// The two attributes differ only by case: type holds the index class guid and
					// Type the unique or duplicate setting; XML names are case-sensitive, so both
					// are kept.
					Writer.WriteAttributeString("type", objTypeIdStr);
					Writer.WriteAttributeString("Type", XmlNodeHelper.ReadStr(itemNode, "UniqueDuplicate"));

					string name = XmlNodeHelper.ReadStr(itemNode, "Name");
					Writer.WriteAttributeString("name", name);
					// The index guid depends on the index name under the index class; indexes
					// whose Type child reads System get Source Automatic and all others User.
					WriteGuidAttribute(ctxt, ObjClass.Index, name);
					// Bug 6358
					Writer.WriteAttributeString("Source", itemNode.SelectSingleNode("Type[text()='System']") != null ? "Automatic" : "User");

					// Output object properties
					bSuccess = WriteObjProperties(null, itemNode, ctxt) && bSuccess;

					// Output object structure
					bSuccess = WriteIndexStructure(PartType.IndexStructure, itemNode) && bSuccess;

					// Closes Index and TableIndex; each index carries its own properties and an
					// index structure part.
					_WriteEndElement();
					_WriteEndElement();
				}

				_WriteEndElement();
				_WriteEndElement();
			}

			return bSuccess;
		}

		/// <summary>
		/// Writes a menubar item and its child items.
		/// </summary>
		private void WriteMenubarItem(XmlNode menuNode)
		{
			// Recursive: each item becomes a Command with its own properties, and its MenuBarItem
			// children become nested Commands under a Commands element.
			_WriteStartElement("Command");

			_WriteStartElement("Properties");

			XmlDocumentHelper dochelper = new XmlDocumentHelper(menuNode);

			string id = "";
			if (dochelper.ReadElementString("ID", ref id))
				WritePropertyValue("ID", id);

			string caption = "";
			// Caption falls back to ToolTip when no Caption element is read.
			if (dochelper.ReadElementString("Caption", ref caption)
				|| dochelper.ReadElementString("ToolTip", ref caption))
				WritePropertyValue("Caption", caption);

			string image = "";
			if (dochelper.ReadElementString("Bitmap", ref image))
				WritePropertyValue("Image", image);

			// The key comes from the item's own Key element, and modifiers are prefixed in the
			// order Ctrl, Shift, Alt, each landing in front of the previous ones. Example: F5 with
			// all three modifiers becomes AltShiftCtrlF5. Without a Key element no shortcut is
			// written even when ShortCutKey exists.
			XmlNode xnShortcut = menuNode.SelectSingleNode("ShortCutKey");
			if (xnShortcut != null)
			{
				XmlNode xnKey = menuNode.SelectSingleNode("Key");

				if (xnKey != null)
				{
					string sShortCutKey = xnKey.InnerText;

					if (xnShortcut.SelectSingleNode("Control") != null)
						sShortCutKey = "Ctrl" + sShortCutKey;
					if (xnShortcut.SelectSingleNode("Shift") != null)
						sShortCutKey = "Shift" + sShortCutKey;
					if (xnShortcut.SelectSingleNode("Alt") != null)
						sShortCutKey = "Alt" + sShortCutKey;

					WritePropertyValue("ShortCutKey", sShortCutKey);
				}
			}

			string sChecked = "";
			// Checked and Separator map Y to true and any other value read to false.
			if (dochelper.ReadElementString("Checked", ref sChecked))
				WritePropertyValue("Checked", (sChecked == "Y" ? "true" : "false"));

			string sSeparator = "";
			if (dochelper.ReadElementString("Separator", ref sSeparator))
				WritePropertyValue("Separator", (sSeparator == "Y" ? "true" : "false"));

			_WriteEndElement();

			XmlNodeList childs = menuNode.SelectNodes("MenuBarItem");
			if (childs.Count > 0)
			{
				_WriteStartElement("Commands");

				foreach (XmlNode itemNode in childs)
				{
					WriteMenubarItem(itemNode);
				}

				_WriteEndElement();
			}

			_WriteEndElement();
		}
		private bool WriteMenubarSpecificPart(XmlNode objNode, ConverterContext ctxt)
		{
			// Top-level MenuBarItem entries form the Menubar and MenuBarGraphItem entries the
			// Toolbar; either is omitted when it has no entries, while Menus and the part itself
			// are always written.
			WritePartHeader(PartType.MenubarStructure, null);
			_WriteStartElement("Menus");

			XmlNodeList xnMenuBarItems = objNode.SelectNodes("MenuBarInfo/MainMenuBar/MenuBarItem");

			if (xnMenuBarItems.Count > 0)
			{
				_WriteStartElement("Menubar");
				foreach (XmlNode itemNode in xnMenuBarItems)
				{
					WriteMenubarItem(itemNode);
				}
				_WriteEndElement();
			}

			XmlNodeList xnMenuBarGraphItem = objNode.SelectNodes("MenuBarInfo/MainMenuBar/MenuBarGraphItem");

			if (xnMenuBarGraphItem.Count > 0)
			{
				_WriteStartElement("Toolbar");
				foreach (XmlNode itemNode in xnMenuBarGraphItem)
				{
					WriteMenubarItem(itemNode);
				}
				_WriteEndElement();
			}

			_WriteEndElement();
			_WriteEndElement();

			return true;
		}

		/// <summary>
		/// Writes the Menu specific part.
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteMenuSpecificPart(XmlNode objNode, ConverterContext ctxt)
		{
			WritePartHeader(PartType.MenuStructure, null);
			_WriteStartElement("MenuOptions");
			// Each MenuOptions element becomes one MenuOption with its own Properties block.
			foreach (XmlNode itemNode in objNode.SelectNodes("MenuOptions"))
			{
				_WriteStartElement("MenuOption");

				_WriteStartElement("Properties");

				XmlDocumentHelper dochelper = new XmlDocumentHelper(itemNode);

				string description = "";
				if (dochelper.ReadElementString("Description", ref description))
					WritePropertyValue("idMenuOptionDescription", description);

				string pgmType = string.Empty;
				string pgmName = string.Empty;
				// The program reference is written only when both type and name are read, as type
				// guid, dash, prefix and name. Example: a mapped type with prefix P and name Sales
				// gives its guid followed by -PSales; an unmapped type uses the MissingKBObject
				// type guid and the Objects_ prefix.
				if (dochelper.ReadElementString("PgmType", ref pgmType)
					&& dochelper.ReadElementString("PgmName", ref pgmName))
				{
					string prefix;
					// First search if the object type is mapped
					string idAttr = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjectTypes/Type[@old='{0}']/@id", pgmType));
					if (string.IsNullOrEmpty(idAttr))
					{
						idAttr = typeof(MissingKBObject).GUID.ToString();
						prefix = @"Objects_";
					}
					else
					{
						// It is an internal type, the prefix is needed.
						prefix = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjectTypes/Type[@old='{0}']/@prefix", pgmType));
					}
					WritePropertyValue("idGenexusObject", string.Format(@"{0}-{1}", idAttr, prefix + pgmName));
				}

				string callType = string.Empty;
				// Only Submit maps to idSubmit; every other call type becomes idCall.
				if (dochelper.ReadElementString("CallType", ref callType))
				{
					// Bugs 9209 and 9211 and 9212 and 9214
					if (callType == "Submit")
					{
						WritePropertyValue("idMenuOptionCallType", "idSubmit");
					}
					else
					{
						WritePropertyValue("idMenuOptionCallType", "idCall");
					}
				}

				// callType is reused to hold the option code, which is trimmed and dropped when
				// nothing remains.
				if (dochelper.ReadElementString("OptionCode", ref callType))
				{
					if (!String.IsNullOrEmpty(callType))
					{
						callType = callType.Trim();
						if (callType.Length > 0)
							WritePropertyValue("idMenuOptionCode", callType);
					}
				}
				_WriteEndElement();

				_WriteEndElement();


			}
			_WriteEndElement();

			_WriteEndElement();

			return true;
		}

		/// <summary>
		/// Writes the DataView specific part.
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteDataViewSpecificPart(XmlNode objNode, ConverterContext ctxt)
		{
			bool bSuccess = true;

			WritePartHeader(PartType.DataViewStructure, null);
			// The structure part lists each FVAttri as an internal and external name pair,
			// followed by the DataSource platforms.
			_WriteStartElement("Attributes");
			foreach (XmlNode itemNode in objNode.SelectNodes("FVAttri"))
			{
				_WriteStartElement("DataViewAttribute");
				Writer.WriteAttributeString("InternalName", XmlNodeHelper.ReadStr(itemNode, "Name"));
				Writer.WriteAttributeString("ExternalName", XmlNodeHelper.ReadStr(itemNode, "ExtName"));
				_WriteEndElement();
			}
			_WriteEndElement();

			// bSuccess is still true here, so assigning the platforms result is the same as
			// combining it.
			bSuccess = WriteDVPlatforms(objNode, "DataViewStructurePlatform", ctxt);
			_WriteEndElement();

			WritePartHeader(PartType.DataViewIndexes, null);
			_WriteStartElement("Indexes");

			// Precompute object type string
			string objTypeIdStr = ObjClass.DataViewIndex.ToString();
			foreach (XmlNode itemNode in objNode.SelectNodes("Index"))
			{
				_WriteStartElement("Object");
				Writer.WriteAttributeString("type", objTypeIdStr);
				// Index Type defaults to Duplicate when the source has none.
				Writer.WriteAttributeString("Type", XmlNodeHelper.ReadStr(itemNode, "Type", "Duplicate"));

				string indexName = XmlNodeHelper.ReadStr(itemNode, "Name");
				Writer.WriteAttributeString("name", indexName);
				WriteGuidAttribute(ctxt, ObjClass.DataViewIndex, indexName);

				bSuccess = WriteDVPlatforms(itemNode, "DataViewIndexesPlatform", ctxt) && bSuccess;

				// Output object properties
				bSuccess = WriteObjProperties(null, itemNode, ctxt) && bSuccess;

				// Output object structure
				bSuccess = WriteIndexStructure(PartType.DataViewIndexStructure, itemNode) && bSuccess;
				_WriteEndElement();
			}
			_WriteEndElement();
			_WriteEndElement();

			_WriteStartElement("Properties");
			// DVAssocTable needs two lookups: the Table name resolves to a table id through
			// TablesNames, and that id to key attributes through TablesComposition; a miss at
			// either step omits the property.
			string fromId = XmlNodeHelper.ReadStr(objNode, "Table", null);
			if (fromId != null && ctxt.TablesNames.ContainsKey(fromId))
			{
				string tblId = ctxt.TablesNames[fromId];
				string assocTable = GetTableComposition(tblId, ctxt);
				if (!String.IsNullOrEmpty(assocTable))
				{
					WritePropertyValue("DVAssocTable", assocTable);
				}
			}

			// The data store is copied unchanged when present.
			fromId = XmlNodeHelper.ReadStr(objNode, "Datastore", null);
			if (fromId != null)
			{
				WritePropertyValue("DVDataStore", fromId);
			}
			_WriteEndElement();

			return bSuccess;
		}

		/// <summary>
		/// Writes an index structure (normal or data view index).
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteIndexStructure(Guid partType, XmlNode objNode)
		{
			WritePartHeader(partType, null);
			_WriteStartElement("Members");

			foreach (XmlNode itemNode in objNode.SelectNodes("IdxAttri"))
			{
				_WriteStartElement("Member");
				// Each IdxAttri becomes a Member whose text is the attribute name and whose Order
				// defaults to Ascending.
				Writer.WriteAttributeString("Order", XmlNodeHelper.ReadStr(itemNode, "Order", "Ascending"));
				Writer.WriteValue(XmlNodeHelper.ReadStr(itemNode, "Name"));
				_WriteEndElement();
			}

			_WriteEndElement();
			_WriteEndElement();

			return true;
		}

		/// <summary>
		/// Writes a Data View platform list.
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteDVPlatforms(XmlNode node, string itemNodeName, ConverterContext ctxt)
		{
			bool bSuccess = true;

			_WriteStartElement("Platforms");

			// Each DataSource becomes an element named by the caller, with its Id as Dbms and its
			// properties under PlatformProperties; WriteObjProperties adds its own Properties
			// element inside that.
			foreach (XmlNode itemNode in node.SelectNodes("DataSource"))
			{
				_WriteStartElement(itemNodeName);
				Writer.WriteAttributeString("Dbms", XmlNodeHelper.ReadStr(itemNode, "Id"));
				_WriteStartElement("PlatformProperties");
				bSuccess = WriteObjProperties(null, itemNode, ctxt) && bSuccess;
				_WriteEndElement();
				_WriteEndElement();
			}

			_WriteEndElement();

			return bSuccess;
		}

		/// <summary>
		/// Writes a part section.
		/// </summary>
		/// <param name="partName">The part name.</param>
		protected void WritePartHeader(string partName, ConverterContext ctxt)
		{
			// Opens a Part whose type is the id mapped for the old part name, adding the mapped
			// display name as a comment; the caller closes it. An unmapped name gives an empty
			// type and no comment, since both lookups default to an empty string.
			_WriteStartElement("Part");
			Writer.WriteAttributeString("type", ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjPart/Part[@old='{0}']/@id", partName)));
			_WriteComment(ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjPart/Part[@old='{0}']/@name", partName)));
		}

		private void WritePartHeader(Guid partType, string commentText)
		{
			// Same as above but with a known part type; a null or empty comment is not written.
			_WriteStartElement("Part");
			Writer.WriteAttributeString("type", partType.ToString());
			_WriteComment(commentText);
		}

		private void WriteObjectVariables(Guid objType, XmlNode rootNode, ConverterContext ctxt)
		{
			WritePartHeader(PartType.Variables, "variables");
			// Holds the lowercase converted names already written, so variables that differ only
			// in case, or that convert to the same name, keep the first and warn for the rest.
			List<string> usedVariableNames = new List<string>();
			foreach (XmlNode xnVariable in rootNode.SelectNodes("Variable"))
			{
				string varName = XmlNodeHelper.ReadStr(xnVariable, "Name");

				if (String.IsNullOrEmpty(varName))
				{
					// Skip empty variables.
					continue;
				}

				if (VariableConverter.IsStandardVariable(objType, varName, ctxt))
				{
					// Skip variables that are standards in KB >= GX13
					continue;
				}

				string varNameToWrite = VariableConverter.GetVariableName(varName, ctxt);

				if (usedVariableNames.Contains(varNameToWrite.ToLower()))
				{
					CommonServices.Output.AddWarningLine(Messages.FormatConversionDuplicateVariable(varName));
					continue;
				}

				usedVariableNames.Add(varNameToWrite.ToLower());

				_WriteStartElement("Variable");
				// Attribute names for the variable's name and id come from the AttVarProperties
				// mapping; the id defaults to -1 when missing.
				Writer.WriteAttributeString(ctxt.GetObjMapInnerText(@"/Mapping/AttVarProperties/Prop[@old='Name']/@new"), varNameToWrite);
				Writer.WriteAttributeString(ctxt.GetObjMapInnerText(@"/Mapping/AttVarProperties/Prop[@old='Id']/@new"), XmlNodeHelper.ReadStr(xnVariable, "Id", "-1"));

				// Three cases: a UserDefinedType variable gets ATTCUSTOMTYPE with dots turned into
				// underscores (Sales.Line becomes Sales_Line); a type 254 variable whose SDT
				// became a domain gets idBasedOn Domain followed by the domain name; all others go
				// through the general attribute and variable property writer.
				if (xnVariable.SelectSingleNode("UserDefType") != null && xnVariable.SelectSingleNode("Type[text()='UserDefinedType']") != null)
				{
					// This is the part that fixes the SDT defined as variable
					// Its a custom variable type. Write the "ATTCUSTOMTYPE" Property.
					string sdtName = XmlNodeHelper.ReadStr(xnVariable, "UserDefType");
					_WriteStartElement("Properties");
					WritePropertyValue("ATTCUSTOMTYPE", sdtName.Replace('.', '_'));
					_WriteEndElement();
				}
				else if (xnVariable.SelectSingleNode("UserDefType") != null && xnVariable.SelectSingleNode("Type[text()='254']") != null
					&& IgnoreSdt(XmlNodeHelper.ReadStr(xnVariable, "UserDefType"), ctxt))
				{
					// A sdt converted to basedon variable
					string sdtName = XmlNodeHelper.ReadStr(xnVariable, "UserDefType");
					_WriteStartElement("Properties");
					if (ctxt.SdtDomainMap.ContainsKey(sdtName))
					{
						WritePropertyValue("idBasedOn", string.Format(@"Domain:{0}", ctxt.SdtDomainMap[sdtName].Name));
					}
					else
					{
						WritePropertyValue("idBasedOn", string.Format(@"Domain:{0}", string.Empty));
					}
					_WriteEndElement();
				}
				else
				{
					WriteAttDomVarProperties(varName, null, xnVariable, ctxt, eDBType.VARIABLE);
				}
				// Help is written for every case; a variable without a Help child writes none.
				WriteHelp(xnVariable.SelectSingleNode("Help"));
				_WriteEndElement();
			}

			// Variables that earlier conversion steps for this object placed in ctxt.NewVariables
			// are appended after the source ones with their stored name and value pairs.
			foreach (string varNameToWrite in ctxt.NewVariables.Keys)
			{
				_WriteStartElement("Variable");
				Writer.WriteAttributeString("Name", varNameToWrite);
				_WriteStartElement("Properties");
				foreach (string prop in ctxt.NewVariables[varNameToWrite].Keys)
				{
					PropertiesConverter.WriteProperty(Writer, prop, ctxt.NewVariables[varNameToWrite][prop]);
				}
				_WriteEndElement();
				_WriteEndElement(); // Variable
			}

			_WriteEndElement();
		}

		/// <summary>
		/// Writes a Property element section.
		/// </summary>
		/// <param name="propNav">XPathNavigator</param>
		/// <param name="ctxt">The object context.</param>
		private void WritePropertyValue(XPathNavigator propNav, ConverterContext ctxt, List<string> filterProps)
		{
			// Renames the property through PropertiesMap and maps its value using the old name,
			// while the Boolean check uses the new name. Example: an old name mapped to X with a
			// value entry for Y writes property X with the mapped value for Y.
			string name = XPathNavHelper.ReadStr(propNav, "Name", null);
			string orName = name;
			string orValue = XPathNavHelper.ReadStr(propNav, "Value", null);
			// Get new converted property name from property object
			if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/PropertiesMap/Prop[@old='{0}']", orName)))
			{
				name = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/PropertiesMap/Prop[@old='{0}']/@new", orName));
			}
			if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/PropertiesMap/Prop[@old='{0}']/Value[@old='{1}']", orName, orValue)))
			{
				orValue = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/PropertiesMap/Prop[@old='{0}']/Value[@old='{1}']/@new", orName, orValue));
			}
			string propType = null;
			if (ctxt.TestPropMapQuery(string.Format(@"/Properties/Prop[Id='{0}' and Type='Boolean']", name)))
			{
				// Sanitize true and false values
				propType = "Boolean";
			}
			// Special case for image properties since they require a data reference
			if (name == "ADD_BUTTON" || name == "CNF_BUTTON" || name == "DLT_BUTTON" || name == "UPD_BUTTON")
			{
				// The four button image properties turn their value into an image reference, which
				// also registers the image so WriteImages emits it later.
				orValue = ctxt.GetImageReference(orValue);
			}
			WritePropertyValue(name, PropertiesConverter.MapPropertyValue(propType, orValue), filterProps);
		}

		/// <summary>
		/// Writes a Property element section.
		/// </summary>
		/// <param name="name">the property name.</param>
		/// <param name="value">The property value.</param>
		private void WritePropertyValue(string name, string value)
		{
			// Values pass through PropertiesConverter.GetPropertyValue before writing; the
			// filtered overload below hands the list over by reference so the converter can read
			// or change it.
			PropertiesConverter.WriteProperty(Writer, name, PropertiesConverter.GetPropertyValue(name, value));
		}

		/// <summary>
		/// Writes a Property element section.
		/// </summary>
		/// <param name="name">the property name.</param>
		/// <param name="value">The property value.</param>
		private void WritePropertyValue(string name, string value, List<string> filterProps)
		{
			PropertiesConverter.WriteProperty(Writer, name, PropertiesConverter.GetPropertyValue(name, value), ref filterProps);
		}

		/// <summary>
		/// Writes an Object Properties section.
		/// </summary>
		/// <param name="objName">The object name.</param>
		/// <param name="propsNode">Node containing the properties.</param>
		/// <returns>True if successful.</returns>
		private bool WriteObjProperties(string objName, XmlNode propsNode, ConverterContext ctxt)
		{
			// Properties come from three sources in order: ObjInfo children, Property elements,
			// then PrivateObjInfo children; node-specific additions follow at the end.
			_WriteStartElement("Properties");

			// First properties that the object defines
			string name, value;
			foreach (XmlNode itemNode in propsNode.SelectNodes("ObjInfo/*"))
			{
				name = itemNode.Name;
				value = XmlNodeHelper.ReadStr(itemNode, null);

				// TplClass and TemplateId are always dropped, and ObjMap can drop further ObjInfo
				// names for a given object node name through an Ignore entry.
				if (name == "TplClass" || name == "TemplateId" || ctxt.TestObjMapQuery(string.Format(@"/Mapping/ObjInfoProperties/Prop[@old='{0}']/Ignore[@apply='{1}']", name, propsNode.Name)))
					continue;

				// Convert property old value and name
				if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/ObjInfoProperties/Prop[@old='{0}']", name)))
				{
					name = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjInfoProperties/Prop[@old='{0}']/@new", name));
				}

				// The value mapping is looked up with the old element name, while the type lookup
				// in the else branch uses the possibly renamed name.
				if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/ObjInfoProperties/Prop[@old='{0}']/Value[@old='{1}']", itemNode.Name, value)))
				{
					value = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/ObjInfoProperties/Prop[@old='{0}']/Value[@old='{1}']/@new", itemNode.Name, value));
				}
				else
				{
					value = PropertiesConverter.MapPropertyValue(ctxt.GetPropMapInnerText(string.Format(@"/Properties/Prop[Id='{0}']/Type", name)), value);
				}
				WritePropertyValue(name, value);
			}

			// Write all the other properties
			foreach (XmlNode itemNode in propsNode.SelectNodes("Property[not(Name='STD_FUNC_OBJECT' and Value='UMPV' or Name='IsDwhTrn' or Name='DwhTrnType')]"))
			{
				// The selection leaves out IsDwhTrn, DwhTrnType and STD_FUNC_OBJECT when its value
				// is UMPV; all other Property elements go through the mapped writer.
				WritePropertyValue(itemNode.CreateNavigator(), ctxt, null);
			}

			// Now copy a few "private properties"
			foreach (XmlNode itemNode in propsNode.SelectNodes("PrivateObjInfo/*"))
			{
				name = itemNode.Name;

				// Convert BC old value and name
				if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/PrivateObjInfoProperties/Prop[@old='{0}']", name)))
				{
					name = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/PrivateObjInfoProperties/Prop[@old='{0}']/@new", name));
				}

				value = XmlNodeHelper.ReadStr(itemNode, null);
				if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/PrivateObjInfoProperties/Prop[@old='{0}']/Value[@old='{1}']", itemNode.Name, value)))
				{
					value = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/PrivateObjInfoProperties/Prop[@old='{0}']/Value[@old='{1}']/@new", itemNode.Name, value));
				}
				else
				{
					value = PropertiesConverter.MapPropertyValue(ctxt.GetPropMapInnerText(string.Format(@"/Properties/Prop[Id='{0}']/Type", name)), value);
				}
				WritePropertyValue(name, value);

			}

			// Web panels always get AUTO_REFRESH NO; web and work panels may get prompt
			// properties; transactions whose Info DWHTrn is 2 or 4 get IsDW True and DWType
			// MEASURE for 2, DIMENSION otherwise.
			switch (propsNode.Name)
			{
				case WBP_NODE_NAME:
					WritePropertyValue("AUTO_REFRESH", "NO");
					WritePromptInformation(objName, propsNode, ctxt);
					break;
				case WKP_NODE_NAME:
					WritePromptInformation(objName, propsNode, ctxt);
					break;
				case TRN_NODE_NAME:
					if (propsNode.SelectSingleNode("Info[DWHTrn='2' or DWHTrn='4']") != null)
					{
						WritePropertyValue("IsDW", true.ToString());
						WritePropertyValue("DWType", propsNode.SelectSingleNode("Info[DWHTrn=2]") != null ? "MEASURE" : "DIMENSION");
					}
					break;
			}

			_WriteEndElement();
			// Always reports success.
			return true;
		}

		private void WritePromptInformation(string objName, XmlNode propsNode, ConverterContext ctxt)
		{
			// Prompt properties are added only when Info DWHTrn is 2 and a key composition is
			// found for the prompt's table.
			if (propsNode.SelectSingleNode("Info[DWHTrn='2']") != null)
			{
				string promptTable = GetPromptTableComposition(objName, XmlNodeHelper.ReadStr(propsNode, "PromptInfo/Table"), ctxt);
				if (!String.IsNullOrEmpty(promptTable))
				{
					WritePropertyValue("IsPrompt", true.ToString());
					WritePropertyValue("IsUserPrompt", true.ToString());
					WritePropertyValue("PMPTAssocTable", promptTable);
				}
			}
		}

		private string GetPromptTableComposition(string promptName, string tblId, ConverterContext ctxt)
		{
			// Without a table id the id is derived from the name: skip a GX prefix (2 characters)
			// or HGX or WGX (3), ignoring case, take the next three characters and pass them with
			// 36 to IntegerConverter.ToRadix. Example: HGX0AB gives position 3 and the text 0AB.
			// The name needs at least position plus three characters.
			if (string.IsNullOrEmpty(tblId))
			{
				// DBRE source XPZ does not have this information, so it is parsed from the name: "[HW]GXPROxxx"
				int pos = promptName.StartsWith("GX", true, CultureInfo.InvariantCulture) ? 2
					: ((promptName.StartsWith("HGX", true, CultureInfo.InvariantCulture) || promptName.StartsWith("WGX", true, CultureInfo.InvariantCulture)) ? 3 : 0);
				tblId = IntegerConverter.ToRadix(promptName.Substring(pos, 3), 36).ToString();
			}
			return GetTableComposition(tblId, ctxt);
		}

		private static string GetTableComposition(string tblId, ConverterContext ctxt)
		{
			// Joins the table's key attributes as attribute class guid, dash and name, separated
			// by semicolons. Example: keys CustId and OrdId give guid-CustId;guid-OrdId. Returns
			// null when the table id is unknown or has no keys.
			string assocTable = null;
			if (ctxt.TablesComposition.ContainsKey(tblId))
			{
				StringBuilder sb = new StringBuilder();
				foreach (string att in ctxt.TablesComposition[tblId])
				{
					if (sb.Length > 0)
						sb.Append(";");
					sb.AppendFormat(string.Format(@"{0}-{1}", ObjClass.Attribute, att));
				}
				if (sb.Length > 0)
					assocTable = sb.ToString();
			}
			return assocTable;
		}

		/// <summary>
		/// Writes the parts .
		/// </summary>
		/// <param name="rootObjNode">Document root node.</param>
		/// <returns>True if successful.</returns>
		private bool WriteAttDomParts(XmlNode rootObjNode, ConverterContext ctxt)
		{
			bool bSuccess = true;

			// Help and Documentation parts are written only when present under AttDoc.
			XmlNode propNode = rootObjNode.SelectSingleNode(@"AttDoc/Help");
			if (propNode != null)
			{
				bSuccess = WriteHelp(propNode.CreateNavigator(), ctxt) && bSuccess;
			}

			propNode = rootObjNode.SelectSingleNode(@"AttDoc/Documentation");
			if (propNode != null)
			{
				bSuccess = WriteDocumentation(propNode.CreateNavigator(), ctxt) && bSuccess;
			}
			return bSuccess;
		}

		/// <summary>
		/// Writes the Att and Domain variables Properties section.
		/// </summary>
		/// <param name="node">The node to be converted.</param>
		/// <returns>True if successful.</returns>
		private bool WriteAttDomVarProperties(string name, string description, XmlNode node, ConverterContext ctxt, eDBType kind)
		{
			// node is the Attribute or Variable element, and paths starting with .. read its
			// parent's children such as Formula, AttInfo and AttDoc. A SUM or COUNT formula is
			// written as type around source, for example SUM(Amount), other formulas use the
			// source alone, and both are converted by SourceConverter as an external function
			// expression.
			if (node.SelectSingleNode(@"../Formula") != null)
			{
				string formula;
				if (node.SelectSingleNode(@"../Formula[Type='SUM' or Type='COUNT']") != null)
				{
					formula = string.Format(@"{0}({1})", XmlNodeHelper.ReadStr(node, "../Formula/Type"), XmlNodeHelper.ReadStr(node, "../Formula/Source"));
				}
				else
				{
					formula = XmlNodeHelper.ReadStr(node, "../Formula/Source");
				}
				_WriteStartElement("Formula");
				_WriteCData(SourceConverter.ConvertYiSourceToRocha(formula, ParserType.ExternalFunctionExpression, ctxt));
				_WriteEndElement();
			}

			if (node.SelectSingleNode(@"../AttInfo/Domain") != null)
			{
				_WriteElementString("Domain", XmlNodeHelper.ReadStr(node, "../AttInfo/Domain"));
			}

			// filterProps starts with names written elsewhere and is passed by reference to every
			// filtered write, so the Contains checks below see its contents as left by those
			// writes.
			XmlNode attDocNode = node.SelectSingleNode("../AttDoc");

			// Omit this properties. Properties are writted one time only.
			List<string> filterProps = new List<string>(
				new string[] { "Name", "Id", "Type", "LastUpdate", "Columns", "Help", "UserDefType", "Picture", "ATT_INITIAL_VALUE" });

			_WriteStartElement("Properties");

			// Check if the object is old enum type (need to use custom controls)
			if (attDocNode != null && attDocNode.SelectSingleNode("Property[Name='IDEnumDefinedValues']") != null)
			{
				WritePropertyValue("EnumCompatibility", "true");
			}

			// Write Type Attribute and Type Attribute specific properties
			PropertiesConverter.GetTypePropertyValue(node.Name, name, node, attDocNode, ctxt, Writer, ref filterProps);

			// Write all the other properties
			foreach (XmlNode itemNode in node.SelectNodes("../AttDoc/Property"))
			{
				WritePropertyValue(itemNode.CreateNavigator(), ctxt, filterProps);
			}

			// AttInfo content is written only when control info is not taken from a domain:
			// ControlInfoFromDomain missing, N, or Y without a Domain child.
			if (node.SelectSingleNode("../AttInfo[not(ControlInfoFromDomain) or ControlInfoFromDomain='N' or (ControlInfoFromDomain='Y' and not(Domain))]") != null)
			{
				// If the control info is not obtained from a domain
				WriteAttributeInfoContent(node.SelectSingleNode("../AttInfo"), ctxt, filterProps);

				// Bug 6351. If domain is "Option" compatibility is needed.
				// Listed domains (SDT-D6351):
				// Auto-visible
				// Combobox when RadioButton property true
				// GroupBox when RadioButton property true
				// Radiobutton
				if (kind == eDBType.INTERNAL)
				{
					// Autovisible combos over kbs that came from GX3 are dynamic
					if (!filterProps.Contains("ControlType"))
						WritePropertyValue("ControlTypeCompatibility", "true", filterProps);
					// For attributes only, each control compatibility property is added unless
					// filterProps already lists it; ControlItemValues points at the attribute's
					// own name and ControlItemDescription is empty.
					if (!filterProps.Contains("ControlItemValues"))
						WritePropertyValue("ControlItemValues", name, filterProps);
					if (!filterProps.Contains("ControlItemDescription"))
						WritePropertyValue("ControlItemDescription", string.Empty, filterProps);
				}
			}



			// Remaining child elements of node are written one by one; filtered names are skipped,
			// as are a Title equal to the default description and Length or Decimals on TimeDate
			// types.
			foreach (XmlNode itemNode in node.SelectNodes("*"))
			{
				string propNodeName = itemNode.Name;

				// Get node name and value
				string value = XmlNodeHelper.ReadStr(itemNode, null);

				// Test if this property is already written
				if (filterProps.Contains(propNodeName) ||
					propNodeName == "Title" && IsDefaultObjectDescription(name, value) ||
					(propNodeName == "Length" || propNodeName == "Decimals") &&
						node.SelectSingleNode("Type[text()='TimeDate']") != null)
				{
					// A skipped Picture still yields ATT_PICTURE when AttDoc has no explicit
					// ATT_PICTURE, unless this is a variable with a BasedOn child.
					if (propNodeName == "Picture" && node.SelectSingleNode("../AttDoc/Property[Name='ATT_PICTURE']") == null && (kind != eDBType.VARIABLE || (node.SelectSingleNode("BasedOn") == null)))
					{
						// Autovisible domains not based on domains need ATT_PICTURE also (SDT-D6351)
						WritePropertyValue("ATT_PICTURE", value);
					}
					continue;
				}

				// Rows expands into a dimension count and sizes. Example: Rows 5 with Columns 3
				// gives AttNumDim 2, AttRows 5 and AttCols 3; without Columns it gives AttNumDim 1
				// and AttRows 5.
				if (propNodeName == "Rows")
				{
					XmlNode colsNode = node.SelectSingleNode("Columns");
					WritePropertyValue("AttNumDim", (colsNode != null) ? "2" : "1", filterProps);
					WritePropertyValue("AttRows", value, filterProps);
					if (colsNode != null)
						WritePropertyValue("AttCols", XmlNodeHelper.ReadStr(colsNode, null), filterProps);
					continue;
				}

				// An underscore marks a domain. Example: _Money becomes Domain:Money and Price
				// becomes Attribute:Price.
				if (propNodeName == "BasedOn")
				{
					if (value[0] == '_')
					{
						WritePropertyValue("idBasedOn", @"Domain:" + value.Substring(1), filterProps);
					}
					else
					{
						WritePropertyValue("idBasedOn", @"Attribute:" + value, filterProps);
					}
					continue;
				}

				if (propNodeName == "Property")
				{
					WritePropertyValue(XmlNodeHelper.ReadStr(itemNode, "Name"), XmlNodeHelper.ReadStr(itemNode, "Value"), filterProps);
					continue;
				}

				string propName = propNodeName;
				string propValue = value;

				// Convert property old value and name and write it.
				if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/AttVarProperties/Prop[@old='{0}']", propNodeName)))
				{
					propName = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/AttVarProperties/Prop[@old='{0}']/@new", propNodeName));
				}

				// Character lengths go through LenToKLen; otherwise an ObjMap value mapping wins
				// over Boolean normalization, which applies when ObjMap marks the property bool or
				// the property map types it Boolean.
				if (propNodeName == "Length" && node.SelectSingleNode("Type[text()='ShortVarChar' or text()='VarChar' or text()='Character']") != null)
				{
					propValue = PropertiesConverter.LenToKLen(value);
				}
				else
				{
					if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/AttVarProperties/Prop[@old='{0}']/Value[@old='{1}']", propNodeName, value)))
					{
						// Old value replaces
						propValue = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/AttVarProperties/Prop[@old='{0}']/Value[@old='{1}']/@new", propNodeName, value));
					}
					else if (ctxt.TestObjMapQuery(string.Format(@"/Mapping/AttVarProperties/Prop[@old='{0}' and @type='bool']", propNodeName)) ||
						ctxt.TestPropMapQuery(string.Format(@"/Properties/Prop[Id='{0}' and Type='Boolean']", propName)))
					{
						// Fix boolean properties
						propValue = PropertiesConverter.MapPropertyValue("Boolean", value);
					}
				}

				// Write the property
				WritePropertyValue(propName, propValue, filterProps);

				// Variable character types also record AttMaxLen from Length and AttAvgLen from
				// Decimals.
				if (propNodeName == "Length" && node.SelectSingleNode("Type[text()='ShortVarChar' or text()='VarChar']") != null)
				{
					WritePropertyValue("AttMaxLen", PropertiesConverter.LenToKLen(value), filterProps);
				}
				else if (propNodeName == "Decimals" && node.SelectSingleNode("Type[text()='ShortVarChar' or text()='VarChar']") != null)
				{
					WritePropertyValue("AttAvgLen", value, filterProps);
				}
			}

			// Write one property based on the kind of object
			// This property is added without checking the xml source
			// STD_OBJFRM_DIMENSHORGAN and STD_OBJFRM_CALENDARWEEK
			// FACTT and SHAD values
			if (node.SelectSingleNode("Length") == null)
			{
				// A default Length from ObjMap, chosen by the node's element name, is written when
				// the source has none; without a default nothing is written.
				string propValue = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/AttVarProperties/Prop[@old='Length']/Default[@apply='{0}']", node.Name), null);
				if (propValue != null)
				{
					// Hardcoded bug 9227. If Length is null, STD_OBJFRM_DIMENSHORGAN property value it should be 10.
					WritePropertyValue(ctxt.GetObjMapInnerText("/Mapping/AttVarProperties/Prop[@old='Length']/@new"), propValue, filterProps);
				}
			}

			// If the attribute is numeric it should have the Decimals property
			if (node.SelectSingleNode("Type") == null || node.SelectSingleNode("Type[text()='Numeric']") != null)
			{
				// Decimals gets the same default treatment, but only for numeric or untyped nodes.
				if (node.SelectSingleNode("Decimals") == null)
				{
					string propValue = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/AttVarProperties/Prop[@old='Decimals']/Default[@apply='{0}']", node.Name), null);
					if (propValue != null)
					{
						WritePropertyValue(ctxt.GetObjMapInnerText(@"/Mapping/AttVarProperties/Prop[@old='Decimals']/@new"), propValue, filterProps);
					}
				}
			}

			// Evenmore!! Write a couple of properties needed by the generator
			if (description != null)
			{
				// Only attributes pass a description; explicit horizontal or vertical descriptions
				// in AttDoc are kept, while ContextualTitle is always set.
				if (node.SelectSingleNode(@"../AttDoc/Property[Name='HORIZONTAL_DESCRIPTION']") == null)
					WritePropertyValue("HORIZONTAL_DESCRIPTION", description, filterProps);
				if (node.SelectSingleNode(@"../AttDoc/Property[Name='VERTICAL_DESCRIPTION']") == null)
					WritePropertyValue("VERTICAL_DESCRIPTION", description, filterProps);
				WritePropertyValue("ContextualTitle", description, filterProps);
			}

			_WriteEndElement();

			return true;
		}

		/// <summary>
		/// Writes "AttInfo" tag properties.
		/// </summary>
		/// <param name="attInfoNode">Node containing the "AttInfo" properties.</param>
		private void WriteAttributeInfoContent(XmlNode attInfoNode, ConverterContext ctxt, List<string> filterProps)
		{
			string name, value;
			foreach (XmlNode itemNode in attInfoNode.SelectNodes("*"))
			{
				if (itemNode.Name == "OptionInfo")
				{
					// Write combobox item values and description

					// Generate the ControlValues list
					int i = 0;
					// Pairs the i-th Option with the i-th Value by position and escapes both.
					// Example: options Yes and No, always with values 1 and 2 give Yes:1,No\,
					// always:2.
					StringBuilder cvValue = new StringBuilder();
					foreach (XmlNode option in itemNode.SelectNodes("Option"))
					{
						if (cvValue.Length > 0)
							cvValue.Append(",");
						cvValue.Append(string.Format("{0}:{1}", EscapeOption(option.InnerText), EscapeOption(XmlNodeHelper.ReadStr(itemNode, string.Format("Value[{0}]", ++i)))));
					}
					WritePropertyValue("ControlValues", cvValue.ToString(), filterProps);

					// Process the OptionInfo child node values
					foreach (XmlNode itemNode2 in itemNode.SelectNodes("*"))
					{
						// Discard Option and Value node names because they are already managed
						if (itemNode2.Name != "Option" && itemNode2.Name != "Value")
						{
							// Other OptionInfo children are renamed through AttInfoProperties,
							// keeping their own name when unmapped.
							string converted2Name = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/AttInfoProperties/Prop[@old='{0}']/@new", itemNode2.Name), itemNode2.Name);
							WritePropertyValue(converted2Name,
								ctxt.GetObjMapInnerText(string.Format(@"/Mapping/AttInfoProperties/Prop[@old='{0}']/Value[@old='{1}']", itemNode2.Name, itemNode2.InnerText),
								PropertiesConverter.MapPropertyValue(ctxt.GetPropMapInnerText(string.Format(@"/Properties/Prop[Id='{0}']/Type", converted2Name)), itemNode2.InnerText)));
						}
					}
					continue;
				}

				// For these attributes inner attributes should be recursively added.
				if (itemNode.Name == "CheckInfo" || itemNode.Name == "DynComboInfo" || itemNode.Name == "EditInfo")
				{
					// These containers are flattened: their children are processed as if they sat
					// directly under AttInfo, sharing the same filter list.
					WriteAttributeInfoContent(itemNode, ctxt, filterProps);
				}
				else if (itemNode.Name == "CodeAttri" && itemNode.InnerText[0] == '_')
				{
					// Skip internal code attributes
				}
				else if (itemNode.Name == "ControlInfoFromDomain" || itemNode.Name == "Domain")
				{
					// Already fixed, skip these nodes
				}
				else
				{
					// Name and value fall back to the source name and to the type-normalized inner
					// text when ObjMap has no entry.
					name = ctxt.GetObjMapInnerText(string.Format(@"/Mapping/AttInfoProperties/Prop[@old='{0}']/@new", itemNode.Name), itemNode.Name);
					// Get old value and convert value
					value = ctxt.GetObjMapInnerText(
						string.Format(@"/Mapping/AttInfoProperties/Prop[@old='{0}']/Value[@old='{1}']/@new", itemNode.Name, itemNode.InnerText),
						PropertiesConverter.MapPropertyValue(ctxt.GetPropMapInnerText(string.Format(@"/Properties/Prop[Id='{0}']/Type", name)), itemNode.InnerText));
					WritePropertyValue(name, value, filterProps);
				}
			}
		}

		/// <summary>
		/// Writes a Web Form Part section.
		/// </summary>
		/// <returns>True if successful.</returns>
		protected virtual bool WriteWebForm(XPathNavigator formNav, ConverterContext ctxt)
		{
			bool bSuccess = true;

			// Copies IsDefault when present, converts ElemAtts properties into FormAttributes and
			// the HTMLBlock children into one CDATA InnerHtml; a failed conversion leaves
			// InnerHtml empty and returns false.
			WritePartHeader(formNav.Name, ctxt);

			XPathNodeIterator isDefaultIterator = formNav.Select("IsDefault");
			isDefaultIterator.MoveNext();
			// CurrentPosition stays 0 when Select found no node, so a missing IsDefault is
			// skipped.
			if (isDefaultIterator.CurrentPosition != 0 && isDefaultIterator.Current != null)
				_WriteNode(isDefaultIterator.Current);

			_WriteStartElement("FormAttributes");
			XPathNodeIterator objPropIterator = formNav.Select("ElemAtts/Property");
			while (objPropIterator.MoveNext())
			{
				if (objPropIterator.Current != null)
					WritePropertyValue(objPropIterator.Current, ctxt, null);
			}
			_WriteEndElement();

			_WriteStartElement("InnerHtml");
			StringBuilder sb = null;
			if (FormConverter.WebTransform(formNav.Select("HTMLBlock/*"), ctxt, ref sb))
			{
				_WriteCData(sb.ToString());
			}
			else
			{
				bSuccess = false;
			}
			_WriteEndElement();

			_WriteEndElement();

			return bSuccess;
		}

		private bool WriteWinForm(Guid objType, XPathNavigator formPartNav, XPathNavigator formsNav, ConverterContext ctxt)
		{
			WritePartHeader(formsNav.Name, ctxt);

			bool bWinCompatibility = true;
			// WinTransform writes the form and can change bWinCompatibility; transactions always
			// end with it false, and a false value writes IsDefault False.
			bool bSuccess = FormConverter.WinTransform(formsNav, ctxt, Writer, ref bWinCompatibility);

			_WriteStartElement("Properties");
			if (objType == ObjClass.Transaction)
				bWinCompatibility = false;
			if (!bWinCompatibility)
				WritePropertyValue("IsDefault", bool.FalseString);
			if (formPartNav != null)
			{
				// Windows form properties conversion
				XPathNodeIterator iteratorProperties = formPartNav.Select("FormInformation/FormWindow/Property");
				// Window properties other than Top, Left, Width and Height are copied from
				// FormPart, each with a fresh filter list.
				while (iteratorProperties.MoveNext())
				{
					if (iteratorProperties.Current != null)
						WritePropertyValue(iteratorProperties.Current, ctxt, new List<string>(m_WinFormFilterProperties));
				}
			}
			_WriteEndElement();

			_WriteEndElement();

			return bSuccess;
		}

		/// <summary>
		/// Counts non-overlapping matches by jumping past each one. Example: pattern aa in aaaa
		/// counts 2, not 3.
		/// </summary>
		public static int CountStringOccurrences(string text, string pattern)
		{
			int count = 0, i = 0;
			while ((i = text.IndexOf(pattern, i)) != -1)
			{
				i += pattern.Length;
				count++;
			}
			return count;
		}

		/// <summary>
		/// Writes a Layout Part section.
		/// </summary>
		/// <returns>True if successful.</returns>
		protected virtual bool WriteLayout(XPathNavigator layNav, XmlNode oldSubs, ConverterContext ctxt)
		{
			WritePartHeader(layNav.Name, ctxt);

			// Rebuilds procedure source from the layout: code blocks are copied as-is and print
			// blocks become print commands. A block without CtrlName is named PrintBlock1,
			// PrintBlock2 and so on, gets a print line unless its CommandLine is [Unreferenced],
			// and is always listed for LayoutTransform; a PrintBlock with a control and no command
			// prints the control name.
			StringBuilder sb = new StringBuilder();
			int i = 0;
			IList<string> printBlocks = new List<string>();
			XPathNodeIterator blocksNavigator = layNav.Select("(Block/CodeBlock/Source|Block/PrintBlock|Block/PrintBlockVer8)");
			while (blocksNavigator.MoveNext())
			{
				var blockNav = blocksNavigator.Current;
				if (blockNav != null)
				{
					string blockType = blockNav.Name;
					if (blockType == "Source")
					{
						sb.Append(blockNav.Value);
					}
					else if (blockNav.MoveToFirstChild())
					{
						bool bReference = true;
						bool bCommand = false;
						string ctrlName = null;
						do
						{
							if (blockNav.Name == "CtrlName")
							{
								ctrlName = blockNav.Value;
							}
							else if (blockNav.Name == "CommandLine")
							{
								bCommand = true;
								if (blockNav.Value == "[Unreferenced]")
								{
									bReference = false;
								}
								else
								{
									// Other command lines are copied verbatim, each followed by
									// CRLF.
									sb.AppendFormat("{0}\r\n", blockNav.Value);
								}
							}
						} while (blockNav.MoveToNext());

						// A print over a control can Command or PrintBlock
						if (ctrlName == null)
						{
							string printBlockName = string.Format("PrintBlock{0}", ++i);
							if (bReference)
								sb.AppendFormat("print {0}\r\n", printBlockName);
							printBlocks.Add(printBlockName);
						}
						else if (!bCommand && blockType == "PrintBlock")
						{
							sb.AppendFormat("print {0}\r\n", ctrlName);
						}

						// Returns the navigator to the block element, since it is the iterator's
						// current node and iteration continues from it.
						blockNav.MoveToParent();
					}
				}
			}

			// Write source from the form part.
			if (oldSubs != null)
			{
				// Subroutines from the old object follow the generated source after a line break.
				sb.Append("\r\n");
				sb.Append(oldSubs.InnerText);
			}

			// The source is converted with a null type and written into the part opened above; the
			// layout itself goes into a second, separate part.
			WriteSource(sb.ToString(), null, ctxt);

			_WriteEndElement(); // Close Source tag

			// Write all print blocks referenced
			WritePartHeader(PartType.Layout, null);
			_WriteStartElement("Layout");
			bool bReturn = FormConverter.LayoutTransform(layNav, printBlocks, ctxt, Writer);
			_WriteEndElement();
			_WriteEndElement();

			return bReturn;
		}

		/// <summary>
		/// Writes a documentation Part.
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteDocumentation(XPathNavigator docNav, ConverterContext ctxt)
		{
			WritePartHeader(docNav.Name, ctxt);

			_WriteStartElement("InnerHtml");
			XPathNodeIterator iteratorSource = docNav.Select("Source");
			iteratorSource.MoveNext();
			// Writes the Source text as CDATA, or an empty CDATA section when there is none.
			if (iteratorSource.CurrentPosition != 0 && iteratorSource.Current != null)
			{
				_WriteCData(iteratorSource.Current.TypedValue.ToString());
			}
			else
			{
				_WriteCData(null);
			}
			_WriteEndElement();

			_WriteEndElement();

			return true;
		}

		/// <summary>
		/// Writes an Help Part section.
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteHelp(XPathNavigator helpNav, ConverterContext ctxt)
		{
			WritePartHeader(helpNav.Name, ctxt);

			// The subtree is loaded into a document so the node-based writer below can be shared
			// with variables and attributes.
			XmlDocument partDoc = new XmlDocument();
			partDoc.Load(helpNav.ReadSubtree());
			WriteHelp(partDoc.SelectSingleNode("Help"));

			_WriteEndElement();
			return true;
		}
		private bool WriteHelp(XmlNode helpNode)
		{
			// A null node writes nothing. Each HelpPart becomes a HelpItem whose language is the
			// language class guid, a dash and the source language name.
			if (helpNode != null)
			{
				_WriteStartElement("Help");
				Writer.WriteAttributeString(@"Compatibility90", bool.TrueString);
				foreach (XmlNode itemNode in helpNode.SelectNodes("HelpPart"))
				{
					_WriteStartElement("HelpItem");
					_WriteElementString("Language", string.Format(@"{0}-{1}", ObjClass.Language, XmlNodeHelper.ReadStr(itemNode, "Language")));
					_WriteElementString("Content", XmlNodeHelper.ReadStr(itemNode, "Source"));
					_WriteEndElement();
				}
				_WriteEndElement();
			}
			return true;
		}


		private bool WriteTranslations(XPathNavigator translationsNav, ConverterContext ctxt)
		{
			WritePartHeader(translationsNav.Name, ctxt);

			if (translationsNav != null)
			{
				XPathNodeIterator entriesCollection = translationsNav.Select("Entry");
				_WriteStartElement("Translations");

				// Each Entry is written under its own element name with all its children copied in
				// order.
				while (entriesCollection.MoveNext())
				{
					if (entriesCollection.CurrentPosition != 0 && entriesCollection.Current != null)
					{
						_WriteStartElement(entriesCollection.Current.Name);
						entriesCollection.Current.MoveToFirstChild();
						do
						{
							_WriteNode(entriesCollection.Current);
						}
						while (entriesCollection.Current.MoveToNext());

						_WriteEndElement();
					}
				}
				_WriteEndElement();
			}

			_WriteEndElement();

			return true;
		}

		/// <summary>
		/// Writes a Source Part.
		/// </summary>
		/// <returns>True if successful.</returns>
		protected virtual bool WriteEvents(XPathNavigator sourceNav, ConverterContext ctxt)
		{
			// Overridable hook; the base version treats events like any other source part.
			return this.WriteSource(sourceNav, ctxt);
		}

		/// <summary>
		/// Writes a Source Part.
		/// </summary>
		/// <returns>True if successful.</returns>
		private bool WriteSource(XPathNavigator sourceNav, ConverterContext ctxt)
		{
			WritePartHeader(sourceNav.Name, ctxt);

			// The navigator's string value, all text beneath the element, is the source to
			// convert, and the element name tells the converter the source kind.
			bool bSuccess = WriteSource(sourceNav.Value, sourceNav.Name, ctxt);

			_WriteEndElement();

			return bSuccess;
		}

		/// <summary>
		/// Writes the whole Source element.
		/// </summary>
		/// <returns>True if successful.</returns>
		protected bool WriteSource(string source, string sourceType, ConverterContext ctxt)
		{
			bool bSuccess = true;

			_WriteStartElement("Source");

			StringBuilder source_text = null;
			// CDATA is written only when conversion succeeds and produces text; a failure leaves
			// an empty Source element and returns false.
			if (TransformSource(source, sourceType, ctxt, ref source_text))
			{
				if (source_text != null)
					_WriteCData(source_text.ToString());
			}
			else
			{
				bSuccess = false;
			}

			_WriteEndElement();

			return bSuccess;
		}

		protected virtual bool TransformSource(string source, string sourceType, ConverterContext ctxt, ref StringBuilder convertedSource)
		{
			// Overridable so subclasses can change how source text is converted.
			return SourceConverter.Transform(source, sourceType, ctxt, ref convertedSource);
		}

		#endregion

		#region Static helper methods

		private static string GetObjectDescription(string name, string description, string prefix)
		{
			// Bug 9227: If description is null description should be name. IDE needs this.
			if (IsDefaultObjectDescription(name, description))
				return Format.GetDescription(prefix + name);
			return description;
		}

		/// <summary>
		/// It is bug 8597 of sdt as variables in new model so remove some default description to activate auto description mechanism.
		/// </summary>
		/// <param name="name">The object name.</param>
		/// <param name="description">The description.</param>
		/// <returns>True if description is default for name.</returns>
		private static bool IsDefaultObjectDescription(string name, string description)
		{
			// A leading underscore is ignored, so _Amount and Amount share one default
			// description; the comparison is case-sensitive.
			if (name[0] == '_')
				name = name.Substring(1);
			return (String.Compare(description, Format.GetDescription(name)) == 0);
		}

		private static bool IgnoreSdt(string name, ConverterContext ctxt)
		{
			return IgnoreSdt("StructureDataType", name, ctxt);
		}

		private static bool IgnoreSdt(string type, string name, ConverterContext ctxt)
		{
			// True only for SDT objects whose name is a key in the SDT-to-domain map; the
			// one-argument form assumes the SDT type.
			return type == "StructureDataType" && ctxt.SdtDomainMap.ContainsKey(name);
		}

		private static bool IsCoreObject(string type, string name)
		{
			Guid objtypeGuid;
			// Types that do not parse as a GUID are never treated as well-known objects.
			if (Guid.TryParse(type, out objtypeGuid))
				return IsCoreObject(objtypeGuid, name);
			return false;
		}

		private static bool IsCoreObject(Guid type, string name)
		{
			return BasicObject.IsWellKnown90Object(type, name);
		}

		private static void LoadSDTNames(XmlReader reader, ConverterContext ctxt)
		{
			XmlDocument sdtDoc = new XmlDocument();
			sdtDoc.Load(reader);

			// SDT names join the reserved names only when they fit the domain name length, as
			// AddSDTNameRestriction checks.
			ctxt.AddSDTNameRestriction(XmlNodeHelper.ReadStr(sdtDoc.DocumentElement, "Info/Name", null), true);
		}

		private static void LoadDomainNames(XmlReader reader, ConverterContext ctxt)
		{
			XmlDocument attDoc = new XmlDocument();
			attDoc.Load(reader.ReadSubtree());

			XmlNode attNode = attDoc.DocumentElement;

			string objName = XmlNodeHelper.ReadStr(attNode, "Attribute/Name");
			// Don’t load internal attributes
			if (objName[0] == '_')
			{
				// Internal attribute names, without their underscore, are reserved whatever their
				// length so new domain names cannot clash with them.
				ctxt.AddSDTNameRestriction(objName.Substring(1), false);
			}
		}

		private static void LoadBCContext(XmlReader reader, ConverterContext ctxt)
		{
			XmlDocument transactionDoc = new XmlDocument();
			transactionDoc.Load(reader.ReadSubtree());

			// Names are stored lowercase to match IsBC. A transaction whose business component
			// property is -1 is added; any other occurrence of the same name removes it, so the
			// last occurrence in the file decides, also for names carried in from the global
			// cache.
			var transactionName = XmlNodeHelper.ReadStr(transactionDoc.DocumentElement, "Info/Name", null)
				.ToLower();

			// Manage BC
			if (transactionDoc.DocumentElement.SelectSingleNode(
				@"./Property[Name='idISBUSINESSCOMPONENT' and Value = '-1']") != null)
			{
				if (!ctxt.BCNamesHash.Contains(transactionName))
				{
					ctxt.BCNamesHash.Add(transactionName);
				}
			}
			else
			{
				// It is possible that the Transaction was added in the xpz as BC but it is not a BC really and a second xpz loaded in the ide just is for a normal transaction
				// Opening the Transaction as VS and saving as xpz, the BC property disappears
				if (ctxt.BCNamesHash.Contains(transactionName))
				{
					ctxt.BCNamesHash.Remove(transactionName);
				}
			}
		}

		private static void LoadTableComposition(XmlReader reader, ConverterContext ctxt)
		{
			XmlDocument tableDoc = new XmlDocument();
			tableDoc.Load(reader);

			// Records table name to id and id to key attribute names; the first occurrence of
			// either key wins, and a table without keys gets no composition entry.
			string tblId = XmlNodeHelper.ReadStr(tableDoc.DocumentElement, "Id");
			List<string> tblAttributes = new List<string>();
			foreach (XmlNode xnKey in tableDoc.SelectNodes("Table/Key"))
			{
				tblAttributes.Add(xnKey.InnerText);
			}

			string tblName = XmlNodeHelper.ReadStr(tableDoc.DocumentElement, "Info/Name");
			if (!ctxt.TablesNames.ContainsKey(tblName))
				ctxt.TablesNames.Add(tblName, tblId);

			if (tblAttributes.Count > 0 && !ctxt.TablesComposition.ContainsKey(tblId))
				ctxt.TablesComposition.Add(tblId, tblAttributes);
		}

		internal static string EscapeOption(string val)
		{
			// Backslash-escapes the separators used in ControlValues. Example: a:b,c becomes
			// a\:b\,c; null becomes an empty string.
			return val == null ? string.Empty : val.Replace(":", "\\:").Replace(",", "\\,");
		}

		#endregion

		#region Writer helpers

		/// <summary>
		/// Thin wrappers so every write goes through the shared writer; derived converters follow
		/// the same nesting.
		/// </summary>
		protected void _WriteStartElement(string name)
		{
			Writer.WriteStartElement(name);
		}

		protected void _WriteEndElement()
		{
			Writer.WriteEndElement();
		}
		protected void _WriteElement(string name)
		{
			_WriteStartElement(name);
			_WriteEndElement();
		}
		protected void _WriteElementString(string name, string value)
		{
			Writer.WriteElementString(name, value);
		}
		protected void _WriteNode(StringBuilder text)
		{
			// Writes the buffered XML text as nodes; used for the SDTs converted during
			// preprocessing.
			XmlWriterHelper.WriteNodeFromContent(Writer, text, false);
		}
		protected void _WriteNode(XPathNavigator nav)
		{
			// Null navigators and readers are ignored, and default attributes are not added to the
			// copy.
			if (nav != null)
				Writer.WriteNode(nav, false);
		}
		protected void _WriteNode(XmlReader reader)
		{
			if (reader != null)
				Writer.WriteNode(reader, false);
		}
		protected void _WriteComment(string text)
		{
			// Null or empty comments are skipped, which lets callers pass unmapped names straight
			// through.
			if (!string.IsNullOrEmpty(text))
			{
				Writer.WriteComment(text);
			}
		}
		protected void _WriteCData(string data)
		{
			Writer.WriteCData(data);
		}

		#endregion

		#region Dispose

		public void Dispose()
		{
			// Closing the writer finishes the output file; call this after Transform.
			Writer.Close();

			m_GuidProvider.Dispose();
		}

		#endregion

		#region Context helper

		/// <summary>
		/// Context class
		/// </summary>
		public class ConverterContext : IDisposable
		{
			/// <summary>
			/// Per-run state shared by every converter step; the per-object collections below are
			/// created lazily and reset by InitializeObjContext.
			/// </summary>
			private KBModel m_Model;
			private ConversionDataCache m_ConversionData = null;
			/// <summary>
			/// Names reserved against new domain names, filled during the first pass and extended
			/// as new names are generated.
			/// </summary>
			private readonly List<string> m_SDTRestrictNames;
			/// <summary>
			/// Lowercase names of business-component transactions.
			/// </summary>
			private readonly HashSet<string> m_BCNames;
			/// <summary>
			/// Images referenced during conversion, keyed by lowercase name.
			/// </summary>
			private readonly Dictionary<string, ImageRef> m_ImagesSources;
			private readonly XmlDocument m_ObjMapDoc;
			private readonly XmlDocument m_PropsMapDoc;
			private IDictionary<string, string> m_VariablesToMap;
			private IDictionary<int, string> m_Variables;
			private IDictionary<string, Dictionary<string, string>> m_NewVariables;
			private IDictionary<string, UnsupportedFontContext> m_UnsupportedFonts;
			private IDictionary<string, IEnumerable<string>> m_TablesComposition;
			private IDictionary<string, string> m_TablesNames;

			/// <summary>
			/// Flags set by the first pass: NullableCompatible from the model section and
			/// DBRETSource from a document comment; Transform replaces DefaultWindowsForm when the
			/// KB is WinForm.
			/// </summary>
			public bool NullableCompatible = false;
			public bool DBRETSource = false;
			public string DefaultWindowsForm = FormType.ChoiceOfUI.ToString();
			/// <summary>
			/// It is false if sdt are already domains or sdt are named less than GX10 length.
			/// </summary>
			private readonly bool m_NeedsSDTMapping = true;
			/// <summary>
			/// Significant length of domain names, read from the model.
			/// </summary>
			private readonly int m_DomainsNameLength;

			/// <summary>
			/// To not convert SDT again it stores the names already converted SDTs as Domains
			/// </summary>
			private Dictionary<string, string> m_SdtItemCollectionNames;

			/// <summary>
			/// Indicates whether is disposing to avoid the very same method being called multiple times.
			/// </summary>
			private bool m_Disposing = false;

			#region .ctor

			public ConverterContext(KBModel model, string objectMappingFile, string propertyMappingFile)
			{
				m_SDTRestrictNames = new List<string>();
				m_BCNames = new HashSet<string>();
				m_ImagesSources = new Dictionary<string, ImageRef>();
				m_Model = model;

				// Mapping files are read from the directory of the executing assembly; an empty
				// file name leaves that document empty, so every query against it misses.
				string assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				m_ObjMapDoc = new XmlDocument();
				if (!string.IsNullOrEmpty(objectMappingFile))
					m_ObjMapDoc.Load(Path.Combine(assemblyPath, objectMappingFile));
				m_PropsMapDoc = new XmlDocument();
				if (!string.IsNullOrEmpty(propertyMappingFile))
					m_PropsMapDoc.Load(Path.Combine(assemblyPath, propertyMappingFile));

				m_DomainsNameLength = model.GetPropertyValue<int>(Domain.SignificantNameProperty);
				// Renaming is needed only when domain names are shorter than object names.
				// Example: a domain length of 10 with an object name length of 30 makes long SDT
				// names get shortened, while equal lengths skip renaming.
				m_NeedsSDTMapping = m_DomainsNameLength < model.GetPropertyValue<int>("OBJNAME_LEN");
			}
			#endregion

			#region Properties

			public XmlDocument ObjectMappingDoc
			{
				get
				{
					return m_ObjMapDoc;
				}
			}

			public XmlDocument PropertyMappingDoc
			{
				get
				{
					return m_PropsMapDoc;
				}
			}

			public KBModel Model
			{
				get
				{
					return m_Model;
				}
			}

			public Dictionary<string, ImageRef> Images
			{
				get
				{
					return m_ImagesSources;
				}
			}

			public HashSet<string> BCNamesHash
			{
				get
				{
					return m_BCNames;
				}
			}

			public ConversionDataCache ConversionData
			{
				get
				{
					// Created on first use when no shared cache was assigned.
					if (m_ConversionData == null)
					{
						m_ConversionData = new ConversionDataCache();
					}
					return m_ConversionData;
				}
				set
				{
					// Assigning a cache merges its business-component names into this context's
					// set; assigning null only detaches.
					m_ConversionData = value;
					if (m_ConversionData != null && m_ConversionData.BCNamesList != null)
						BCNamesHash.UnionWith(m_ConversionData.BCNamesList);
				}
			}

			public Dictionary<string, ConversionDataCache.DomainMap> SdtDomainMap
			{
				get
				{
					return this.ConversionData.SDTDomainsMap;
				}
			}
			public Dictionary<string, string> SdtItemCollectionNames
			{
				get
				{
					if (m_SdtItemCollectionNames == null)
					{
						m_SdtItemCollectionNames = new Dictionary<string, string>();
					}
					return m_SdtItemCollectionNames;
				}
			}

			public Dictionary<Guid, HashSet<string>> StandardVariablesList
			{
				get
				{
					return this.ConversionData.StandardVariablesList;
				}
			}

			public void InitializeObjContext()
			{
				// Setting null makes the next getter access create fresh collections.
				Variables = null;
				VariablesMap = null;
				NewVariables = null;
				UnsupportedFonts = null;
			}

			public IDictionary<string, string> VariablesMap
			{
				get
				{
					if (m_VariablesToMap == null)
					{
						m_VariablesToMap = new Dictionary<string, string>();
					}
					return m_VariablesToMap;
				}
				private set
				{
					m_VariablesToMap = value;
				}
			}

			public IDictionary<string, IEnumerable<string>> TablesComposition
			{
				get
				{
					if (m_TablesComposition == null)
					{
						m_TablesComposition = new Dictionary<string, IEnumerable<string>>();
					}
					return m_TablesComposition;
				}
			}

			public IDictionary<string, string> TablesNames
			{
				get
				{
					if (m_TablesNames == null)
					{
						m_TablesNames = new Dictionary<string, string>();
					}
					return m_TablesNames;
				}
			}

			public IDictionary<int, string> Variables
			{
				get
				{
					if (m_Variables == null)
					{
						m_Variables = new Dictionary<int, string>();
					}
					return m_Variables;
				}
				private set
				{
					m_Variables = value;
				}
			}

			public IDictionary<string, Dictionary<string, string>> NewVariables
			{
				get
				{
					if (m_NewVariables == null)
					{
						m_NewVariables = new Dictionary<string, Dictionary<string, string>>();
					}
					return m_NewVariables;
				}
				private set
				{
					m_NewVariables = value;
				}
			}
			#endregion

			#region other methods

			public bool IsBC(string name)
			{
				return BCNamesHash.Contains(name.ToLower());
			}

			public Guid CurrentObjectType { get; set; }

			#region mapping helpers

			public bool TestObjMapQuery(string query)
			{
				try
				{
					// XPath errors, such as a value with an apostrophe breaking the built query,
					// count as no match instead of throwing.
					return m_ObjMapDoc.SelectSingleNode(query) != null;
				}
				catch
				{
					return false;
				}
			}
			public string GetObjMapInnerText(string query)
			{
				return GetObjMapInnerText(query, string.Empty);
			}

			public string GetObjMapInnerText(string query, string defValue)
			{
				try
				{
					// Returns the inner text of the first matching node, or defValue on no match
					// or an invalid query.
					var node = m_ObjMapDoc.SelectSingleNode(query);
					if (node != null)
						return node.InnerText;
				}
				catch
				{
					/*Ignored if default value*/
				}
				return defValue;
			}

			public XmlNode GetObjMapNode(string query)
			{
				// These node getters have no error handling, so an invalid query throws here.
				return m_ObjMapDoc.SelectSingleNode(query);
			}

			public XmlNodeList GetObjMapNodes(string query)
			{
				return m_ObjMapDoc.SelectNodes(query);
			}

			public bool TestPropMapQuery(string query)
			{
				try
				{
					return m_PropsMapDoc.SelectSingleNode(query) != null;
				}
				catch
				{
					return false;
				}
			}
			public string GetPropMapInnerText(string query)
			{
				return GetPropMapInnerText(query, string.Empty);
			}

			public string GetPropMapInnerText(string query, string defValue)
			{
				try
				{
					var node = m_PropsMapDoc.SelectSingleNode(query);
					if (node != null)
						return node.InnerText;
				}
				catch
				{
					/*Ignored if default value*/
				}
				return defValue;
			}
			public XmlNode GetPropMapNode(string query)
			{
				return m_PropsMapDoc.SelectSingleNode(query);
			}

			#endregion

			#endregion

			#region IDisposable Members

			public void Dispose()
			{
				// The flag prevents reentry while ConversionData is being reset. A shared global
				// cache is only detached, a private one is disposed.
				if (!m_Disposing)
				{
					m_Disposing = true;
					BCNamesHash.Clear();
					Images.Clear();
					m_Model = null;

					if (this.ConversionData == ConversionDataCache.Global)
					{
						ConversionData = null;
					}
					else
					{
						ConversionData.Dispose();
					}
					m_Disposing = false;
				}
			}

			#endregion

			public string GetImageReference(string name)
			{
				// Registers the image under its lowercase name the first time it is seen and
				// returns the image class guid, a dash and the name; the first ImageRef for a name
				// is kept.
				ImageRef referenceTemp = new ImageRef(name);
				if (!Images.ContainsKey(referenceTemp.Name.ToLower()))
				{
					Images.Add(referenceTemp.Name.ToLower(), referenceTemp);
				}
				return string.Format(@"{0}-{1}", ObjClass.Image, referenceTemp.Name);
			}

			public void AddSDTNameRestriction(string name, bool isSDT)
			{
				// Empty names are ignored; SDT names longer than the domain length are not
				// reserved, while other names always are.
				if (!String.IsNullOrEmpty(name) && (!isSDT || name.Length <= m_DomainsNameLength))
				{
					// Omit large SDT
					m_SDTRestrictNames.Add(name);
				}
			}

			public string GetNewConvertedSDTDomainName(string sdtName)
			{
				// Just names of length 0, 10 and 16
				if (m_NeedsSDTMapping)
				{
					// Long names are cut to the domain length; while a reserved name of at least
					// that length starts with the cut name, ignoring case, a counter replaces the
					// last characters. Example with length 10: CustomerAddress cuts to CustomerAd;
					// on a clash it becomes CustomerA1, then CustomerA2, and counter 10 gives
					// Customer10. With no clash the full original name is kept. The result is
					// reserved either way.
					string sdtNewName = sdtName;
					if (sdtName.Length > m_DomainsNameLength)
					{
						sdtNewName = sdtName.Substring(0, m_DomainsNameLength);
						int itemR = 0;
						while (m_SDTRestrictNames.Exists((item) => { return item.Length >= m_DomainsNameLength && String.Compare(item.Substring(0, m_DomainsNameLength), sdtNewName, true) == 0; }))
						{
							itemR++;
							sdtNewName = sdtName.Substring(0, m_DomainsNameLength - itemR.ToString().Length) + itemR;
						}
						// Large sdt conflict return original name (it is omited)
						if (itemR == 0)
						{
							sdtNewName = sdtName;
						}
					}
					m_SDTRestrictNames.Add(sdtNewName);

					return sdtNewName;
				}

				return sdtName;
			}

			public IDictionary<string, UnsupportedFontContext> UnsupportedFonts
			{
				get
				{
					// The getter goes through the private setter to create the dictionary.
					if (m_UnsupportedFonts == null)
						UnsupportedFonts = new Dictionary<string, UnsupportedFontContext>();
					return m_UnsupportedFonts;
				}
				private set
				{
					m_UnsupportedFonts = value;
				}
			}

			public void AddUnsupportedFont(string originalFontName, string convertedFontName, string controlName)
			{
				UnsupportedFontContext fontContext;
				// Controls are grouped by original font name; the converted name from the first
				// report for that font is kept.
				if (!UnsupportedFonts.TryGetValue(originalFontName, out fontContext))
				{
					fontContext = new UnsupportedFontContext(originalFontName, convertedFontName);
					UnsupportedFonts.Add(originalFontName, fontContext);
				}
				fontContext.Controls.Add(controlName);
			}
		}

		/// <summary>
		/// One unsupported font with the font it was converted to and the controls that used it,
		/// collected per object and reported by WriteObject.
		/// </summary>
		public class UnsupportedFontContext
		{
			public UnsupportedFontContext(string originalFontName, string convertedFontName)
			{
				OriginalFontName = originalFontName;
				ConvertedFontName = convertedFontName;
				Controls = new List<string>();
			}
			public string OriginalFontName { get; private set; }
			public string ConvertedFontName { get; private set; }
			public IList<string> Controls { get; private set; }
		}
		#endregion
	}
}
