/*
 * Imports a table's indexes from an "Indexes" XML element into a TableIndexesPart. A first pass
 * over the children collects the GUIDs of all incoming indexes. A second pass marks the part's
 * indexes unused, clears them under Overwrite, and deserializes each TableIndex. Each index is
 * matched to an existing one by GUID or name, or else created. Automatic indexes are mapped onto
 * the table's matching system index. Under Normal or Overwrite, indexes left unused are removed at
 * the end.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using System;
using System.Xml;
using System.Xml.XPath;

namespace Jalnora.Elderen.Common.KMW
{
	internal static class TableIndexes
	{
		internal static void Deserialize(TableIndexesPart part, XPathNavigator xPath, ImportOptions options, OutputMessages output)
		{
			if (xPath.MoveToChild("Indexes", ""))
			{
				// A clone is walked for the first pass so that xPath stays on Indexes for the
				// second pass.
				XPathNavigator xPathIndex = xPath.Clone();
				var incomingIdxGuids = new System.Collections.Generic.HashSet<Guid>();
				if (xPathIndex.MoveToFirstChild())
				{//Get guids of the incoming indexes
					do
					{
						XmlNode xmlNodeGuid = GetIndexNode(xPathIndex);
						// Children without a guid attribute add Guid.Empty to the set.
						incomingIdxGuids.Add(GetIndexGuid(xmlNodeGuid));

					} while (xPathIndex.MoveToNext());
				}

				if (xPath.MoveToFirstChild())
				{
					// Indexes matched below set bUsed again, and RemoveUnusedIndexes drops the
					// ones that stay unmarked.
					part.MarkAsUnused();
					if (options.TableIndexes == ImportOptions.TableIndexOptions.Overwrite)
						part.Indexes.Clear();

					do
					{
						if (xPath.Name.Equals("TableIndex"))
							DeserializeIndex(part, GetIndexNode(xPath), options, output, incomingIdxGuids);
					} while (xPath.MoveToNext());
				}

				// Under any other option, existing indexes that are absent from the XML are kept.
				if (options.TableIndexes == ImportOptions.TableIndexOptions.Normal || options.TableIndexes == ImportOptions.TableIndexOptions.Overwrite)
				{
					part.RemoveUnusedIndexes();
				}
			}
		}

		private static XmlNode GetIndexNode(XPathNavigator nav)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(nav.ReadSubtree());
			// Returns null when the TableIndex has no Index child, and DeserializeIndex then skips
			// it.
			return doc.SelectSingleNode("TableIndex/Index");
		}

		private static Guid GetIndexGuid(XmlNode xmlNode)
		{
			// A missing or empty attribute yields Guid.Empty, while a malformed value makes the
			// Guid constructor throw FormatException.
			string strGuid = ((XmlElement)xmlNode).GetAttribute("guid");
			if (!string.IsNullOrEmpty(strGuid)) {
				return new Guid(strGuid);
			}
			return Guid.Empty;
		}

		private static void DeserializeIndex(TableIndexesPart part, XmlNode xmlNode, ImportOptions options, OutputMessages output, System.Collections.Generic.HashSet<Guid> idxGuids)
		{
			if (xmlNode == null)
			{
				return;
			}

			string str1 = ((XmlElement)xmlNode).GetAttribute("Source");
			// Parsing ignores case; a missing Source gives an empty string, which Enum.Parse
			// rejects with ArgumentException.
			IndexSource indexSource = (IndexSource)Enum.Parse(typeof(IndexSource), str1, true);

			string str2 = ((XmlElement)xmlNode).GetAttribute("name");

			Guid indexGuid = GetIndexGuid(xmlNode);

			Index index = null;
			if (indexSource == IndexSource.Automatic)
			{
				// Only NoAuto and Overwrite add this new index to the part, reusing the GUID of a
				// same-named KB index. Otherwise it only describes the system index that is looked
				// up further down.
				index = KBObject.Create<Index>(part.Model);
				if (options.TableIndexes == ImportOptions.TableIndexOptions.NoAuto || options.TableIndexes == ImportOptions.TableIndexOptions.Overwrite)
				{//Find a system index with the same name, if we find it, we should use its guid
					var pkIndex = Index.Get(part.Model, str2);
					if (pkIndex != null)
						index.Guid = pkIndex.Guid;

					part.AddIndex(index);
				}
			}
			else
			{
				// For indexes, FromXml identity is resolved by name instead.
				ImportOptions.ObjectIdentityType identityType = options.IdentityType == ImportOptions.ObjectIdentityType.FromXml ? ImportOptions.ObjectIdentityType.FromNameAttribute : options.IdentityType;

				Index indexInKB = KmwHelper.GetObject(part.Model, identityType, indexGuid, ObjClass.Index, new QualifiedName(str2), output) as Index;

				// Example: the XML gives index X with guid A, and the KB has X with guid B. If B
				// is also among the incoming GUIDs, that KB index belongs to another incoming
				// index, so a new index with guid A is created. If B is not among them, the KB
				// index is reused.
				bool useGuidProvided = indexInKB == null || (indexInKB.Guid != indexGuid && idxGuids.Contains(indexInKB.Guid));

				if (useGuidProvided)
				{
					index = KBObject.Create<Index>(part.Model);
					index.Guid = indexGuid != Guid.Empty ? indexGuid : Guid.NewGuid(); ;
					part.AddIndex(index);
				}
				else
				{
					// The loop stops at the first part index with the same key and marks it used.
					for (int i = 0; i < part.Indexes.Count && index == null; i++)
						if (part.Indexes[i].Index.Key == indexInKB.Key)
						{
							index = part.Indexes[i].Index;
							part.Indexes[i].bUsed = true;
						}

					if (index == null)
					{
						// A KB index that belongs to a different, nonzero-id table is reported as
						// a conflict and skipped, unless the model is virtual.
						if (part.Table.Id != 0 && part.Table.Id != indexInKB.Table.Id && !part.Model.IsVirtual)
						{
							output.Add(new OutputError(Messages.FormatImportErrorTableIndexConflictWithOneInTheKB((object)str2, (object)indexInKB.Table.Name, (object)part.Table.Name), MessageLevel.Error));
							return;
						}
						index = indexInKB;
						part.AddIndex(index);
					}
					else if (index.Source == IndexSource.Automatic)
					{
						output.Add(new OutputError(Messages.FormatImportErrorTableIndexConflictWithSystemOne((object)str2), MessageLevel.Error));
						return;
					}
					// The reused index loses its description and members, so the XML fully
					// redefines them.
					index.ResetProperty("description");
					index.IndexStructure.Members.Clear();
					part.Dirty = true;
				}
			}

			index.Name = str2;
			index.Source = indexSource;
			str1 = ((XmlElement)xmlNode).GetAttribute("Type");
			if (!string.IsNullOrEmpty(str1))
				index.IndexType = (IndexType)Enum.Parse(typeof(IndexType), str1, true);

			foreach (XmlElement xmlElem in xmlNode.SelectNodes("Part/Members/Member"))
			{
				string str4 = xmlElem.GetAttribute("Order");
				string str5 = xmlElem.InnerText;

				IndexMember member = new IndexMember(index.IndexStructure);
				member.AttributeKey = Jalnora.Elderen.Common.Objects.Attribute.GetKey(part.Model, str5);

				if (member.AttributeKey == null)
				{
					// An unknown attribute ends processing of this index at that member and
					// reports an error.
					output.Add(new OutputError(Messages.FormatAttributeInIndexDoesNotExist((object)str5, (object)indexSource, (object)str2), MessageLevel.Error));
					return;
				}

				member.Order = (IndexOrder)Enum.Parse(typeof(IndexOrder), str4, true);

				index.IndexStructure.Members.Add(member);
			}

			KmwProperties.Read(index.IndexStructure, xmlNode.SelectSingleNode("Part"), output);

			if (indexSource == IndexSource.Automatic)
			{
				// When the table has no matching system index, nothing after the name and members
				// is applied.
				Index sysIndex = part.GetSystemIndexByInfo(index);
				if (sysIndex == null)
					return;

				//The name of the index can be different from the system one
				//so we verify if we have an index in the KB with the new name
				//if we have it, we change the name of the system index to the new one
				//else we change the name after validate it
				bool ignoreDup = Index.IgnoreDuplicateNamesInSameTable;
				// Duplicate names in the same table are allowed while the system index is renamed;
				// the finally block restores the previous setting.
				Index.IgnoreDuplicateNamesInSameTable = true;
				string oldName = sysIndex.Name;
				sysIndex.Name = str2;

				if (options.TableIndexes == ImportOptions.TableIndexOptions.Overwrite || options.TableIndexes == ImportOptions.TableIndexOptions.NoAuto)
				{
					// Under Overwrite or NoAuto, a KB index with the new name and the same members
					// lends its GUID to the created index.
					Index idxWithNameAndEquals = Index.Get(part.Model, str2);
					if (idxWithNameAndEquals != null && ListUtils.SameList(index.IndexStructure.Members, idxWithNameAndEquals.IndexStructure.Members))
						index.Guid = idxWithNameAndEquals.Guid;
				}

				try
				{
					// If we are overwriting or minimizing indexes we should not validate because we are going to replace the index
					if (options.TableIndexes != ImportOptions.TableIndexOptions.Overwrite && options.TableIndexes != ImportOptions.TableIndexOptions.NoAuto)
						sysIndex.ValidateName();
				}
				catch (Jalnora.Udm.Framework.Exceptions.UdmException e)
				{
					// Only failures raised by ValidateName are handled: a warning is written and
					// the old name is restored. Any other UdmException is rethrown.
					if (e.TargetSite.Name == "ValidateName")
					{
						CommonServices.Output.AddWarningLine(Messages.FormatImportErrorCannotRenameSystemIndex(oldName, str2));
						sysIndex.Name = oldName;
					}
					else
						throw;
				}
				finally
				{
					Index.IgnoreDuplicateNamesInSameTable = ignoreDup;
				}
				// From here on, the properties and name are applied to the system index itself.
				index = sysIndex;
			}

			KmwProperties.Read(index, xmlNode, output);
			// The name is set again after reading properties, so the XML name attribute is the one
			// kept.
			index.Name = str2;
		}
	}
}
