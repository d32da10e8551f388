/*
 * An MSBuild task that writes the knowledge base's tables to an indented UTF-8 XML file. The file
 * has a Metadata root holding an Info block (assembly version, KB name, location, current time)
 * and a Tables block. The Tables block lists each table's attributes, foreign keys and indexes.
 * DesignModel selects the design model instead of the environment's target model as the source.
 * SortByName orders the tables, and the indexes within each table, by name. On any exception the
 * error is logged and reported, and a file at the target path is deleted. GetIndexType supplies
 * the primary-key, logical or physical classification written for each index.
 */
using Elderen.MsBuild.Tasks.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Collections;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Model Task
	/// Save KBModel to an XML file
	/// </summary>
	public class WriteKnowledgeBaseSchema : JalnoraTask
	{
		#region Task Properties

		string m_SchemaFile;
		[Microsoft.Build.Framework.Required]
		public string File
		{
			get
			{
				return m_SchemaFile;
			}
			set
			{
                // Resolved at assignment; a null result makes Execute return false before any
                // output is opened.
                m_SchemaFile = ResolveFilePath(value);
			}
		}
		public bool SortByName { get; set; }
		public bool DesignModel { get; set; }

		#endregion

		#region Task Methods

		public override bool Execute()
		{
			if (m_SchemaFile == null)
				return false;

			bool success = true;
			OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection("Write Knowledege Base Schema", Messages.WriteKnowledegeBaseSchemaTask);

				XmlTextWriter w = new XmlTextWriter(m_SchemaFile, Encoding.UTF8);
				w.Formatting = Formatting.Indented;
				w.WriteComment("KnowledgeBase Schema File");

				CommonServices.Output.AddText("Writing Knowledege Base Information...");
				// Write KB Info
				w.WriteStartElement("Metadata");
				w.WriteStartElement("Info");
				// The version written is that of the executing assembly, meaning this task
				// library, not of the knowledge base.
				w.WriteElementString("GXVersion", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
				w.WriteElementString("KBName", KB.Name);
				w.WriteElementString("Location", KB.Location);
				// DateTime.Now.ToString uses the current culture's format, so the Date text
				// differs between machines.
				w.WriteElementString("Date", DateTime.Now.ToString());
				w.WriteEndElement();

				// Write Objects infos
				w.WriteStartElement("Tables");
				KBObjectDescriptor objType = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.Table);
				// Used only in progress messages; an unknown descriptor yields an empty type name.
				string objTypeName = objType != null ? objType.Name : string.Empty;
				IEnumerable<Table> tables = Table.GetAll(DesignModel ? KB.DesignModel : KB.DesignModel.Environment.TargetModel);
				if (SortByName)
					tables = tables.OrderBy(t => t.Name);
				foreach (Table table in tables)
				{
					CommonServices.Output.AddText(Messages.FormatWritingObjectSchema(objTypeName, table.Name));
					w.WriteStartElement("Table");
					w.WriteElementString("Name", table.Name);

					// Write Table's Attributes
					w.WriteStartElement("Attributes");
					foreach (TableAttribute attribute in table.TableStructure.Attributes)
					{
						w.WriteStartElement("Attribute");
						w.WriteElementString("Name", attribute.Name);
						w.WriteElementString("Type", attribute.Attribute.Type.ToString());
						w.WriteElementString("Length", attribute.Attribute.Length.ToString());
						w.WriteElementString("Decimals", attribute.Attribute.Decimals.ToString());
						w.WriteElementString("AllowNulls", attribute.Attribute["ALLOWNULL"].ToString());
						w.WriteElementString("Autonumber", attribute.Attribute["AUTONUMBER"].ToString());

						w.WriteElementString("IsPrimaryKey", attribute.IsKey.ToString());
						w.WriteElementString("Inferred", attribute.IsInferred.ToString());
						w.WriteElementString("Formula", attribute.IsFormula.ToString());
						// Redundant is written only for inferred or formula attributes, so readers
						// of the file must treat it as optional.
						if (attribute.IsInferred || attribute.IsFormula)
							w.WriteElementString("Redundant", attribute.IsRedundant.ToString());
						w.WriteEndElement();
					}
					w.WriteEndElement();

					// Write Table's Foreing Keys
					w.WriteStartElement("ForeignKeys");
					// Each superordinated table becomes a ForeignKey. Each Relation in it pairs
					// this table's attribute (Base, written as Attribute) with the referenced one
					// (Related, written as FKAttribute).
					foreach (TableRelation relation in table.SuperordinatedTables)
					{
						w.WriteStartElement("ForeignKey");
						w.WriteElementString("FKTable", relation.RelatedTable.Name);

						w.WriteStartElement("Relations");
						foreach (AttributeRelation attRelation in relation.Attributes)
						{
							w.WriteStartElement("Relation");
							w.WriteElementString("Attribute", attRelation.Base.Name);
							w.WriteElementString("FKAttribute", attRelation.Related.Name);
							w.WriteEndElement();
						}
						w.WriteEndElement();

						w.WriteEndElement();
					}
					w.WriteEndElement();

					// Write Table's Indexes
					w.WriteStartElement("Indexes");
					BaseCollection<TableIndex> tableIndexes = table.TableIndexes.Indexes;
					// Indexes are ordered with CompareTo on their names. The call's result is not
					// assigned, so it acts on the collection obtained just above.
					if (SortByName)
						tableIndexes.Sort((x, y) => x.Index.Name.CompareTo(y.Index.Name));
					foreach (TableIndex tableIndex in tableIndexes)
					{
						w.WriteStartElement("Index");
						w.WriteElementString("Name", tableIndex.Index.Name);
						w.WriteElementString("Type", GetIndexType(tableIndex).ToString());
						// Unique is true only for constraint-type indexes, independently of the
						// computed Type.
						w.WriteElementString("Unique", (tableIndex.Index.IndexType == IndexType.Constraint).ToString());

						// Write Indexes Attributes
						w.WriteStartElement("Attributes");
						foreach (IndexMember indexMember in tableIndex.Index.IndexStructure.Members)
						{
							w.WriteStartElement("Attribute");
							w.WriteElementString("Name", indexMember.Attribute.Name);
							w.WriteElementString("Order", indexMember.Order.ToString());
							w.WriteEndElement();
						}
						w.WriteEndElement();

						w.WriteEndElement();
					}
					w.WriteEndElement();

					w.WriteEndElement();
				}
				w.WriteEndElement();

				// Endo of file
				w.WriteEndElement();
				// Closing flushes the document to disk, and it happens only on the success path.
				w.Close();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
				// Removes whatever was written, so a failed run leaves no schema file at the path.
				if (System.IO.File.Exists(m_SchemaFile))
					System.IO.File.Delete(m_SchemaFile);

				success = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Write Knowledege Base Schema", Messages.WriteKnowledegeBaseSchemaTask, success);
				OutputUnsubscribe();
			}

			return success;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// These values are written as the Type element of each index.
		/// </summary>
		public enum eIndexType { Logical, Physical, PrimaryKey };

		/// <summary>
		/// Gets the index type (primary, logical, physical).
		/// </summary>
		/// <param name="tableIndex">Index</param>
		private static eIndexType GetIndexType(TableIndex tableIndex)
		{
			// An index is logical when another index covers it and that other index is either
			// longer or earlier in the list; otherwise it is physical. For example, in the list
			// [PK(A), I1(B), I2(B,C)], I1 is logical because I2 starts with B in the same order
			// and is longer. I2 stays physical because no other index has at least two members.
			var tableIndexes = tableIndex.TableIndexesPart.Indexes;
			// The first index in the table's index list is taken to be the primary key.
			if (tableIndexes.IndexOf(tableIndex) == 0)
				return eIndexType.PrimaryKey;

			// logical or physical indexes
			var tableIndexMemebers = tableIndex.Index.IndexStructure.Members;
			foreach (var tableIndexOther in tableIndexes)
			{
				var tableIndexMembers = tableIndexOther.Index.IndexStructure.Members;
				if (tableIndexOther != tableIndex && tableIndexMembers.Count >= tableIndexMemebers.Count)
				{
					if (tableIndex.Index.IndexType == IndexType.Constraint)
					{
						if (tableIndexOther.Index.IndexType != IndexType.Constraint)
							continue;
						bool success = true;
						foreach (var otherTableIndexMember in tableIndexMembers)
						{
							// Every attribute of the other constraint must appear in this one,
							// ignoring order. Since the other has at least as many members, a pass
							// means both hold the same attributes when those attributes are
							// distinct.
							success = tableIndexMemebers.Any(tableIndexMember => (KBObject)tableIndexMember.Attribute == (KBObject)otherTableIndexMember.Attribute);
							if (!success)
								break;
						}
						if (!success)
							continue;
					}
					else
					{
						int i;
						for (i = 0; i < tableIndexMemebers.Count; i++)
						{
							if ((KBObject)tableIndexMembers[i].Attribute != (KBObject)tableIndexMemebers[i].Attribute || tableIndexMembers[i].Order != tableIndexMemebers[i].Order)
							{
								// Setting i to MaxValue - 1 lets the loop's increment make it
								// exactly MaxValue. That ends the loop and marks a mismatch for
								// the check below; a full prefix match leaves i equal to this
								// index's member count.
								i = int.MaxValue - 1;
							}
						}
						if (i == int.MaxValue)
							continue;
					}

					// For a covering index of equal size placed after this one, the loop stops and
					// this index is physical. An equal-size one placed before it, or any longer
					// covering index, makes this index logical.
					if (tableIndexMembers.Count == tableIndexMemebers.Count && tableIndexes.IndexOf(tableIndexOther) >= tableIndexes.IndexOf(tableIndex))
						break;
					else
						return eIndexType.Logical;
				}
			}
			return eIndexType.Physical;
		}

		#endregion
	}
}
