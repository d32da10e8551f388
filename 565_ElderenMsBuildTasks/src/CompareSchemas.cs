/*
 * Compares a database schema XML file with a knowledge-base schema XML file and reports each
 * difference as an error line. Execute reads the DBMS name from the DB file and picks two
 * stylesheets. It transforms both inputs into temporary files and feeds them, together with a
 * rules file, to DiffXml. LogDifferences then walks the resulting diffgram. During each transform
 * this task is registered as the XSLT extension object under urn:CompareSchemas, so the
 * stylesheets can call the public GetComparison methods. Those methods read m_CurrentDBMS, which
 * Execute sets before any transform runs. The result is true only when nothing is reported and no
 * exception occurs.
 */
using System;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Comparer.Core;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using System.Diagnostics.CodeAnalysis;

namespace Elderen.MsBuild.Tasks
{
	public class CompareSchemas : JalnoraTask
	{
		private string m_DBSchemaFile;
		private string m_KBSchemaFile;
		/// <summary>
		/// Set by Execute from /Metadata/Info/DBMS, then read by the extension methods while the
		/// stylesheets run. While it is null, every extension method takes its default path.
		/// </summary>
		private string m_CurrentDBMS;
		private string m_DiffFile;

		/// <summary>
		/// The setter stores the path through ResolveFilePath, and Execute gives up before logging
		/// anything if this or KBFile is null.
		/// </summary>
		[Required]
		public string DBFile
		{
			set { m_DBSchemaFile = JalnoraTask.ResolveFilePath(value); }
			get { return m_DBSchemaFile; }
		}
		[Required]
		public string KBFile
		{
			set { m_KBSchemaFile = JalnoraTask.ResolveFilePath(value); }
			get { return m_KBSchemaFile; }
		}
		/// <summary>
		/// Optional. When it is null or empty, the diff produced by a run stays in the temporary
		/// path.
		/// </summary>
		public string DiffFile
		{
			set { m_DiffFile = JalnoraTask.ResolveFilePath(value); }
			get { return m_DiffFile; }
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public override bool Execute()
		{
			// Returns before OutputSubscribe, so no section is opened or closed for a missing
			// input.
			if (m_DBSchemaFile == null || m_KBSchemaFile == null)
				return false;

			bool ret = true;

			this.OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection("Compare Schemas Task", Messages.CompareSchemasTask);

				// Fixed file names in the temporary path, so each run overwrites the transformed
				// files of the previous one.
				string DBTransformed = System.IO.Path.Combine(PathHelper.TemporaryPath, "TempDBTransf.xml");
				string KBTransformed = System.IO.Path.Combine(PathHelper.TemporaryPath, "TempKBTransf.xml");
				string TempDiff = System.IO.Path.Combine(PathHelper.TemporaryPath, "TempDiff.xml");
				string XmlRulesFilePath = System.IO.Path.Combine(PathHelper.StartupPath, "SchemasComparationRules.xml");

				string DBXsltFileName;
				string KBXsltFileName;

				System.Xml.XPath.XPathDocument DBdoc = new System.Xml.XPath.XPathDocument(m_DBSchemaFile);
				System.Xml.XPath.XPathNavigator nav = DBdoc.CreateNavigator();
				// Checked first so the later InnerXml read cannot hit a missing node, and a DB
				// file without DBMS information fails with a specific message.
				if (nav == null || nav.SelectSingleNode("/Metadata/Info/DBMS") == null)
				{
					throw new GxException(Messages.FormatCannotFindDBMSInformation(m_DBSchemaFile));
				}
				m_CurrentDBMS = nav.SelectSingleNode("/Metadata/Info/DBMS").InnerXml;

				// Both groups of known DBMS names choose the same pair of stylesheets. Any other
				// name throws, and the catch below turns that into a failed task.
				switch (m_CurrentDBMS)
				{
					case DBMS.SQLServer:
					case DBMS.MySQL:
						DBXsltFileName = System.IO.Path.Combine(PathHelper.StartupPath, "DBComparison.xsl");
						KBXsltFileName = System.IO.Path.Combine(PathHelper.StartupPath, "KBComparison.xsl");
						break;
					case DBMS.Oracle:
						DBXsltFileName = System.IO.Path.Combine(PathHelper.StartupPath, "DBComparison.xsl");
						KBXsltFileName = System.IO.Path.Combine(PathHelper.StartupPath, "KBComparison.xsl");
						break;
					default:
						throw new System.Exception(Messages.FormatUnkownDBMS_1(m_CurrentDBMS));
				}


				// Each ApplyXslT call closes its writer before the XPathDocument reads the output
				// file back. The DB side is transformed and loaded before the KB side.
				ApplyXslT(DBXsltFileName, m_DBSchemaFile, DBTransformed);
				System.Xml.XPath.XPathDocument transformedDBdoc = new System.Xml.XPath.XPathDocument(DBTransformed);
				ApplyXslT(KBXsltFileName, m_KBSchemaFile, KBTransformed);
				System.Xml.XPath.XPathDocument transformedKBdoc = new System.Xml.XPath.XPathDocument(KBTransformed);

				using (DiffXml diffFile = new DiffXml(TempDiff))
				{
					diffFile.SetRules(XmlRulesFilePath);

					// The transformed DB document is passed first and the KB document second.
					// LogDifferences relies on this order for its "new" versus "delete" wording.
					diffFile.GetNewModelInstance(transformedDBdoc, transformedKBdoc);
					diffFile.StartComparison();
					ret = LogDifferences(diffFile);
					// The diff is moved only when there are differences and a target path is set.
					// An exception from File.Move, for example when the target already exists, is
					// caught below and fails the task.
					if (diffFile.HasDifferences && m_DiffFile != null && m_DiffFile != string.Empty)
					{
						System.IO.File.Move(TempDiff, m_DiffFile);
					}
				}
			}
			catch (System.Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				ret = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Compare Schemas Task", Messages.CompareSchemasTask, ret);
				this.OutputUnsubscribe();
			}

			return ret;
		}

