/*
 * Upgrades an exported knowledge-base XML package to the current KMW format. It reads the version
 * header, rejects unsupported versions, and passes the file through up to three conversion stages;
 * each stage writes a new temporary file that becomes the next stage's input. The first stage
 * applies only to major version 2 and may re-encode the file as UTF-8 before a converter rewrites
 * it. The second stage applies to older formats and renames dotted object names, re-parents
 * top-level objects and converts source code. The third stage always runs: it swaps well-known
 * objects for identity entries and splits theme colors into separate palette objects. Event
 * handlers can cancel the conversion or change its parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Packages.KnowledgeManager.Conversion;
using Jalnora.Packages.KnowledgeManager.Helpers;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Packages.KnowledgeManager.Services.Export;
using Jalnora.Packages.KnowledgeManager.Services.Import;
using GotDotNet.XPath;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Packages.KnowledgeManager.Services.XpzToRocha
{
	/// <summary>
	/// Holds no state except the two event handlers, so one instance can convert several files in
	/// turn.
	/// </summary>
	internal class XpzConverterHelper
	{
		#region Events
		/// <summary>
		/// Raised before any conversion stage; handlers may set Cancel, replace GuidGeneratorText
		/// or set NewRootParentGuid on the shared args, and those values are read by the later
		/// stages.
		/// </summary>
		public event EventHandler<ConversionEventArgs> ConversionStart;
		/// <summary>
		/// Raised after the last stage, with NewFile set to the final temporary file.
		/// </summary>
		public event EventHandler<ConversionEventArgs> ConversionEnd;
		#endregion

		/// <summary>
		/// Returns false only when a start handler cancels. Returns true with convertedFile left
		/// empty when no conversion is needed, and true with convertedFile set to a temporary file
		/// otherwise. Throws GxException for missing or unsupported versions.
		/// </summary>
		public bool ConvertToCurrentVersion(KBModel model, string file, out string convertedFile, out KMFileInfo fileInfo, out bool wasConvertedFrom90)
		{
			// All three numbers stay 0 when their elements are absent, and a major version of 0 is
			// treated as "not found".
			int majorVersion = 0, minorVersion = 0, build = 0;
			string generatorText = String.Empty;
			convertedFile = String.Empty;
			wasConvertedFrom90 = false;

			XPathCollection collection = new XPathCollection(); // This class is a specialization of the ArrayList class that is designed to store XPath query results. 
			// Each Add returns that query's index in the collection; the reader's Match calls
			// later test against these indexes.
			int majorVersionPath = collection.Add("/ExportFile/KMW/MajorVersion");
			int minorVersionPath = collection.Add("/ExportFile/KMW/MinorVersion");
			int generatorTextPath = collection.Add("/ExportFile/KMW/Path");
			int buildPath = collection.Add("/ExportFile/KMW/Build");
			int propertyExtracted = 0;
			using (FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
			using (XmlReader xmlReader = XmlReader.Create(fileStream, new XmlReaderSettings() { IgnoreComments = true, IgnoreWhitespace = true }))
			using (XPathReader xpathReader = new XPathReader(xmlReader, collection))
			{
				// The outer loop jumps to the next node that matches any query. It stops after
				// three values have been read or when the input ends, so the whole file is not
				// scanned.
				while (propertyExtracted < 3 && xpathReader.ReadUntilMatch())
				{
					bool continueReading = true;
					// The inner loop exists because ReadElementContentAs* moves the reader past
					// the element it read. If the node after it is another matching element, it
					// must be handled here, because calling ReadUntilMatch again could skip over
					// it.
					while (continueReading && propertyExtracted < 3 && xpathReader.NodeType == XmlNodeType.Element)
					{
						if (xpathReader.Match(majorVersionPath))
						{
							majorVersion = xpathReader.ReadElementContentAsInt();
							// Setting the index to -1 marks this value as already taken, so a
							// later element on the same path is not counted a second time.
							majorVersionPath = -1;
							++propertyExtracted;
						}
						else if (xpathReader.Match(minorVersionPath))
						{
							minorVersion = xpathReader.ReadElementContentAsInt();
							minorVersionPath = -1;
							++propertyExtracted;
						}
						else if (xpathReader.Match(generatorTextPath))
						{
							generatorText = xpathReader.ReadElementContentAsString();
							generatorTextPath = -1;
							++propertyExtracted;
						}
						else if (xpathReader.Match(buildPath))
						{
							build = xpathReader.ReadElementContentAsInt();
							buildPath = -1;
							++propertyExtracted;
						}
						else
							continueReading = false;
					}
				}
			}

			// Built before validation so the out parameter holds the file's version even when one
			// of the checks below throws.
			fileInfo = new KMFileInfo(file, majorVersion, minorVersion, build);

			// Example: a header with major 2 and minor 0 fails the "older than 2.1" check; 2.1
			// passes. Major 5 fails the "unknown version" check.
			if (majorVersion == 0)
				throw new GxException(Messages.MEMajorVersionNotFound);

			if (majorVersion > 4) 
				throw new GxException(Messages.FormatMEUnknownKmwVersion(majorVersion));

			// Tilo is not compatible with GX 1.x and GX 2.0
			if (majorVersion < 2 || (majorVersion == 2 && minorVersion < 1))
				throw new GxException(Messages.MEOldKmwVersion);

			// Files the helper does not report as Tilo or earlier need no work; they return at
			// this point before any event is raised.
			if (!KMFileInfoHelper.IsTiloOrPrevious(fileInfo))
				return true;

			// The generator text read from the header is the default; a start handler may replace
			// it before the major-version-2 converter uses it.
			ConversionEventArgs args = new ConversionEventArgs
			{
				GuidGeneratorText = generatorText
			};

			OnConversionStart(args);

			if (args.Cancel)
			{
				// A cancelled conversion is reported as a warning, not as an exception.
				CommonServices.Output.AddWarningLine(Messages.ConversionCancelled);
				return false;
			}

			// Only major version 2 goes through the XpzConverter stage. tempFile is its output;
			// sourceFile is its input and is either the original file or a re-encoded UTF-8 copy.
			if (majorVersion == 2)
			{
				string tempFile = FileHelper.GetTempFileName();
				string sourceFile = file;
				// Encoding.Default combined with BOM detection decides how the original bytes are
				// decoded. Only the first line is checked to decide whether the copy is needed.
				using (StreamReader reader = new StreamReader(file, Encoding.Default, true))
				{
					if (!reader.EndOfStream)
					{
						string xmlLine = reader.ReadLine();
						// When the declaration needs changing, the fixed first line and every
						// remaining line are copied to a new UTF-8 file, with control characters
						// replaced line by line.
						if (NeedsChangeEncoding(ref xmlLine))
						{
							sourceFile = FileHelper.GetTempFileName();
							using (StreamWriter writer = new StreamWriter(sourceFile, false, Encoding.UTF8))
							{
								writer.WriteLine(FixInvalidChars(xmlLine));
								while (!reader.EndOfStream)
								{
									writer.WriteLine(FixInvalidChars(reader.ReadLine()));
								}
							}
						}
					}
				}
				if (sourceFile != file)
				{
					try
					{
						File.Delete(file);
						File.Move(tempFile, file);
					}
					catch (IOException)
					{
					}
				}

				// The converter is created on the output file and reads sourceFile. Any failure is
				// logged and then rethrown, so the caller still sees it.
				using (XpzConverter kb = CreateConverter(tempFile))
				{
					try
					{
						kb.Transform(model, sourceFile, args.GuidGeneratorText);
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						throw;
					}
				}
				// Marks the result as coming from the version-2 path, so the later stages take
				// this file as their input.
				convertedFile = tempFile;
				wasConvertedFrom90 = true;
			}
			// Each stage takes the previous stage's output if one exists, and the original file
			// otherwise.
			if (KMFileInfoHelper.IsCardalOrPrevious(fileInfo))
			{
				convertedFile = TransformFromX(model, String.IsNullOrEmpty(convertedFile) ? file : convertedFile, fileInfo, args);
			}
			// This stage runs for every file that got past the version checks, even when neither
			// earlier stage ran.
			convertedFile = TransformFromXEv3(model, String.IsNullOrEmpty(convertedFile) ? file : convertedFile, fileInfo, args);


			args.NewFile = convertedFile;
			OnConversionEnd(args);

			return true;
		}



		/// <summary>
		/// Being virtual, a subclass can supply a different XpzConverter for the output file name.
		/// </summary>
		protected virtual XpzConverter CreateConverter(string fileName) => new XpzConverter(fileName);

		/// <summary>
		/// Looks only at the first line. It returns false only when the declared encoding is utf-8
		/// (ignoring case). An iso-8859-1 declaration is rewritten in place, so
		/// `encoding="ISO-8859-1"` becomes `encoding="utf-8"` and the method returns true. A line
		/// without "encoding=", or one with any other encoding, is left unchanged and still returns
		/// true.
		/// </summary>
		private static bool NeedsChangeEncoding(ref string xmlLine)
		{
			int index = xmlLine.IndexOf("encoding=", StringComparison.InvariantCulture);
			if (index > 0)
			{
				// Skips past "encoding=" and the opening quote. The character just before the new
				// index is that quote, so the value ends at the next matching quote, whether
				// single or double.
				index += "encoding=".Length + 1;
				int end = xmlLine.IndexOf(xmlLine[index - 1], index);
				string encoding = xmlLine.Substring(index, end - index);

				if (StringComparer.InvariantCultureIgnoreCase.Equals(encoding, "utf-8"))
					return false;

				if (StringComparer.InvariantCultureIgnoreCase.Equals(encoding, "iso-8859-1"))
				{
					xmlLine = xmlLine.Remove(index, encoding.Length).Insert(index, "utf-8");
				}
			}
			return true;
		}

		/// <summary>
		/// Replaces characters one at a time; the result has the same length as the input.
		/// </summary>
		private static string FixInvalidChars(string lineToFix)
		{
			StringBuilder fixedLine = new StringBuilder(lineToFix.Length);
			foreach (char ch in lineToFix)
			{
				fixedLine.Append(FixChar(ch));
			}
			return fixedLine.ToString();
		}

		private static char FixChar(char ch)
		{
			if (ch == '\t')
				return ch;

			if (Char.IsControl(ch))
				return '?';
			else
				return ch;
		}

		#region Events Management

		/// <summary>
		/// Raises the event with a null sender; the args object is shared with the caller, which
		/// reads Cancel after this returns.
		/// </summary>
		private void OnConversionStart(ConversionEventArgs args)
		{
			if (ConversionStart != null)
			{
				ConversionStart(null, args);
			}
		}

		private void OnConversionEnd(ConversionEventArgs args)
		{
			if (ConversionEnd != null)
			{
				ConversionEnd(null, args);
			}
		}

		#endregion

		/// <summary>
		/// Transform a Cardal file to Tilo
		/// </summary>
		/// <param name="file">Cardal file to transform.</param>
		/// <returns>A temporary file in Tilo format.</returns>
		private static string TransformFromX(KBModel model, string file, KMFileInfo fileInfo, ConversionEventArgs args)
		{
			// Copies the input node by node to a new UTF-8 temporary file and rewrites selected
			// parts along the way. mapItems collects identity mappings for renamed objects and the
			// new root parent. parentsName tracks the open non-empty elements.
			string newFileTemp = FileHelper.GetTempFileName();

			using (StreamWriter writer = new StreamWriter(newFileTemp, false, Encoding.UTF8))
			using (XPathReader xpathReader = new XPathReader(file, "/ExportFile"))
			using (XmlWriter xmlWriter = XmlWriter.Create(writer, new XmlWriterSettings()))
			{
				List<IdentityMapItem> mapItems = new List<IdentityMapItem>();
				Stack<XObjectContext> parentsName = new Stack<XObjectContext>();
				QualifiedName newRootParentQualifiedName = null;
				Guid newRootParentType = Guid.Empty;

				// When a handler named a new root parent that exists in the model, its qualified
				// name and type are kept for re-parenting, and an identity mapping for it is added
				// first.
				if (args.NewRootParentGuid != Guid.Empty)
				{
					KBObject newRootParentObject = model.Objects.Get(args.NewRootParentGuid);

					if (newRootParentObject != null)
					{
						newRootParentQualifiedName = newRootParentObject.QualifiedName;
						newRootParentType = newRootParentObject.Type;

						mapItems.Add(new ObjectIdentityMap(newRootParentObject.Guid, newRootParentObject.Type, newRootParentQualifiedName));
					}
				}

				while (xpathReader.Read())
				{
					switch (xpathReader.NodeType)
					{
						case XmlNodeType.Element:
							{
								// Starts the output element before reading attributes, so every
								// attribute written below belongs to this element.
								string tagName = xpathReader.Name;

								xmlWriter.WriteStartElement(xpathReader.Prefix, tagName, xpathReader.NamespaceURI);

								Guid objType = Guid.Empty;
								Guid guid = Guid.Empty;
								string objName = null;
								Guid patternGuid = Guid.Empty;

								// parentCount reaches 2 only when the element has both
								// parent="Objects" and a parentType equal to the Folder class.
								// isObject stays true only for an Object element with no parent
								// attribute holding any other value.
								int parentCount = 0;
								bool isObject = tagName == "Object";

								while (xpathReader.MoveToNextAttribute())
								{
									if (xpathReader.Name == "parent")
									{
										if (xpathReader.Value == "Objects" && xpathReader.NodeType == XmlNodeType.Attribute)
											++parentCount;
										else
											isObject = false;
									}
									else if (xpathReader.Name == "parentType")
									{
										if (xpathReader.Value == ObjClass.Folder.ToString() && xpathReader.NodeType == XmlNodeType.Attribute)
										{
											++parentCount;
											// A Folder parentType attribute is fully handled here;
											// continue skips the type, name and guid checks for
											// it.
											continue;
										}
									}
									if (xpathReader.Name == "type" && xpathReader.NodeType == XmlNodeType.Attribute)
										GuidHelper.TryParse(xpathReader.Value, out objType);
									else if (xpathReader.Name == "name" && xpathReader.NodeType == XmlNodeType.Attribute)
										objName = xpathReader.Value;
									else if (xpathReader.Name == "guid" && xpathReader.NodeType == XmlNodeType.Attribute)
										GuidHelper.TryParse(xpathReader.Value, out guid);
									else if (xpathReader.Name == "Pattern")
										GuidHelper.TryParse(xpathReader.Value, out patternGuid);
								}
								// The attribute loop leaves the reader on the last attribute;
								// moving back to the element is needed before it can be read again
								// or its attributes walked a second time.
								xpathReader.MoveToElement();

								// Attributes are rewritten one by one for top-level folder
								// children and for types that use modules. Every other element has
								// its attributes copied unchanged.
								bool replaceParentAttr = parentCount == 2 || (objType != Guid.Empty && Jalnora.Architecture.Common.Modules.ObjectModuleHelper.TryUsesModule(objType));
								if (replaceParentAttr)
								{
									while (xpathReader.MoveToNextAttribute())
									{
										// For top-level folder children, the original parent and
										// parentType are dropped so the new root parent attributes
										// below can replace them.
										if (parentCount != 2 || (xpathReader.Name != "parent" && xpathReader.Name != "parentType"))
										{
											if (xpathReader.Name == "name")
											{
												string newName;
												// A dotted name is renamed, for example
												// "Sales.Invoice" becomes "Sales_Invoice". The old
												// qualified name is then recorded against the
												// object's guid; no mapping is added when the guid
												// attribute is missing.
												if (TransformObjectNameFromX(objType, xpathReader.Value, out newName) && guid != Guid.Empty)
												{
													mapItems.Add(new ObjectIdentityMap(guid, objType, new QualifiedName(objType, xpathReader.Value)));
												}

												xmlWriter.WriteAttributeString(xpathReader.Name, newName);

												if (newRootParentQualifiedName != null)
												{
													// Under a module root parent, the parent's own name
													// becomes the qualifier. Otherwise the qualifier is
													// the module that contains the parent.
													if (newRootParentType == Jalnora.Architecture.Common.KBObjectClasses.Module)
														xmlWriter.WriteAttributeString("fullyQualifiedName", new QualifiedName(newRootParentQualifiedName.ToString(), newName).ToString());
													else
														xmlWriter.WriteAttributeString("fullyQualifiedName", new QualifiedName(newRootParentQualifiedName.ModuleName, newName).ToString());
												}
											}
											else
											{
												xmlWriter.WriteAttributeString(xpathReader.Name, xpathReader.Value);
											}
										}
									}
								}
								else
								{
									xmlWriter.WriteAttributes(xpathReader, true);
								}

								// Re-parents top-level objects under the chosen root by writing
								// the root's name, type and guid as attributes.
								if ((parentCount == 2 || isObject) && newRootParentQualifiedName != null)
								{
									xmlWriter.WriteAttributeString("parent", newRootParentQualifiedName.ToString());
									xmlWriter.WriteAttributeString("parentType", newRootParentType.ToString());
									xmlWriter.WriteAttributeString("parentGuid", args.NewRootParentGuid.ToString());
								}

								if (xpathReader.IsEmptyElement)
								{
									// An empty mapping element in the input is filled with the
									// pending items before it is closed.
									if (tagName == "ObjectsIdentityMapping")
										IncludeMapItems(model, xmlWriter, mapItems, true);

									xmlWriter.WriteEndElement();
								}
								else
								{
									// Properties of an Object are read whole and rewritten in one
									// go. ReadInnerXml consumes the element's end tag, so no
									// context is pushed and the stack stays balanced.
									if (tagName == "Properties" &&
											parentsName.Count > 0 &&
											parentsName.Peek().Tag == "Object")
									{
										TransformObjectPropertiesFromX(xpathReader.ReadInnerXml(), xmlWriter, parentsName.Peek());
										xmlWriter.WriteFullEndElement();
									}
									else
									{
										if (tagName == "Source" &&
											parentsName.Count > 0 &&
											parentsName.Peek().Tag == "Part")
										{
											// For a Part, ObjectType holds the Part's own type
											// attribute, which is why it is compared with part
											// types here.
											if (parentsName.Peek().ObjectType == PartType.Procedure ||
												parentsName.Peek().ObjectType == PartType.Events)
											{
												TransformSourceFromX(xpathReader, xmlWriter, parentsName.Peek().ObjectType);
											}
										}
										else if (tagName == "Data" && patternGuid == ObjClass.WorkWithDevices)
										{
											TransformPatternSourceFromX(xpathReader, xmlWriter);
										}
										else if (tagName == "MajorVersion" &&
											parentsName.Count > 0 &&
											parentsName.Peek().Tag == "KMW")
										{
											// The version is forced to 4.0. The extra Read skips
											// the original text node, so the next node is the
											// closing tag, which pops the context pushed below.
											xmlWriter.WriteString(4.ToString());
											xpathReader.Read();
										}
										else if (tagName == "MinorVersion" &&
											parentsName.Count > 0 &&
											parentsName.Peek().Tag == "KMW")
										{
											xmlWriter.WriteString(0.ToString());
											xpathReader.Read();
										}

										// Pushed for every non-empty element written here, so each
										// EndElement pops exactly one entry.
										parentsName.Push(new XObjectContext(tagName, objName, objType));
									}
								}
								break;
							}

						case XmlNodeType.Text:
							xmlWriter.WriteString(xpathReader.Value);
							break;

						case XmlNodeType.EndElement:
							// Popped before the name checks. Pending mappings go inside an
							// existing ObjectsIdentityMapping; otherwise they are wrapped in a new
							// one just before ExportFile closes.
							parentsName.Pop();

							// Add ObjectsIdentityMapping
							if (xpathReader.Name == "ObjectsIdentityMapping")
								IncludeMapItems(model, xmlWriter, mapItems, true);

							else if (xpathReader.Name == "ExportFile")
								IncludeMapItems(model, xmlWriter, mapItems, false);

							xmlWriter.WriteFullEndElement();
							break;

						case XmlNodeType.ProcessingInstruction:
						case XmlNodeType.XmlDeclaration:
							xmlWriter.WriteProcessingInstruction(xpathReader.Name, xpathReader.Value);
							break;

						case XmlNodeType.CDATA:
							xmlWriter.WriteCData(xpathReader.Value);
							break;

						// Comments from the input are dropped from the output.
						case XmlNodeType.Comment:
							break;

						case XmlNodeType.Whitespace:
						case XmlNodeType.SignificantWhitespace:
							xmlWriter.WriteWhitespace(xpathReader.Value);
							break;

						case XmlNodeType.Attribute:
						case XmlNodeType.EndEntity:
						case XmlNodeType.Entity:
						case XmlNodeType.EntityReference:
							break;
					}
				}
			}
			return newFileTemp;
		}

		/// <summary>
		/// Writes nothing at all, not even a wrapper element, when no items are pending.
		/// mapTagDefined means the caller is already inside an open ObjectsIdentityMapping element.
		/// The list is cleared afterwards, so the same items are never written twice.
		/// </summary>
		private static void IncludeMapItems(KBModel model, XmlWriter writer, IList<IdentityMapItem> mapItems, bool mapTagDefined)
		{
			if (mapItems.Count == 0)
				return;

			if (!mapTagDefined)
				writer.WriteStartElement("ObjectsIdentityMapping");

			XmlKmwWriterWrapper xmlKmwWriter = new XmlKmwWriterWrapper(writer);
			// Each item is serialized through the KMW writer using the model's default export
			// context, so it has the same form as the mappings the export code writes.
			SerializationContext context = KnowledgeManagerService.CreateSerializationContext(model, ExportOptions.Default);
			foreach (IdentityMapItem mapItem in mapItems)
				xmlKmwWriter.WriteObject(mapItem, KmwReader.ComposeOptions(mapItem, null), context);
			mapItems.Clear();

			if (!mapTagDefined)
				writer.WriteEndElement();
		}

		/// <summary>
		/// Adapts a plain XmlWriter to IKmwWriter so KmwWriter can serialize mapping items straight
		/// into the output stream.
		/// </summary>
		private class XmlKmwWriterWrapper : IKmwWriter
		{
			private XmlWriter Writer { get; set; }
			public XmlKmwWriterWrapper(XmlWriter writer)
			{
				Writer = writer;
			}

			public void WriteObject(object obj, KmwElementAttribute options, SerializationContext context)
			{
				// Passes the wrapper itself rather than the raw writer, so nested object writes
				// come back through this adapter.
				KmwWriter.WriteObject(this, obj, options, context);
			}

			public void WritePropertiesObject(object obj, SerializationContext context)
			{
				KmwWriter.WritePropertiesObject(Writer, obj, context);
			}

			public void WriteValue(KmwElementType elementType, string name, object value)
			{
				KmwWriter.WriteValue(Writer, elementType, name, value);
			}

			public void WriteStartElement(string property)
			{
				Writer.WriteStartElement(property);
			}

			public void WriteEndElement()
			{
				Writer.WriteEndElement();
			}

			public void WriteRaw(string xmlContent)
			{
				Writer.WriteRaw(xmlContent);
			}

			public void WriteRaw(char[] buffer, int index, int count)
			{
				Writer.WriteRaw(buffer, index, count);
			}


			public void WriteElementString(string name, string value)
			{
				Writer.WriteElementString(name, value);
			}
		}

		/// <summary>
		/// One entry per open element: its tag plus the name and type attributes read from that
		/// element, used to decide how child elements are rewritten.
		/// </summary>
		private class XObjectContext
		{
			public XObjectContext(string tagName, string objName, Guid objType)
			{
				Tag = tagName;
				ObjectName = objName;
				ObjectType = objType;
			}

			public string Tag { get; private set; }
			public string ObjectName { get; private set; }
			public Guid ObjectType { get; private set; }
		}

		/// <summary>
		/// Wraps the inner XML in a single Content root so several sibling Property elements parse
		/// as one document. If any step throws, the error is logged and the original XML is written
		/// unchanged, because xmlContent is only replaced at the end of the try block.
		/// </summary>
		private static void TransformObjectPropertiesFromX(string xmlContent, XmlWriter writer, XObjectContext context)
		{
			try
			{
				XmlDocument xml = new XmlDocument();

				xml.LoadXml(String.Format("<{0}>{1}</{0}>", "Content", xmlContent));

				XmlNode propertiesElem = xml.DocumentElement;

				XmlNode nameProperty = propertiesElem.SelectSingleNode(String.Format("Property[Name='{0}']", "Name"));

				// Applies the same dotted-name rename to the Name property's value that was
				// applied to the object's name attribute.
				if (nameProperty != null && !string.IsNullOrEmpty(context.ObjectName))
				{
					nameProperty = nameProperty.SelectSingleNode("Value");
					string newName;
					if (nameProperty != null &&
						TransformObjectNameFromX(context.ObjectType, context.ObjectName, out newName))
					{
						nameProperty.InnerText = newName;
					}
				}

				// CALL_PROTOCOL is kept only when an IsMain property equal to True exists; the
				// bool formats as "True" in the query.
				XmlNode protocolProperty = propertiesElem.SelectSingleNode(String.Format("Property[Name='{0}']", "CALL_PROTOCOL"));
				if (protocolProperty != null &&
					propertiesElem.SelectSingleNode(String.Format("Property[Name='{0}' and Value='{1}']", "IsMain", true)) == null)
				{
					propertiesElem.RemoveChild(protocolProperty);
				}

				// Any ObjStyle property is always removed.
				XmlNode stylePropertyNode = propertiesElem.SelectSingleNode("Property[Name='ObjStyle']");
				if (stylePropertyNode != null)
				{
					propertiesElem.RemoveChild(stylePropertyNode);
				}

				xmlContent = propertiesElem.InnerXml;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			writer.WriteRaw(xmlContent);
		}

		/// <summary>
		/// Only types that use modules, and whose name contains a dot after the first character,
		/// are renamed; every dot becomes an underscore. A name starting with a dot is left as it
		/// is.
		/// </summary>
		private static bool TransformObjectNameFromX(Guid type, string name, out string nameNoDot)
		{
			if (Jalnora.Architecture.Common.Modules.ObjectModuleHelper.TryUsesModule(type) && name.IndexOf(".") > 0)
			{
				nameNoDot = name.Replace(".", "_");
				return true;
			}
			nameNoDot = name;
			return false;
		}

		/// <summary>
		/// Copies whitespace until the first CDATA node, which is converted with the parser chosen
		/// for the part type and written back as CDATA. Reading stops at the first CDATA node or at
		/// any other node type.
		/// </summary>
		private static void TransformSourceFromX(XPathReader xpathReader, XmlWriter writer, Guid objType)
		{
			bool continueReading = true;
			while (continueReading && xpathReader.Read())
			{
				switch (xpathReader.NodeType)
				{
					case XmlNodeType.CDATA:
						string tsource;
						tsource = SourceConverter.ConvertCardalSourceToTilo(xpathReader.Value, ParserInfo.Mapper(objType));
						writer.WriteCData(tsource);
						continueReading = false;
						break;
					case XmlNodeType.Whitespace:
					case XmlNodeType.SignificantWhitespace:
						writer.WriteWhitespace(xpathReader.Value);
						break;
					default:
						continueReading = false;
						break;
				}
			}
		}

		/// <summary>
		/// Same read pattern as the source converter, but the CDATA holds pattern instance XML that
		/// is rewritten as a whole.
		/// </summary>
		private static void TransformPatternSourceFromX(XPathReader xpathReader, XmlWriter writer)
		{
			bool continueReading = true;
			while (continueReading && xpathReader.Read())
			{
				switch (xpathReader.NodeType)
				{
					case XmlNodeType.CDATA:
						writer.WriteCData(TransformPatternDataSource(xpathReader.Value));
						continueReading = false;
						break;
					case XmlNodeType.Whitespace:
					case XmlNodeType.SignificantWhitespace:
						writer.WriteWhitespace(xpathReader.Value);
						break;
					default:
						continueReading = false;
						break;
				}
			}
		}

		/// <summary>
		/// Parses the pattern XML again and writes an equivalent copy in which only "events"
		/// attribute values are converted as form-event source. A non-empty element's start tag
		/// stays open until its EndElement node closes it.
		/// </summary>
		private static string TransformPatternDataSource(string xmlContent)
		{
			StringBuilder result = new StringBuilder();
			using (StringReader reader = new StringReader(xmlContent))
			using (XPathReader xpathReader = new XPathReader(reader, "/instance"))
			using (XmlWriter xmlWriter = XmlWriter.Create(result, new XmlWriterSettings()))
			{
				while (xpathReader.Read())
				{
					switch (xpathReader.NodeType)
					{
						case XmlNodeType.Element:
							xmlWriter.WriteStartElement(xpathReader.Prefix, xpathReader.Name, xpathReader.NamespaceURI);

							while (xpathReader.MoveToNextAttribute())
							{
								if (xpathReader.Name == "events" && xpathReader.NodeType == XmlNodeType.Attribute)
									xmlWriter.WriteAttributeString(xpathReader.Name, SourceConverter.ConvertCardalSourceToTilo(xpathReader.Value, ParserType.FormEvents));
								else
								xmlWriter.WriteAttributeString(xpathReader.Name, xpathReader.Value);
							}
							xpathReader.MoveToElement();

							if (xpathReader.IsEmptyElement)
							{
								xmlWriter.WriteEndElement();
							}
							break;

						case XmlNodeType.Text:
							xmlWriter.WriteString(xpathReader.Value);
							break;

						case XmlNodeType.EndElement:
							xmlWriter.WriteFullEndElement();
							break;

						case XmlNodeType.ProcessingInstruction:
						case XmlNodeType.XmlDeclaration:
							xmlWriter.WriteProcessingInstruction( xpathReader.Name, xpathReader.Value );
							break;

						case XmlNodeType.CDATA:
							xmlWriter.WriteCData(xpathReader.Value);
							break;

						case XmlNodeType.Comment:
							break;

						case XmlNodeType.Whitespace:
						case XmlNodeType.SignificantWhitespace:
							xmlWriter.WriteWhitespace(xpathReader.Value);
							break;

						case XmlNodeType.Attribute:
						case XmlNodeType.EndEntity:
						case XmlNodeType.Entity:
						case XmlNodeType.EntityReference:
							break;
					}
				}
			}
			return result.ToString();
		}

		
        /// <summary>
        /// Transform a Cardal file to Ev3
        /// </summary>
        /// <param name="file">Cardal file to transform.</param>
        /// <returns>A temporary file with the converted content.</returns>
        private static string TransformFromXEv3(KBModel model, string file, KMFileInfo fileInfo, ConversionEventArgs args)
        {
            // Second streaming pass. It replaces well-known objects with identity entries, moves
            // theme color parts into new palette objects, and forces the version to 4.0. Here
            // parentsName holds only tag names.
            string newFileTemp = FileHelper.GetTempFileName();

            using (StreamWriter writer = new StreamWriter(newFileTemp, false, Encoding.UTF8))
            using (XPathReader xpathReader = new XPathReader(file, "/ExportFile"))
            using (XmlWriter xmlWriter = XmlWriter.Create(writer, new XmlWriterSettings()))
            {
                StringBuilder mapItems = new StringBuilder();
                Stack<string> parentsName = new Stack<string>();
                Guid objGuid = Guid.Empty;
                Guid parentGuid = Guid.Empty;
                Guid colorPaletteGuid = Guid.Empty;

                string objName = null;
                string objType = null;
                string objUser = null;
                string colorPaletteName = null;
                string serializedTheme = null;

                bool materializingTheme = false;

                while (xpathReader.Read())
                {
                    switch (xpathReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            {
                                string tagName = xpathReader.Name;

                                // Inside a Theme object, a ThemeColors Part is captured and not
                                // written. Its inner XML is kept only when it contains a
                                // PaletteColor element, and ReadInnerXml consumes the whole Part.
                                if ((materializingTheme && tagName == "Part") && (parentsName.Count > 0 && parentsName.Peek() == "Object"))
                                {
                                    bool isThemeColorPart = false;
                                    while (xpathReader.MoveToNextAttribute())
                                    {
                                        if (xpathReader.Name == "type" && xpathReader.NodeType == XmlNodeType.Attribute)
                                        {
                                            isThemeColorPart = xpathReader.Value == PartType.ThemeColors.ToString();
                                            break;
                                        }
                                    }
                                    xpathReader.MoveToElement();
                                    if (isThemeColorPart)
                                    {
                                        serializedTheme = xpathReader.ReadInnerXml();
                                        if (!serializedTheme.Contains("<PaletteColor "))
                                        {
                                            serializedTheme = null;
                                        }
                                        break;
                                    }
                                }

                                // The name, type, guid, parentGuid and user values read here are
                                // kept in the outer variables and used when this Object's end tag
                                // is reached.
                                if (tagName == "Object")
                                {
                                    while (xpathReader.MoveToNextAttribute())
                                    {
                                        if (xpathReader.Name == "type" && xpathReader.NodeType == XmlNodeType.Attribute)
                                        {
                                            objType = xpathReader.Value;
                                            materializingTheme = objType == ObjClass.Theme.ToString();
                                        }
                                        else if (xpathReader.Name == "name" && xpathReader.NodeType == XmlNodeType.Attribute)
                                            objName = xpathReader.Value;
                                        else if (xpathReader.Name == "guid" && xpathReader.NodeType == XmlNodeType.Attribute)
                                            GuidHelper.TryParse(xpathReader.Value, out objGuid);
                                        else if (xpathReader.Name == "parentGuid" && xpathReader.NodeType == XmlNodeType.Attribute)
                                            GuidHelper.TryParse(xpathReader.Value, out parentGuid);
                                        else if (xpathReader.Name == "user" && xpathReader.NodeType == XmlNodeType.Attribute)
                                            objUser = xpathReader.Value;
                                    }
                                    xpathReader.MoveToElement();

                                    // A well-known object is written only as an ObjectIdentity
                                    // line carrying its type, name and guid. ReadInnerXml skips
                                    // its content and end tag without writing or pushing anything.
                                    if ((BasicObject.IsWellKnownSyteRioObject(objGuid, objName, objType) || BasicObject.IsWellKnownRenamedObject(objGuid, objName, objType)))
                                    {
                                        mapItems.AppendLine(string.Format("<ObjectIdentity Type=\"{0}\" Name=\"{1}\" parent=\"\"><Guid>{2}</Guid></ObjectIdentity>",
                                            objType, objName, objGuid));
                                        xpathReader.ReadInnerXml();
                                        break;
                                    }
                                    else if (materializingTheme)
                                    {
                                        // Resolves the palette's guid and sets its name. The
                                        // captured colors are reset so that colors from a previous
                                        // theme cannot leak into this one.
                                        colorPaletteGuid = ColorPalette.GetGuidForTheme(model, objGuid, objName, ref colorPaletteName);
                                        serializedTheme = null;
                                    }
                                }
                                xmlWriter.WriteStartElement(xpathReader.Prefix, tagName, xpathReader.NamespaceURI);

                                xmlWriter.WriteAttributes(xpathReader, true);

                                // Pending identity entries go first inside an existing
                                // ObjectsIdentityMapping element, right after its attributes.
                                if (tagName == "ObjectsIdentityMapping" && mapItems.Length > 0)
                                {
                                    xmlWriter.WriteRaw(mapItems.ToString());
                                    mapItems.Clear();
                                }

                                if (xpathReader.IsEmptyElement)
                                {
                                    xmlWriter.WriteEndElement();
                                }
                                else
                                {
                                    // Adds an idColorPalette property that points to the new
                                    // palette. This happens only when the colors Part came before
                                    // Properties within the same Theme object, because
                                    // serializedTheme is cleared at each Object start.
                                    if (materializingTheme && serializedTheme != null && tagName == "Properties" &&
                                        parentsName.Count > 0 && parentsName.Peek() == "Object")
                                    {
                                        xmlWriter.WriteStartElement(string.Empty, "Property", null);
                                        xmlWriter.WriteStartElement(string.Empty, "Name", null);
                                        xmlWriter.WriteString("idColorPalette");
                                        xmlWriter.WriteEndElement();
                                        xmlWriter.WriteStartElement(string.Empty, "Value", null);
                                        xmlWriter.WriteString(ObjClass.ColorPalette.ToString() + "-" + colorPaletteName);
                                        xmlWriter.WriteEndElement();
                                        xmlWriter.WriteEndElement();
                                    }
                                    else if (tagName == "MajorVersion" && parentsName.Count > 0 && parentsName.Peek() == "KMW")
                                    {
                                        xmlWriter.WriteString(4.ToString());
                                        xpathReader.Read();
                                    }
                                    else if (tagName == "MinorVersion" && parentsName.Count > 0 && parentsName.Peek() == "KMW")
                                    {
                                        xmlWriter.WriteString(0.ToString());
                                        xpathReader.Read();
                                    }
                                    parentsName.Push(tagName);
                                }
                                break;
                            }

                        case XmlNodeType.Text:
                            xmlWriter.WriteString(xpathReader.Value);
                            break;

                        case XmlNodeType.EndElement:
                            parentsName.Pop();

                            // Add ObjectsIdentityMapping
                            if (xpathReader.Name == "ExportFile" && mapItems.Length > 0)
                            {
                                // Items not yet written are wrapped in their own mapping element
                                // just before the root closes.
                                xmlWriter.WriteRaw(string.Format("<{0}>{1}</{0}>", "ObjectsIdentityMapping", mapItems.ToString()));
                                mapItems.Clear();
                            }

                            xmlWriter.WriteFullEndElement();

                            // Right after a Theme object closes, a sibling ColorPalette object is
                            // written with the theme's parent and user and the captured colors as
                            // its only part.
                            if (materializingTheme && serializedTheme != null && xpathReader.Name == "Object")
                            {
                                xmlWriter.WriteStartElement(string.Empty, "Object", null);
                                xmlWriter.WriteAttributeString("parentGuid", parentGuid.ToString());
                                xmlWriter.WriteAttributeString("user", objUser);
                                xmlWriter.WriteAttributeString("fullyQualifiedName", colorPaletteName);
                                xmlWriter.WriteAttributeString("guid", colorPaletteGuid.ToString());
                                xmlWriter.WriteAttributeString("name", colorPaletteName);
                                xmlWriter.WriteAttributeString("type", ObjClass.ColorPalette.ToString());

                                xmlWriter.WriteStartElement(string.Empty, "Part", null);
                                xmlWriter.WriteAttributeString("type", PartType.ThemeColors.ToString());
                                xmlWriter.WriteRaw(serializedTheme);
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteEndElement();
                            }
                            break;

                        case XmlNodeType.ProcessingInstruction:
                        case XmlNodeType.XmlDeclaration:
                            xmlWriter.WriteProcessingInstruction(xpathReader.Name, xpathReader.Value);
                            break;

                        case XmlNodeType.CDATA:
                            xmlWriter.WriteCData(xpathReader.Value);
                            break;

                        case XmlNodeType.Whitespace:
                        case XmlNodeType.SignificantWhitespace:
                            xmlWriter.WriteWhitespace(xpathReader.Value);
                            break;

                        case XmlNodeType.Attribute:
                        case XmlNodeType.EndEntity:
                        case XmlNodeType.Entity:
                        case XmlNodeType.EntityReference:
                        case XmlNodeType.Comment:
                            break;
                    }
                }
            }
            return newFileTemp;
        }
    }
}
