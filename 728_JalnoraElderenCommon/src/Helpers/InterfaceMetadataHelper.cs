/*
 * Writes an XML description of a callable knowledge-base object's interface to
 * private/Interfaces/<qualified name>.xml under a base path. GenerateMetadataMain walks each
 * signature. For each parameter, WriteParameter emits either a basic-type Field or a structure
 * expanded through WriteTransactionLevel or WriteSDTLevel, which end in WriteBasicType and
 * WriteProperty for leaf fields. Each element is opened by XmlCloserHelper.Write inside a using
 * block, so element nesting follows block nesting. A parameter whose structure reference can't be
 * read, or any exception, stops the output and deletes the partly written file.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using static Jalnora.Elderen.Common.CustomTypes.RuleDefinition;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Jalnora.Elderen.Common.Helpers
{
    public static class InterfaceMetadataHelper
	{
		/// <summary>
		/// Takes the base path from the full path of the model's BeldeLia generator.
		/// </summary>
		public static void GenerateMetadata(KBModel model, EntityKey key)
		{
			GenerateMetadataMain(model, key, KBModelHelper.GetFullPath(model.GetAs<BeldeLia>().Generator));
		}

		public static void GenerateMetadata(KBModel model, EntityKey key, string basePath)
		{
			GenerateMetadataMain(model, key, basePath);
		}

		private static void GenerateMetadataMain(KBModel model, EntityKey key, string basePath)
		{
			KBObject kbObject = model.Objects.Get(key);
			// The file name is the object's qualified name plus ".xml". GetOutputPath creates the
			// folder when needed, and an existing file is overwritten.
			string filename = Path.Combine(GetOutputPath(basePath), kbObject.GetSignificantQualifiedNameString() + ".xml");
			// If the object does not implement ICallableInfo, callableInfo is null and the first
			// GetSignatures call throws inside the try, which logs the exception and removes the
			// file.
			ICallableInfo callableInfo = kbObject as ICallableInfo;
			bool ok = true;

			try
			{
				using (StreamWriter writeStream = new StreamWriter(filename, false, Encoding.UTF8))
				{
					XmlWriterSettings settings = new XmlWriterSettings
					{
						Encoding = Encoding.UTF8,
						Indent = true,
						CloseOutput = true
					};
					using (XmlWriter writer = XmlWriter.Create(writeStream, settings))
					{
						writer.WriteStartDocument();
						using (XmlCloserHelper.Write("CallableObject", writer))
						{
							writer.WriteAttributeString("guid", kbObject.Guid.ToString());
							writer.WriteAttributeString("name", kbObject.GetSignificantQualifiedNameString());
							writer.WriteAttributeString("description", kbObject.Description);
							writer.WriteAttributeString("namespace", model.GetAs<BeldeLia>().GetGeneratorNamespace());

							foreach (Elderen.Common.Objects.Signature signature in callableInfo.GetSignatures())
							{
								using (XmlCloserHelper.Write("Signature", writer))
								{
									writer.WriteAttributeString("name", signature.Data.Name);
									// The environment attribute is written only for restricted
									// signatures; its value is the '|'-joined list built by
									// GetSignatureEnvironment.
									if (signature.Data.Environment != ParserEnvironments.AllEnvironments)
									{
										writer.WriteAttributeString("environment", GetSignatureEnvironment(signature.Data.Environment));
									}

									// Declared parameters and the signature's parameter
									// definitions are walked in lockstep, so the n-th Parameter is
									// paired with the n-th ParameterDefinition, which supplies its
									// collection flag and data type.
									using (IEnumerator<ParameterDefinition> extendedParameterEnumerator = signature.Data.GetParameters().GetEnumerator())
									{
										foreach (Elderen.Common.Objects.Parameter parameter in signature.Parameters)
										{
											extendedParameterEnumerator.MoveNext();
											ok = WriteParameter(model, parameter, extendedParameterEnumerator.Current, writer);
											if (!ok)
												break;
										}
									}
								}

								// A failed parameter also ends the signature loop, so no further
								// signatures are written and the file is deleted below.
								if (!ok)
									break;
							}
						}

						writer.WriteEndDocument();
					}
				}
			}
			catch (Exception ex)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
				ok = false;
			}

			if (!ok && File.Exists(filename))
			{
				File.Delete(filename);
			}
		}

		/// <summary>
		/// Writes one Parameter element and omits the accessor attribute for plain input
		/// parameters. Returns false only when a non-native type has no readable structure
		/// reference. A reference of any class other than transaction or SDT returns true with an
		/// empty Parameter element.
		/// </summary>
		private static bool WriteParameter(KBModel model, Elderen.Common.Objects.Parameter parameter, ParameterDefinition extendedParameter, XmlWriter writer)
		{
			using (XmlCloserHelper.Write("Parameter", writer))
			{
				writer.WriteAttributeString("name", parameter.Name);
				if (parameter.Accessor != ParameterAccess.PARM_IN)
				{
					writer.WriteAttributeString("accessor", GetParameterAccessor(parameter.Accessor));
				}
				if (extendedParameter.IsCollection)
				{
					writer.WriteAttributeString("collection", "true");
				}
				eDBType type = (eDBType)extendedParameter.Type.DataType;
				// Native types are described by the parameter's own typed object. Everything else
				// is read as a structure type stored in the definition's type.
				if (IsNativeType(model, type))
				{
					using (XmlCloserHelper.Write("Field", writer))
					{
						WriteBasicType(model, parameter.Object, writer);
					}
				}
				else
				{
					StructureTypeReference typeReference = StructureTypeReference.Deserialize(extendedParameter.Type);
					if (typeReference != null)
					{
						if (typeReference.Type == ObjClass.Transaction)
						{
							bool isMultiSource = false;
							// A transaction reference is resolved to a level through the
							// transaction with the reference's Id. The root level is written
							// without a collection attribute.
							TransactionLevel level = StructureInfoProvider.GetItem(Transaction.Get(model, typeReference.Id), typeReference, ref isMultiSource, ref type) as TransactionLevel;
							WriteTransactionLevel(level, writer, rootLevel: true);
						}
						else if ((typeReference.Type == ObjClass.SDT)
						         || (typeReference.Type == typeof(SDTLevelEntity).GUID))
						{
							bool isMultiSource = false;
							SDTLevel level = StructureInfoProvider.GetItem(model, typeReference, ref isMultiSource, ref type) as SDTLevel;
							WriteSDTLevel(level, writer, new HashSet<SDTLevel>(), writeHeader: true);
						}
					}
					else
						return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Writes a Properties element of Name/Value pairs: Type always; Length only for types
		/// HasLength accepts; Signed only when set; Decimals only when above zero; Picture only for
		/// SDT items with a non-blank ATT_PICTURE. A signed numeric of length 10 with 2 decimals
		/// gives Type, Length 10, Signed True and Decimals 2.
		/// </summary>
		private static void WriteBasicType(KBModel model, ITypedObject typedObject, XmlWriter writer)
		{
			using (XmlCloserHelper.Write("Properties", writer))
			{
				WriteProperty("Type", GetNativeType(model, typedObject.Type), writer);
				if (HasLength(typedObject.Type))
				{
					WriteProperty("Length", typedObject.Length.ToString(), writer);
				}
				if (typedObject.Signed)
				{
					WriteProperty("Signed", "True", writer);
				}
				if (typedObject.Decimals > 0)
				{
					WriteProperty("Decimals", typedObject.Decimals.ToString(), writer);
				}
				if (typedObject is SDTItem)
				{
					string picture = (typedObject as SDTItem).GetPropertyValue<string>("ATT_PICTURE");
					if (!string.IsNullOrWhiteSpace(picture))
						WriteProperty("Picture", picture, writer);
				}
			}
		}

		/// <summary>
		/// Writes a level as a Field holding a Fields list. Leaves become Fields described by their
		/// attribute, and sub-levels recurse with rootLevel false, which marks every nested level
		/// as a collection.
		/// </summary>
		private static void WriteTransactionLevel(TransactionLevel level, XmlWriter writer, bool rootLevel)
		{
			using (XmlCloserHelper.Write("Field", writer))
			{
				writer.WriteAttributeString("name", level.Name);
				writer.WriteAttributeString("description", level.Description);
				if (!rootLevel)
				{
					writer.WriteAttributeString("collection", "true");
				}

				using (XmlCloserHelper.Write("Fields", writer))
				{
					foreach (var item in level.Items)
					{
						if (item.IsLeafItem)
						{
							using (XmlCloserHelper.Write("Field", writer))
							{
								TransactionAttribute trnAttribute = (TransactionAttribute)item;
								writer.WriteAttributeString("name", trnAttribute.Name);
								writer.WriteAttributeString("description", trnAttribute.Attribute.Description);
								WriteBasicType(trnAttribute.Model, trnAttribute.Attribute, writer);
							}
						}
						else
						{
							WriteTransactionLevel(item as TransactionLevel, writer, rootLevel: false);
						}
					}
				}
			}
		}

		/// <summary>
		/// levels holds the SDT levels on the current recursion path. A level already on it is
		/// skipped, which stops endless recursion through self-referencing structures, and it is
		/// removed on exit so the same level can still appear in sibling branches. With writeHeader
		/// false, using on null opens no Field or Fields wrapper, so the items go straight into the
		/// caller's open element.
		/// </summary>
		private static void WriteSDTLevel(SDTLevel level, XmlWriter writer, HashSet<SDTLevel> levels, bool writeHeader)
		{
			if (!levels.Add(level))
				return;

			using (writeHeader ? XmlCloserHelper.Write("Field", writer) : null)
			{
				if (writeHeader)
				{
					writer.WriteAttributeString("name", level.Name);
					writer.WriteAttributeString("description", level.Description);
					if (level.IsCollection)
					{
						writer.WriteAttributeString("collection", "true");
					}
				}

				using (writeHeader ? XmlCloserHelper.Write("Fields", writer) : null)
				{
					foreach (var item in level.Items)
					{
						if (item.IsLeafItem)
						{
							using (XmlCloserHelper.Write("Field", writer))
							{
								SDTItem sdtItem = (SDTItem)item;
								writer.WriteAttributeString("name", sdtItem.Name);
								writer.WriteAttributeString("description", sdtItem.Description);
								if (sdtItem.IsCollection)
								{
									writer.WriteAttributeString("collection", "true");
								}

								AttCustomType attCustomType = sdtItem.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
								eDBType type = (eDBType)attCustomType.DataType;
								// UDT, instead we'll go to the structure and generate its definition
								if (type == eDBType.GX_SDT)
								{
									StructureTypeReference typeReference = StructureTypeReference.Deserialize(attCustomType);

									bool isMultiSource = false;
									// A leaf typed as a structure is expanded inside its own
									// Fields element. The nested level gets a Field header only
									// when it is a collection; otherwise its items go directly
									// into that Fields.
									SDTLevel sdtLevel = StructureInfoProvider.GetItem(sdtItem.Model, typeReference, ref isMultiSource, ref type) as SDTLevel;
									using (XmlCloserHelper.Write("Fields", writer))
									{
										WriteSDTLevel(sdtLevel, writer, levels, sdtLevel.IsCollection);
									}
								}
								else
								{
									WriteBasicType(sdtItem.Model, sdtItem, writer);
								}
							}
						}
						else
						{
							WriteSDTLevel(item as SDTLevel, writer, levels, writeHeader: true);
						}
					}
				}
			}

			levels.Remove(level);
		}

		private static void WriteProperty(string name, string value, XmlWriter writer)
		{
			using (XmlCloserHelper.Write("Property", writer))
			{
				using (XmlCloserHelper.Write("Name", writer))
				{
					writer.WriteString(name);
				}

				using (XmlCloserHelper.Write("Value", writer))
				{
					writer.WriteString(value);
				}
			}
		}

		private static string GetNativeType(KBModel model, eDBType type)
		{
			// This one trusts that IsNativeType is true
			return BasicDataTypeInfo.Types(model)[type].Name;
		}

		private static bool IsNativeType(KBModel model, eDBType type)
		{
			// A type is native only if it is standard and the model's type table has an entry for
			// it, which GetNativeType relies on.
			return BasicDataTypeInfo.IsStandardType(type) && BasicDataTypeInfo.Types(model).ContainsKey(type);
		}

		private static bool HasLength(eDBType type)
		{
			switch (type)
			{
				case eDBType.NUMERIC:
				case eDBType.CHARACTER:
				case eDBType.DATE:
				case eDBType.LONGVARCHAR:
				case eDBType.INT:
				case eDBType.DATETIME:
				case eDBType.VARCHAR:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Maps an access mode to its attribute text; any other value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static string GetParameterAccessor(ParameterAccess accessor)
		{
			switch (accessor)
			{
				case ParameterAccess.PARM_INOUT:
					return "inout";
				case ParameterAccess.PARM_IN:
					return "in";
				case ParameterAccess.PARM_OUT:
					return "out";
				default:
					throw new ArgumentOutOfRangeException(nameof(accessor));
			}
		}

		private static readonly (ParserEnvironments Environment, string EnvironmentId)[] s_Environments = new[]
		{
			(ParserEnvironments.Windows, "Win"),
			(ParserEnvironments.WinAndInternet, "Web"),
			(ParserEnvironments.Console, "Text"),
			(ParserEnvironments.BusinessComponent, "BC"),
		};

		private static string GetSignatureEnvironment(ParserEnvironments environment)
		{
			StringBuilder sb = new StringBuilder();
			string separator = "";

			foreach (var (envValue, envId) in s_Environments)
			{
				// An entry matches only when all of its bits are set. If exactly the first and
				// third entries match, the result is "Win|Text"; no match gives an empty string.
				if ((environment & envValue) == envValue)
				{
					sb.Append(separator).Append(envId);
					separator = "|";
				}
			}

			return sb.ToString();
		}

		private static string GetOutputPath(string basePath)
		{
			string path = Path.Combine(basePath, "private", "Interfaces");
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			return path;
		}
	}
}