		[SuppressMessage("Microsoft.Usage", "CA2202:Do not call Dispose more than one time on an object")]
		private void ApplyXslT(string XsltFilePath, string InputXmlFilePath, string OutputXmlFilePath)
		{
			// Registering this instance lets the stylesheet call GetComparisonDBType and the other
			// public helpers through the urn:CompareSchemas namespace.
			System.Xml.Xsl.XsltArgumentList extObj = new System.Xml.Xsl.XsltArgumentList();
			extObj.AddExtensionObject("urn:CompareSchemas", this);
			System.Xml.Xsl.XslCompiledTransform myXslTrans = new System.Xml.Xsl.XslCompiledTransform();
			myXslTrans.Load(XsltFilePath);
			System.Xml.XmlWriter writer = new System.Xml.XmlTextWriter(OutputXmlFilePath, System.Text.Encoding.UTF8);
			myXslTrans.Transform(InputXmlFilePath, extObj, writer);
			writer.Close();
		}

		[SuppressMessage("Microsoft.Usage", "CA2202:Do not call Dispose more than one time on an object")]
		bool LogDifferences(DiffXml diffXml)
		{
			bool ret = true;

			System.Xml.XPath.XPathDocument resultDoc = diffXml.DiffGram;
			System.Xml.XPath.XPathNodeIterator iterator2;
			if (diffXml.HasDifferences)
			{
				ret = false;
				System.Xml.XPath.XPathNodeIterator iterator = resultDoc.CreateNavigator().Select("//Difference");
				while (iterator.MoveNext())
				{
					System.Xml.XPath.XPathNavigator parent = iterator.Current.SelectSingleNode("..");
					string nodeName = parent.GetAttribute("Name", string.Empty);
					string keyName = iterator.Current.SelectSingleNode("KeyName").InnerXml;
					string attribute = iterator.Current.SelectSingleNode("Node").InnerXml;
					string oldValue = iterator.Current.SelectSingleNode("OldValue").InnerXml;
					string newValue = iterator.Current.SelectSingleNode("NewValue").InnerXml;
					// Climbs from the Difference's parent until Name is Table. If MoveToParent
					// fails at the root, no table encloses the node and the diffgram is rejected.
					while (parent.GetAttribute("Name", string.Empty) != "Table")
					{
						if (!parent.MoveToParent())
						{
							throw new System.Exception(Messages.InvalidFormat);
						}
					}
					string tableKeyName = parent.GetAttribute("KeyName", string.Empty);
					CommonServices.Output.AddErrorLine(string.Format(Messages.TableDoesNotMatchDB, new object[]
					{
					nodeName, keyName, tableKeyName, attribute, oldValue, newValue
				}));
				}
			}
			// Matches components whose Action attribute is non-empty, because in XPath a missing
			// attribute never satisfies != ''. Table components are excluded here and handled
			// below.
			iterator2 = resultDoc.CreateNavigator().Select("//Component[@Action != '' and @Name != 'Table']");
			if (iterator2.Count > 0)
			{
				ret = false;
				while (iterator2.MoveNext())
				{
					string nodeName = iterator2.Current.GetAttribute("Name", string.Empty);
					string voluntaryKeyName = iterator2.Current.GetAttribute("KeyName", string.Empty);
					// An Action of "new" is reported as present in DB but not in KB. Any other
					// action swaps the two names in the message.
					bool isNewInDB = iterator2.Current.GetAttribute("Action", string.Empty) == "new";
					System.Xml.XPath.XPathNavigator parent = iterator2.Current.SelectSingleNode("..");
					while (parent.GetAttribute("Name", string.Empty) != "Table")
					{
						if (!parent.MoveToParent())
						{
							throw new System.Exception(Messages.InvalidFormat);
						}
					}
					string tableKeyName = parent.GetAttribute("KeyName", string.Empty);
					CommonServices.Output.AddErrorLine(string.Format(Messages.TableExistsButIsNotIn, new object[]
					{
					nodeName, voluntaryKeyName, tableKeyName, isNewInDB ? "DB" : "KB", isNewInDB ? "KB" : "DB"
				}));
				}
			}
			// Deleted Table components are reported as tables that exist in the KB but not in the
			// DB.
			iterator2 = resultDoc.CreateNavigator().Select("//Component[@Action = 'delete' and @Name = 'Table']");
			if (iterator2.Count > 0)
			{
				ret = false;
				while (iterator2.MoveNext())
				{
					string tableKeyName = iterator2.Current.GetAttribute("KeyName", string.Empty);
					CommonServices.Output.AddErrorLine(string.Format(Messages.TableExistsInKBButNotInDB, new object[]
					{
					tableKeyName
				}));
				}
			}
			return ret;
		}

