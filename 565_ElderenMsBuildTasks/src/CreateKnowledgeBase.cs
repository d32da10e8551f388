using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Microsoft.Build.Framework;
using System.IO;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for CreateKnowledgeBase
	/// </summary>
	public class CreateKnowledgeBase : JalnoraTask
	{
		private readonly Jalnora.Udm.Layers.Common.KBConnectionInfo m_ConnectionInfo = new Jalnora.Udm.Layers.Common.KBConnectionInfo();

		/// <summary>
		/// Gets or sets the password of the database account - optional.
		/// </summary>
		/// <value>The password.</value>
		public string Password
		{
			get
			{
				return m_ConnectionInfo.Password;
			}
			set
			{
				m_ConnectionInfo.Password = value;
			}
		}

		/// <summary>
		/// Gets or sets the user id for the database account - optional.
		/// </summary>
		/// <value>The user id.</value>
		public string UserId
		{
			get
			{
				return m_ConnectionInfo.UserId;
			}
			set
			{
				m_ConnectionInfo.UserId = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether windows authentication will be used when connecting to the database - optional.
		/// </summary>
		/// <value>
		///   <c>true</c> if integrated security is true; otherwise, <c>false</c>.
		/// </value>
		public bool IntegratedSecurity
		{
			get
			{
				return m_ConnectionInfo.IntegratedSecurity;
			}
			set
			{
				m_ConnectionInfo.IntegratedSecurity = value;
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether to create database in KB folder.
		/// </summary>
		/// <value>
		///   <c>true</c> if the database in KB folder is created; otherwise, <c>false</c>.
		/// </value>
		public bool CreateDbInKbFolder
		{
			get
			{
				return m_ConnectionInfo.CreateDbInKbFolder;
			}
			set
			{
				m_ConnectionInfo.CreateDbInKbFolder = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to detach database on close knowledge base.
		/// </summary>
		/// <value>
		///   <c>true</c> if the database is detach after close kb; otherwise, <c>false</c>.
		/// </value>
		public bool DetachOnClose
		{
			get
			{
				return m_ConnectionInfo.DetachOnClose;
			}
			set
			{
				m_ConnectionInfo.DetachOnClose = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use an existing database or create a new one.
		/// </summary>
		/// <value>
		///   <c>true</c> if we use an existing datase, <c>false</c> if not.
		/// </value>
		public bool UseExistentDB
		{
			get
			{
				return m_ConnectionInfo.UseExistentDB;
			}
			set
			{
				m_ConnectionInfo.UseExistentDB = value;
			}
		}

		/// <summary>
		/// Gets or sets the database server instance to which it will be connected - optional.
		/// </summary>
		/// <value>The server instance.</value>
		public string ServerInstance
		{
			get
			{
				return m_ConnectionInfo.ServerInstance;
			}
			set
			{
				m_ConnectionInfo.ServerInstance = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the db database to which it will be connected.
		/// </summary>
		/// <value>The name of the db database to which it will be connected.</value>
		public string DBName
		{
			get
			{
				return m_ConnectionInfo.DBName;
			}
			set
			{
				m_ConnectionInfo.DBName = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the db database collation.
		/// </summary>
		/// <value>The name of the db database collation.</value>
		public string DBCollation
		{
			get
			{
				return m_ConnectionInfo.Collation;
			}
			set
			{
				m_ConnectionInfo.Collation = value;
			}
		}

		/// <summary>
		/// Gets or sets the KB folder to connect to.
		/// </summary>
		/// <value>The directory path.</value>
		[Required]
		public string Directory
		{
			get
			{
				return m_ConnectionInfo.Directory;
			}
			set
			{
				m_ConnectionInfo.Directory = ResolveFilePath(value);
			}
		}

		/// <summary>
		/// Gets or sets the name of the template containing the kb definition.
		/// </summary>
		/// <value>The name of the kb template.</value>
		public string Template
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the path where kb templates are found.
		/// </summary>
		/// <value>The name of the kb templates path.</value>
		public string TemplatesPath
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the name of the new KB language.
		/// Useful when the template is cloning another kb and we want to create the cloned kb with another language.
		/// </summary>
		/// <value>The name of the kb language.</value>
		public string Language
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value to overwrite existing KB - optional.
		/// </summary>
		/// <value>
		///   <c>true</c> if kb need to be overwritted if exist; otherwise, <c>false</c>.
		/// </value>
		public bool Overwrite
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the file containing the bulk data.
		/// In the file, the information may be:
		/// Structures or keys - <include files="MsBuild\CommonTasks\Bcp\BcpDataStructure.xml" path="BcpDataStructure/ArchitectureObject" />
		/// Data - <include files="MsBuild\CommonTasks\Bcp\BcpDataStructure.xml" path="BcpDataStructure/Data" />
		/// Data to be removed - <include files="MsBuild\CommonTasks\Bcp\BcpDataStructure.xml" path="BcpDataStructure/ToBeDeleted" />
		/// </summary>
		/// <value>The bcp file path.</value>
		public string BulkCopyFile
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether is necessary to use the template for data refresh.
		/// </summary>
		/// <value>
		///   <c>true</c> if need to use template; otherwise, <c>false</c>.
		/// </value>
		public bool ForceTemplate
		{
			get;
			set;
		}

		public string Conversions
		{
			get;
			set;
		}

		/// <summary>
		/// Creates a new Knowledge Base using a template or BulkCopy serialized file.
		/// </summary>
		/// <returns>True if the Knowledge Base was created.</returns>
		public override bool Execute()
		{
			bool success = false;
			OutputSubscribe();
			try
			{
				CommonServices.Output.StartSection("Create Knowledge Base", Resources.Messages.CreateKnowledgeBase);
				// Runs before any validation, so with Overwrite the existing folder is deleted
				// even if the task later fails on arguments.
				CalculateKnowledgeBaseDirectory();

				KbTemplate template = null;
				// With neither a template nor a bulk copy file, a default template is looked up
				// from the "DefaultEnvironmentForCreate" user setting.
				if (string.IsNullOrEmpty(Template) && string.IsNullOrEmpty(BulkCopyFile))
				{
					string defaultEnvironmentForCreateKb = ConfigurationHelper.GetUserSetting("DefaultEnvironmentForCreate", string.Empty);
					string templatesPath = string.IsNullOrWhiteSpace(TemplatesPath) ? PathHelper.TemplatesPath : TemplatesPath;
					if (!string.IsNullOrWhiteSpace(templatesPath) && System.IO.Directory.Exists(templatesPath) && !string.IsNullOrWhiteSpace(defaultEnvironmentForCreateKb))
					{
						string templateFile = null;
						foreach (var item in System.IO.Directory.GetFiles(templatesPath, "*.kbtemplate"))
						{
							try
							{
								KbTemplate deserializedTemplate = Jalnora.Common.Helpers.Generics.XmlSerializer<KbTemplate>.Deserialize(item);
								// An exact name match, ignoring case, stops the search at once.
								// Otherwise the first template whose name starts with the setting
								// is kept, and only an exact match can replace it. StartsWith here
								// is case-sensitive and culture-sensitive.
								bool completeMatch = string.Equals(deserializedTemplate.Name, defaultEnvironmentForCreateKb, StringComparison.OrdinalIgnoreCase);
								if (completeMatch || (template == null && deserializedTemplate.Name.StartsWith(defaultEnvironmentForCreateKb)))
								{
									template = deserializedTemplate;
									templateFile = item;

									if (completeMatch)
										break;
								}
							}
							catch
							{
							}
						}

						if (template != null)
						{
							CommonServices.Output.AddLine(Resources.Messages.FormatCreateKBDefaultTemplate(template.Name, Path.GetFileName(templateFile)));
						}
					}

					// set configuration error if we don't have a default templated KB configured
					if (template == null)
					{
						throw new Exception(Resources.Messages.GTM0007_MustSpecifyTemplate);
					}
				}

				// Template and BulkCopyFile are mutually exclusive.
				if (!string.IsNullOrEmpty(Template) && !string.IsNullOrEmpty(BulkCopyFile))
				{
					throw new Exception(Resources.Messages.GTM0006_SpecifyTemplateOrBulkCopyOnlyOne);
				}

				if (!string.IsNullOrEmpty(TemplatesPath))
				{
					// Template lookup below goes through PathHelper, so a custom TemplatesPath is
					// applied for the duration of creation and always reset in the finally block.
					PathHelper.OverrideStartupPath = TemplatesPath;
				}

				try
				{
					if (!string.IsNullOrEmpty(Template) || template != null)
					{
						if (template == null)
						{
							// A named Template is resolved relative to the templates path, which
							// may be the override set above.
							template = (Jalnora.Common.Helpers.Generics.XmlSerializer<KbTemplate>.Deserialize(Path.Combine(PathHelper.TemplatesPath, Template)));
						}

						template.Path = Directory;
						m_ConnectionInfo.Directory = Directory;
						if (!string.IsNullOrEmpty(Language))
						{
							template.Language = Language;
						}
					}
					if (!string.IsNullOrEmpty(BulkCopyFile))
					{
						m_ConnectionInfo.DorveLiaData.FromBcp = true;
						m_ConnectionInfo.DorveLiaData.Conversions = Conversions;
						m_ConnectionInfo.Directory = Directory;
						// The bulk copy zip is unpacked into a "BulkData" subfolder of the new
						// knowledge base folder, for example C:\KBs\MyKB\BulkData.
						m_ConnectionInfo.DorveLiaData.CheckoutDataPath = Path.Combine(Directory, "BulkData");
						Zipper.ExtractZip(BulkCopyFile, m_ConnectionInfo.DorveLiaData.CheckoutDataPath);
					}

					m_ConnectionInfo.ForceTemplate = ForceTemplate;
					// LocalDB requires integrated security and a database in the knowledge base
					// folder, so any other combination is forced to that with a warning, and the
					// credentials are cleared.
					if (m_ConnectionInfo.IsLocalDB())
					{
						if (!IntegratedSecurity || !CreateDbInKbFolder)
						{
							CommonServices.Output.AddWarningLine(Resources.Messages.LocalDBWithIntegratedSecurityInKBFolder);
							IntegratedSecurity = true;
							UserId = string.Empty;
							Password = string.Empty;
							CreateDbInKbFolder = true;
						}
					}

					// This is a verbose log of the connection settings. The password is never
					// added, and the user id appears only without integrated security.
					List<string> kbConnectionInfoInLines = new List<string>() {
						"Directory: '" + Directory +"'",
						"ServerInstance: '" + ServerInstance + "'",
						"DBName: '" + DBName +"'"
					};

					if (!string.IsNullOrEmpty(DBCollation))
					{
						kbConnectionInfoInLines.Add("DBCollation: '" + DBCollation + "'");
					}

					if (IntegratedSecurity)
					{
						kbConnectionInfoInLines.Add($"{nameof(IntegratedSecurity)}: {IntegratedSecurity}");
					}
					else
					{
						kbConnectionInfoInLines.Add("UserId: '" + UserId + "'");
					}

					kbConnectionInfoInLines.Add($"{nameof(CreateDbInKbFolder)}: {CreateDbInKbFolder}");

					OutputError msgKbConnectionInfo = new OutputError(string.Join(System.Environment.NewLine, kbConnectionInfoInLines), MessageLevel.Verbose);
					
					CommonServices.Output.Add(msgKbConnectionInfo);

					LastOpenedKB = KnowledgeBase.Create(m_ConnectionInfo, template, m_ConnectionInfo.Directory, false, DateTime.MinValue);
				}
				finally
				{
					PathHelper.OverrideStartupPath = null;
				}

				// Registering the new knowledge base lets later Open and Close tasks find it by
				// directory; a directory already present keeps its earlier entry.
				if (!OpenedKBs.ContainsKey(m_ConnectionInfo.Directory))
				{
					OpenedKBs.Add(m_ConnectionInfo.Directory, LastOpenedKB);
				}

				success = true;
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
			}
			finally
			{
				CommonServices.Output.EndSection("Create Knowledge Base", Resources.Messages.CreateKnowledgeBase, success);
				OutputUnsubscribe();
			}
			return success;
		}

		/// <summary>
		/// Prepare the KB directory to be able to create the new KB inside it.
		/// </summary>
		private void CalculateKnowledgeBaseDirectory()
		{
			// IOException while deleting is ignored, so a locked folder is kept and creation goes
			// ahead inside it.
			if (System.IO.Directory.Exists(Directory) && Overwrite)
			{
				try
				{
					System.IO.Directory.Delete(Directory, true);
				}
				catch (IOException)
				{
				}
			}

			System.IO.Directory.CreateDirectory(Directory);
		}
	}
}