		/// <summary>
		/// Maps a KB column type to the name the DB side uses for the current DBMS. For SQL Server
		/// or MySQL, a NUMERIC with no decimals becomes smallint below length 5 and int below 10,
		/// for example length 8 gives int. With 1 to 3 decimals it becomes smallmoney when integer
		/// digits are under 7 and money under 16, for example 10,2 gives 8 digits and money.
		/// Everything else is decimal, such as 12,0 or 10,5. Unmatched types are returned
		/// unchanged, or uppercased for Oracle.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public string GetComparisonDBType(string type, int length, int decimals)
		{
			switch (m_CurrentDBMS)
			{
				case DBMS.SQLServer:
				case DBMS.MySQL:
					if (type == eDBType.BLOB_LONG.ToString()) return "image";
					else if (type == eDBType.BOOLEAN.ToString()) return "bit";
					else if (type == eDBType.CHARACTER.ToString()) return "char";
					else if (type == eDBType.DATE.ToString() || type == eDBType.DATETIME.ToString()) return "datetime";
					else if (type == eDBType.GUID.ToString()) return "uniqueidentifier";
					else if (type == eDBType.LONGVARCHAR.ToString()) return "text";
					else if (type == eDBType.NUMERIC.ToString())
					{
						if (decimals == 0)
						{
							if (length < 5)
								return "smallint";
							else if (length < 10)
								return "int";
						}
						else if (decimals > 0 && decimals < 4)
						{
							if (length - decimals < 7)
								return "smallmoney";
							else if (length - decimals < 16)
								return "money";
						}
						return "decimal";
					}
					else if (type == eDBType.VARCHAR.ToString())
						return "varchar";
					break;

				case DBMS.Oracle:
					if (type == eDBType.CHARACTER.ToString())
						return "CHAR";
					else if (type == eDBType.DATETIME.ToString())
						return "DATE";
					else if (type == eDBType.LONGVARCHAR.ToString())
						return "CLOB";
					else if (type == eDBType.NUMERIC.ToString() || type == eDBType.BOOLEAN.ToString())
						return "NUMBER";
					else if (type == eDBType.VARCHAR.ToString())
						return "VARCHAR2";
					else return type.ToUpperInvariant();
			}
			return type;
		}

		/// <summary>
		/// Mirrors GetComparisonDBType for lengths. For SQL Server or MySQL, NUMERIC 10,2 gives 19
		/// and 8,2 gives 10, the money and smallmoney widths. NUMERIC 12,5 gives 11 (length minus
		/// 1). NUMERIC 4,0 gives 5, 8,0 gives 10, and 12,0 keeps 12. Oracle returns 1 for BOOLEAN
		/// and length minus 1 for NUMERIC with decimals. Other cases keep the length.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public int GetComparisonDBLength(string type, int length, int decimals)
		{
			switch (m_CurrentDBMS)
			{
				case DBMS.SQLServer:
				case DBMS.MySQL:
					if (type == eDBType.BLOB_LONG.ToString() || type == eDBType.LONGVARCHAR.ToString()) return 16;
					else if (type == eDBType.BOOLEAN.ToString()) return 1;
					else if (type == eDBType.DATE.ToString() || type == eDBType.DATETIME.ToString()) return 8;
					else if (type == eDBType.NUMERIC.ToString())
					{
						if (decimals > 0)
						{
							if (decimals < 4)
							{
								if (length - decimals < 7)
									return 10;
								else if (length - decimals < 16)
									return 19;
							}
							return length - 1;
						}
						else
						{
							if (length < 5)
								return 5;
							else if (length < 10)
								return 10;
						}
					}
					break;
				case DBMS.Oracle:
					if (type == eDBType.BOOLEAN.ToString())
						return 1;
					else if (type == eDBType.NUMERIC.ToString() && decimals > 0)
						return length - 1;
					break;
			}
			return length;
		}

		/// <summary>
		/// For SQL Server or MySQL, any non-NUMERIC type reports 0 decimals. A NUMERIC with 1 to 3
		/// decimals and fewer than 16 integer digits reports 4, matching the money types chosen
		/// above. For example, 10,2 gives 4 and 10,5 stays 5. Other DBMS values keep the decimals.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public int GetComparisonDBDecimals(string type, int length, int decimals)
		{
			switch (m_CurrentDBMS)
			{
				case DBMS.SQLServer:
				case DBMS.MySQL:
					if (type == eDBType.NUMERIC.ToString())
					{
						if (decimals > 0 && decimals < 4 && length - decimals < 16)
						{
							return 4;
						}
					}
					else
					{
						return 0;
					}
					break;

			}
			return decimals;
		}

		/// <summary>
		/// For SQL Server or MySQL, a primary-key name longer than one character loses its first
		/// character and is cut to at most 16 characters. For example, "XABC" gives "ABC", and a
		/// 20-character name keeps characters 1 to 16. Other index types there, and all Oracle
		/// names, are uppercased. An unknown DBMS returns the name unchanged.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public string GetComparisonDBIndexName(string indexName, string type)
		{
			switch (m_CurrentDBMS)
			{
				case DBMS.SQLServer:
				case DBMS.MySQL:
					if (type == WriteKnowledgeBaseSchema.eIndexType.PrimaryKey.ToString() && indexName.Length > 1)
					{
						if (indexName.Length > 16) { return indexName.Substring(1, 16); }
						return indexName.Substring(1, indexName.Length - 1);
					}
					break;
				case DBMS.Oracle:
					return indexName.ToUpperInvariant();
				default:
					return indexName;

			}
			return indexName.ToUpperInvariant();
		}

		/// <summary>
		/// For SQL Server or MySQL, strips the "PK__" prefix and the last ten characters when "__"
		/// sits just before eight trailing characters. For example, "PK__ABC__12345678" (length 17)
		/// gives Substring(4, 3), which is "ABC". Other names are returned as is.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public string GetComparisonKBIndexName(string indexName)
		{
			switch (m_CurrentDBMS)
			{
				case DBMS.SQLServer:
				case DBMS.MySQL:
					if (indexName.StartsWith("PK__", StringComparison.Ordinal) && indexName.Length > 14 &&
						indexName[indexName.Length - 10] == '_' && indexName[indexName.Length - 9] == '_')
						return indexName.Substring(4, indexName.Length - 14);
					break;
			}
			return indexName;
		}

		/// <summary>
		/// Holds the exact strings compared against the DBMS node read from the DB schema file.
		/// </summary>
		private abstract class DBMS
		{
			public const string SQLServer = "SQL Server";
			public const string MySQL = "MySQL";
			public const string Oracle = "Oracle";
		}
	}
} // namespace Genexus.MsBuild.Tasks
