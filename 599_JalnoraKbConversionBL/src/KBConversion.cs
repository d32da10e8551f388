/*
 * Converts an older knowledge base in a directory into a new SQL-backed one, raising task and step
 * events for progress and writing all output to a log file as well. The c-tree path creates the
 * database, copies source data files into a temporary folder and exports tables through
 * CTConversion. The Yi path reads the source, builds a template and writes objects to per-model
 * XML files. It then creates the new knowledge base and imports those files model by model. Both
 * paths back up the source and drop the created database on a fatal import error or an exception.
 * Workflow objects are collected first and kept out of the normal import so the registered
 * IKBConverter instances can handle them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework.SQL;
using Jalnora.Udm.Framework.Validation;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.KnowledgeManager.Tasks;
using Jalnora.Packages.KnowledgeManager.Conversion;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Data;
using GXKnowledgeBase;
using Jalnora.Udm.Layers.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using KnowledgeBase = Jalnora.Architecture.Common.Objects.KnowledgeBase;

namespace Jalnora.KbConversion.BL{
	/// <summary>
	/// This instance registers itself with the events service in its constructor, so callers must
	/// dispose it to revoke that registration. It raises progress events for a listener and is also
	/// passed as the dispatcher and progress listener to CTConversion, ObjectsStore and the
	/// converters.
	/// </summary>
	public class KBConversion
    : IKBConversion, IDisposable, IConversionTaskDispatcher, IKBConversionProgressListener
	{

		/// <summary>
		/// Output section identifiers. Each section is opened and closed with the same id, while
		/// the second argument of StartSection and EndSection is the localized title shown to the
		/// user.
		/// </summary>
		static class OutputSectionNamesID
		{
			public const string KBConversion        = "Knowledge Base Conversion";
			public const string TableCreation       = "Creating Tables";
			public const string ObjectDataCopy      = "Copying Object Data";
			public const string NormalizationDataCopy = "Copying Normalization Data";
			public const string KBSourceRead        = "Reading source Knowledge Base";
			public const string KBBuild             = "Building Knowledge Base";
			public const string CommonObjectsConversion = "Converting Common Objects";
			public const string KBTemplateCreation = "Creating Knowledge Base template";
		}

		/// <summary>
		/// Base ids for progress tasks; a model's task id is the base plus its model id. For
		/// example, model 3 is read as 103, extracted as 203 and converted as 803, and base plus 1
		/// stands for the design model. Other fixed ids used here are 600, 700, 710 to 750, and
		/// 9999 for the backup.
		/// </summary>
		public const int READMODEL = 100;
		public const int EXTRACT   = 200;
		public const int IMPORT    = 300;
		public const int CONVERT   = 800;
		public const int CPYMDL    = 998;
		/// <summary>
		/// Both folders are derived from the connection directory in SetDirectories; CreateBackup
		/// may later give m_backUp a numeric suffix.
		/// </summary>
		private string m_conversionDir;
		private string m_backUp;
		/// <summary>
		/// Lower-cased workflow names. Transactions and groups come from embedded XML in
		/// LoadWorkflowTrn, and tables from CheckForPrivateTransactions. Import checks items
		/// against these lists to keep workflow objects out of the normal import.
		/// </summary>
		private List<string> m_workflowTransactions = new List<string>();
		private List<string> m_workflowGroups = new List<string>();
		private List<string> m_workflowTables = new List<string>();
		/// <summary>
		/// When this marker file is present in the conversion folder, HasWF reports that the source
		/// has no workflow.
		/// </summary>
		private const string WF_IGNORE = "wfignore.conversion";
		/// <summary>
		/// Extra converters; they are initialized and run only when workflow was detected
		/// (m_hasWF).
		/// </summary>
		private List<IKBConverter> m_converters = new List<IKBConverter>();
		private IExternalObjectConverter m_wsdlConverter;
		private const string LOGFILENAME = "conversion.txt";
		private const string CONVERSION_TEMP_DIR = "Conversion.tmp";
		private SourceKBVersion m_fromVersion;
		/// <summary>
		/// This field is never changed in this class. As a result, DistributeAll skips prototype
		/// objects for every valid model other than model 1.
		/// </summary>
		private bool m_ignorePrototypeObjects = true;
		private KBConnectionInfo m_connectionInfo;
		/// <summary>
		/// Set only after the SQL database has been created, so that RollBackConversion drops a
		/// database only when this run made one.
		/// </summary>
		private bool m_dbCreated;
		/// <summary>
		/// Set by ManageImportError when a table, transaction or attribute fails to import. The
		/// conversion then rolls back and returns false even though no exception was thrown.
		/// </summary>
		private bool m_hasFatalError;
		private bool m_hasWF;
		private bool m_canceled;
		/// <summary>
		/// Source ids of workflow transactions, their tables and the workflow groups.
		/// ExportOldCtreeTables receives them, and InsertHeaders uses them to skip those headers.
		/// The c-tree path never fills them, so they stay empty there.
		/// </summary>
		private List<int> m_WFtrn = new List<int>();
		private List<int> m_WFtbl = new List<int>();
		private List<int> m_WFgrp = new List<int>();
		public event KBConversionNewTaskHandler NewTask;
		public event KBConversionTaskStepHandler Step;
		public event KBConversionInteractiveHandler InteractiveRequest;

		/// <summary>
		/// Maps each source model to the OBJNAME_LEN property objects created in
		/// AddLenPropertiesTo. SetLenPropertiesToModels applies them after all imports and looks
		/// the target models up by name.
		/// </summary>
		private Dictionary<BeldeLia, List<PropertiesProperty>> m_lateProperties = new Dictionary<BeldeLia, List<PropertiesProperty>>();
		private bool m_convertOnlyDataModel;
		/// <summary>
		/// Id of the last task passed to NotifyStep. The catch blocks mark this task as failed, and
		/// the import progress is reported against it.
		/// </summary>
		private int m_lastTast;
		/// <summary>
		/// Per-import progress state: how many objects to count (0 turns counting off), how many
		/// have finished, and whether any finished with warnings or errors. Import resets the
		/// counter and the warning flag. The error flag is reset only before each model import in
		/// CreateKB.
		/// </summary>
		private int m_currentImportTotal;
		private int m_currentImportCounter;
		private bool m_currentImportHasWarnings;
		private bool m_currentImportHasError;

		/// <summary>
		/// Published through the event broker; raised by OnConversionStarted and
		/// OnConversionFinished.
		/// </summary>
		[EventPublication("event://KnowledgeBase/ConversionStarted")]
		public event EventHandler ConversionStarted;

		[EventPublication("event://KnowledgeBase/ConversionFinished")]
		public event EventHandler ConversionFinished;

		/// <summary>
		/// Starts with a new connection info; Convert(string) later sets its directory and
		/// recomputes the derived folders.
		/// </summary>
		public KBConversion(SourceKBVersion fromVersion)
			: this(fromVersion, new KBConnectionInfo())
		{ }

		public KBConversion(SourceKBVersion fromVersion, KBConnectionInfo info)
			:this(fromVersion, info, null)
		{}

		/// <summary>
		/// A null converter list keeps the empty default list. The EventsService registration made
		/// here is undone only in Dispose.
		/// </summary>
		public KBConversion(SourceKBVersion fromVersion, KBConnectionInfo info, List<IKBConverter> converters)
		{
			if (converters != null)
			{
				m_converters = converters;
			}

			m_connectionInfo = info;
			m_fromVersion = fromVersion;
			this.SetDirectories(info);
			EventsService.Events.Participate(this);
		}

		/// <summary>
		/// For example, a directory "...\Sales" gives "...\Sales\Conversion.tmp" and
		/// "...\Sales\Backup".
		/// </summary>
		private void SetDirectories(KBConnectionInfo info)
		{
			m_conversionDir = Path.Combine(info.Directory, CONVERSION_TEMP_DIR);
			m_backUp = Path.Combine(info.Directory, "Backup");
		}

		/// <summary>
		/// Changes the directory on the shared connection info, so the derived folders must be
		/// computed again before converting.
		/// </summary>
		public bool Convert(string location)
		{
			m_connectionInfo.Directory = location;
			this.SetDirectories(m_connectionInfo);
			return this.Convert();
		}

		public bool Convert()
		{
			// Any source version other than Yi takes the c-tree path.
			if (m_fromVersion == SourceKBVersion.Yi)
			{
				return ConvertFromYi();
			}
			else
			{
				return ConvertFromRochaCTree();
			}
		}

		private bool ConvertFromRochaCTree()
		{
			// The logger stays attached to the shared output for the whole run and is detached in
			// finally. KBStateManager is likewise disabled here and re-enabled whatever the
			// outcome.
			using (Logger logger = new Logger(Path.Combine(m_connectionInfo.Directory, LOGFILENAME)))
			{
				CommonServices.Output.AddListener(logger);
				try
				{
					KBStateManager.Disable();

					OnConversionStarted();

					// The whole task list is announced before any task starts, and every later
					// NotifyStep call refers to one of these ids.
					NotifyTask(710, Messages.CreateSQLDB);
					NotifyTask(720, Messages.ConnectingToDB);
					NotifyTask(730, Messages.CopyUDMData);
					NotifyTask(740, Messages.DumpNormalizationData);
					NotifyTask(750, Messages.CopyNormalizationData);
					NotifyTask(9999, Messages.CreateBackup);

					StartSection(OutputSectionNamesID.KBConversion, Messages.KnowledgebaseConversion);
					CreateConversionDirectory();

					StartSection(OutputSectionNamesID.TableCreation, Messages.CreatingSQLTables);
					// The database and its tables must exist, and the source .dat/.idx files must
					// be in the conversion folder, before CTConversion connects to that folder.
					CreateSQLDB();
					CopyRochaDatFiles();
					EndSection(OutputSectionNamesID.TableCreation, Messages.CreatingSQLTables, true);

					using (CTConversion converter = new CTConversion(m_connectionInfo.Directory, CommonServices.Output, this))
					{
						converter.Connect(m_conversionDir);

						StartSection(OutputSectionNamesID.ObjectDataCopy, Messages.CopyingUDMData);
						converter.ExportUdmTables();
						EndSection(OutputSectionNamesID.ObjectDataCopy, Messages.CopyingUDMData, true);

						StartSection(OutputSectionNamesID.NormalizationDataCopy, Messages.CopyingNormalizationData);
						converter.ExportOldCtreeTables(m_conversionDir, m_WFtrn, m_WFtbl, m_WFgrp);
						EndSection(OutputSectionNamesID.NormalizationDataCopy, Messages.CopyingNormalizationData, true);
					}

					AddText(Messages.Creatingbackup);
					NotifyStep(9999, 0, 0, KBConversionTaskState.Executing);

					// backupSuccesful starts with the value of m_hasFatalError and is recomputed
					// only when no fatal error occurred. It decides only whether the backup task
					// ends as Finished or Finished_With_Warnings.
					bool backupSuccesful = m_hasFatalError;
					if (!m_hasFatalError)
					{
						RemoveSpc();
						backupSuccesful = CreateBackup();
					}

					AddLine(String.Format(" " + Messages.SuccessfulBackupcreatedon, m_backUp));
					NotifyStep(9999, 10, 10, backupSuccesful ? KBConversionTaskState.Finished : KBConversionTaskState.Finished_With_Warnings);

					EndSection(OutputSectionNamesID.KBConversion, Messages.KnowledgebaseConversion, true);

					// A fatal import error does not throw, but it still leads to a rollback and a
					// false result.
					if (m_hasFatalError)
					{
						RollBackConversion();
					}
					return !m_hasFatalError;
				}
				catch (Exception ex)
				{
					// Marks the task that was running as failed. Passing Finished_With_Errors
					// keeps NotifyStep from raising a cancel exception again inside this catch
					// block.
					NotifyStep(m_lastTast, 10, 0, KBConversionTaskState.Finished_With_Errors);

					this.RollBackConversion();

					logger.LogException(ex);

					AddLine("");
					AddError(ex.Message);
					EndSection(OutputSectionNamesID.KBConversion, Messages.KnowledgebaseConversion, false);
					AddLine(ex.Message);
					ExceptionManager.LogException(ex);
					Exception inner = ex.InnerException;
					while (inner != null)
					{
						AddError(inner.Message);
						ExceptionManager.LogException(inner);
						inner = inner.InnerException;
					}
					return false;
				}
				finally
				{
					// Runs on success, on a fatal error and on an exception alike.
					KBStateManager.Enable();
					CommonServices.Output.RemoveListener(logger);
					OnConversionFinished();
				}
			}
		}

		private bool ConvertFromYi()
		{
			using (Logger logger = new Logger(Path.Combine(m_connectionInfo.Directory, LOGFILENAME)))
			{
				CommonServices.Output.AddListener(logger);
				try
				{
					// If onlydatamodel.conversion exists in the KB folder, only normalization data
					// is converted. In that case CreateTemplate reads no models and ObjectsStore
					// receives the same flag.
					m_convertOnlyDataModel = File.Exists(Path.Combine(m_connectionInfo.Directory, "onlydatamodel.conversion"));
					if (m_convertOnlyDataModel)
					{
						AddWarning(Messages.ConvertingOnlyNormalizationData);
					}

					KBStateManager.Disable();

					NotifyTask(0,   Messages.AnalyzesourceKnowledgeBase);

					StartSection(OutputSectionNamesID.KBConversion, Messages.KnowledgebaseConversion);
					NotifyStep(0, 10, 1, KBConversionTaskState.Executing);
					// Any conversion and backup folders left by an earlier run are deleted and
					// recreated empty before the source is opened.
					CreateConversionDirectory();

					AddText(Messages.Connecting);
					// The source stays open through template creation and object distribution, and
					// is closed before the new knowledge base is built.
					GXKnowledgeBase.KnowledgeBase.KB.Open(m_connectionInfo.Directory);

					AddLine(" " + Messages.Successful);

					AddText(Messages.LookingforprivateTransactions);

					// Throws when a private transaction outside the workflow list exists; the
					// catch block then aborts and rolls back the conversion.
					CheckForPrivateTransactions();

					AddLine(" " + Messages.Successful);

					NotifyStep(0, 10, 2, KBConversionTaskState.Executing);

					StartSection(OutputSectionNamesID.KBSourceRead, Messages.ReadingsourceKnowledgebase);

					// CreateKbInfo carries the template, properties, images and object store from
					// the reading phase into CreateKB.
					CreateKbInfo kbInfo = new CreateKbInfo();
					this.CreateTemplate(kbInfo);
					AddLine("");

					NotifyStep(0, 10, 10, KBConversionTaskState.Finished);

					// The task list is sent only after CreateTemplate, because the model tasks
					// depend on the models in the template.
					NotifyTaskList(kbInfo);

					// Read the source KB and create the temporal files.
					kbInfo.Store = new ObjectsStore(GXKnowledgeBase.KnowledgeBase.KB, CommonServices.Output, this, m_convertOnlyDataModel);
					kbInfo.kbLanguage = GXKnowledgeBase.KnowledgeBase.KB.Language;
					// Writes Common.xml and the per-model XML files into the conversion folder for
					// CreateKB to import.
					DistributeAll(GXKnowledgeBase.KnowledgeBase.KB, kbInfo);

					GXKnowledgeBase.KnowledgeBase.KB.Close();

					EndSection(OutputSectionNamesID.KBSourceRead, Messages.ReadingsourceKnowledgebase, true);

					// Build the new knowledge base.
					StartSection(OutputSectionNamesID.KBBuild, Messages.BuildingKnowledgebase);
					// CreateKB wraps any failure in a new exception, which reaches the catch
					// below.
					CreateKB(kbInfo);
					EndSection(OutputSectionNamesID.KBBuild, Messages.BuildingKnowledgebase, true);

					AddText(Messages.Creatingbackup);

					NotifyStep(9999, 0, 0, KBConversionTaskState.Executing);
					bool backupSuccesful = m_hasFatalError;
					if (!m_hasFatalError)
					{
						RemoveSpc();
						backupSuccesful = CreateBackup();
					}
					AddLine(String.Format(" " + Messages.SuccessfulBackupcreatedon, m_backUp));
					NotifyStep(9999, 10, 10, backupSuccesful ? KBConversionTaskState.Finished : KBConversionTaskState.Finished_With_Warnings);
					EndSection(OutputSectionNamesID.KBConversion, Messages.KnowledgebaseConversion, true);

					if (m_hasFatalError)
					{
						RollBackConversion();
					}
					return !m_hasFatalError;
				}
				catch (Exception ex)
				{
					NotifyStep(m_lastTast, 10, 0, KBConversionTaskState.Finished_With_Errors);

					RollBackConversion();

					logger.LogException(ex);

					AddLine("");
					AddError(ex.Message);
					EndSection(OutputSectionNamesID.KBConversion, Messages.KnowledgebaseConversion, false);
					AddLine(ex.Message);
					ExceptionManager.LogException(ex);
					Exception inner = ex.InnerException;
					while (inner != null)
					{
						// For ValidationException the full message is logged instead of the plain
						// one; the loop walks the whole chain of inner exceptions.
						if (inner is ValidationException)
						{
							ExceptionManager.LogException((inner as ValidationException).FullMessage, inner);
						}
						else
						{
							ExceptionManager.LogException(inner);
						}
						inner = inner.InnerException;
					}

					return false;
				}
				finally
				{
					KBStateManager.Enable();
					CommonServices.Output.RemoveListener(logger);
					OnConversionFinished();
				}
			}
		}


		/// <summary>
		/// Workflow names must be loaded before the check. A private transaction is accepted only
		/// if its trimmed, lower-cased name is on the workflow list. When HasWF is false that list
		/// is empty, so any private transaction fails the conversion.
		/// </summary>
		private void CheckForPrivateTransactions()
		{
			LoadWorkflowTrn();

			bool hasPrivTrn = false;
			foreach (GXObject gxObj in GXKnowledgeBase.KnowledgeBase.KB.GetPrivateTransactions())
			{
				if (!m_workflowTransactions.Contains(gxObj.Name.ToLower().Trim()))
				{
					AddError(Messages.FormatPrivateTransaction(gxObj.Name));
					hasPrivTrn = true;
				}
			}

			if (hasPrivTrn)
				throw new Exception(String.Format("Private Transactions found."));

			// For each workflow transaction, records its id, its table id and name, and the tables
			// of its sub-levels, without duplicates. Import and InsertHeaders later use these to
			// keep workflow tables and transactions out of the normal path.
			foreach (GXObject gxObj in GXKnowledgeBase.KnowledgeBase.KB.GetTransactions())
			{
				if (m_workflowTransactions.Contains(gxObj.Name.ToLower()))
				{
					if (!m_WFtrn.Contains(gxObj.Id))
					{
						m_WFtrn.Add(gxObj.Id);
					}
					if (!m_WFtbl.Contains(((GXTransaction)gxObj).Table.Id))
					{
						m_WFtbl.Add(((GXTransaction)gxObj).Table.Id);
					}
					if (!m_workflowTables.Contains(((GXTransaction)gxObj).Table.Name.ToLower()))
					{
						m_workflowTables.Add(((GXTransaction)gxObj).Table.Name.ToLower());
					}

					foreach (GXTrnLevel lvl in ((GXTransaction)gxObj).SuborLevels())
					{
						if (!m_WFtbl.Contains(lvl.Table.Id))
						{
							m_WFtbl.Add(lvl.Table.Id);
						}
						if (!m_workflowTables.Contains(lvl.Table.Name.ToLower()))
						{
							m_workflowTables.Add(lvl.Table.Name.ToLower());
						}
					}
				}
			}

			//Check if work flow groups are in the kb
			foreach (GXObject grp in GXKnowledgeBase.KnowledgeBase.KB.GetSubtypeGroups(1))
			{
				if (m_workflowGroups.Contains(grp.Name.ToLower()))
				{
					if (!m_WFgrp.Contains(grp.Id))
					{
						m_WFgrp.Add(grp.Id);
					}
				}
			}

		}

		private void LoadWorkflowTrn()
		{
			// The result is kept in m_hasWF, which also decides whether NotifyTaskList and
			// CreateKB use the converters. Without workflow both name lists stay empty.
			m_hasWF = HasWF();
			if (!m_hasWF)
				return;
			//load transactions
			XmlDocument pptXmlDoc = new XmlDocument();
			// Names are read from the "name" attribute of each node in the embedded XML,
			// lower-cased and trimmed.
			Stream pptStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Jalnora.KbConversion.BL.WorkflowTransactions.xml");
			pptXmlDoc.Load(pptStream);

			string name;
			foreach (XmlNode node in pptXmlDoc.SelectNodes("Transactions/Transaction"))
			{
				name = node.Attributes["name"].Value.ToLower().Trim();
				m_workflowTransactions.Add(name);
			}

			//load groups
			XmlDocument pptXmlGroupDoc = new XmlDocument();
			Stream pptStreamGroups = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Jalnora.KbConversion.BL.WorkflowGroups.xml");
			pptXmlGroupDoc.Load(pptStreamGroups);
			foreach (XmlNode node in pptXmlGroupDoc.SelectNodes("Groups/Group"))
			{
				name = node.Attributes["name"].Value.ToLower().Trim();
				m_workflowGroups.Add(name);
			}
		}

		private bool HasWF()
		{
			// All four conditions are required: the ignore marker must be absent, the transactions
			// WFWrkItems and WFAtt2Values must exist, and the object prc:WFStateMachine must
			// exist.
			return (
						!File.Exists(Path.Combine(m_conversionDir, WF_IGNORE)) &&
						GXKnowledgeBase.KnowledgeBase.KB.GetTransaction("WFWrkItems") != null &&
						GXKnowledgeBase.KnowledgeBase.KB.GetTransaction("WFAtt2Values") != null &&
						GXKnowledgeBase.KnowledgeBase.KB.GetKBObject("prc:WFStateMachine") != null
					);
		}

		/// <summary>
		/// Deletes the connection file and drops the database if this run created it. The flag is
		/// then cleared, so a second rollback leaves the database alone.
		/// </summary>
		private void RollBackConversion()
		{
			DeleteConfigFile();
			if (m_dbCreated)
			{
				DropDatabase();				
			}
			m_dbCreated = false;
		}

		private void DropDatabase()
		{
			// If LeaveKBAfterConversion.xml exists in the KB folder, the created database is kept.
			// A failed drop is reported as an error and not rethrown, so the rollback still
			// completes.
			if (!File.Exists(Path.Combine(m_connectionInfo.Directory, "LeaveKBAfterConversion.xml")))
			{
				try
				{
					DataConnection.DropDatabase(m_connectionInfo);
				}
				catch (Exception ex)
				{
					AddError(ex.Message);
				}
			}
		}

		private void DeleteConfigFile()
		{
			// A missing connection file, or a failed delete, is ignored.
			try
			{
				File.Delete(Path.Combine(m_connectionInfo.Directory, "knowledgebase.connection"));
			}
			catch {}
		}

		private void CreateSQLDB()
		{
			CreateSQLDB(true, true);
		}

		/// <summary>
		/// notifyProgress controls the reports for task 710, and createTables decides whether the
		/// UDM tables are created at once. The Yi path passes false for both and then creates the
		/// knowledge base through KnowledgeBase.Create.
		/// </summary>
		private void CreateSQLDB(bool notifyProgress, bool createTables)
		{
			try
			{
				if (notifyProgress)
				{
					NotifyStep(710, 0, 0, KBConversionTaskState.Executing);
				}
				// Removes a trailing backslash from the shared directory, so "...\Sales\" becomes
				// "...\Sales"; later steps see the changed value.
				if (m_connectionInfo.Directory.EndsWith("\\"))
				{
					m_connectionInfo.Directory = m_connectionInfo.Directory.Substring(0, m_connectionInfo.Directory.Length - 1);
				}
				DataConnection.CreateDatabase(m_connectionInfo);
				m_dbCreated = true;
				AddLine(String.Format("Creating database '{0}': connection string: '{1}'",
					m_connectionInfo.DBName,
					m_connectionInfo.ConnectionStringBasic));

				if (createTables)
				{
					UdmConnectionManager.Connection.CreateDatabaseTables((IKBConnectionInfo)m_connectionInfo);
				}
				if (notifyProgress)
				{
					NotifyStep(710, 10, 10, KBConversionTaskState.Finished);
				}
			}
			catch (Exception)
			{
				if (notifyProgress)
				{
					NotifyStep(710, 10, 0, KBConversionTaskState.Finished_With_Errors);
				}
				// Rethrows after reporting task 710 as failed.
				throw;
			}
			finally
			{
				if (notifyProgress)
				{
					NotifyStep(710, 10, 10, KBConversionTaskState.Finished);
				}
			}
		}

		private void NotifyTaskList(CreateKbInfo info)
		{
			// Announces every task the Yi path will report, in display order, using the ids
			// described at READMODEL. Converters are initialized here so that their task ids are
			// known before CreateKB runs them.
			NotifyTask(READMODEL + 1, Messages.Readdesignmodel);
			foreach (ModelTemplate model in info.Template.Models)
			{
				NotifyTask(READMODEL + model.Id, String.Format(Messages.ReadmodelFormat, model.Name));
			}
			NotifyTask(600, Messages.Analyzeobjects);
			NotifyTask(EXTRACT, Messages.Extractcommonobjects);
			NotifyTask(EXTRACT + 1, Messages.Extractobjectsfromdesignmodel);
			foreach (ModelTemplate model in info.Template.Models)
			{
				// Model id 0 uses slot 2 in EXTRACT and CONVERT numbering; for example, model 0 is
				// extracted under 202.
				NotifyTask(EXTRACT + (model.Id != 0 ? model.Id : 2), String.Format(Messages.ExtractobjectsfrommodelFormat, model.Name));
			}
			NotifyTask(700, Messages.CreateKB);
			NotifyTask(740, Messages.DumpNormalizationData);
			NotifyTask(750, Messages.CopyNormalizationData);
			NotifyTask(CONVERT, Messages.Convertcommonobjects);
			NotifyTask(CPYMDL, Messages.Copymodel);
			NotifyTask(CONVERT + 1, Messages.Convertobjectsfromdesignmodel);
			foreach (ModelTemplate model in info.Template.Models)
			{
				NotifyTask(CONVERT + (model.Id != 0 ? model.Id : 2), String.Format(Messages.ConvertobjectsfrommodelFormat, model.Name));
			}

			if (m_hasWF)
			{
				foreach (IKBConverter converter in m_converters)
				{
					converter.Initialize();
					foreach (IKBConversionTask task in converter.Tasks)
					{
						NotifyTask(task.ID, task.Description);
					}
				}
			}
			NotifyTask(9999, Messages.CreateBackup);
		}

		private void OnConversionStarted()
		{
			if (this.ConversionStarted != null)
			{
				this.ConversionStarted(this, null);
			}
		}

		public void NotifyStep(int taskId, int total, int current, KBConversionTaskState state)
		{
			// The task id is stored before Step is raised. If a handler sets Cancel, the run is
			// marked canceled and a UserCanceled exception is thrown. This does not happen for
			// error reports, so catch blocks can report failures without throwing again. With no
			// Step handler nothing is raised and canceling is impossible.
			m_lastTast = taskId;
			if (this.Step != null)
			{
				KBConversionStep e = new KBConversionStep(taskId, total, current, state);
				this.Step(e);
				if (e.Cancel)
				{
					if (state != KBConversionTaskState.Finished_With_Errors)
					{
						m_canceled = true;
						throw (new Exception(Messages.UserCanceled));
					}
				}
			}
		}

		public void NotifyTask(int taskId, string description)
		{
			// Each subscriber receives one KBConversionTask per call; nothing happens when there
			// are no subscribers.
			if (this.NewTask != null)
			{
				KBConversionTask sargs = new KBConversionTask(taskId, description);
				this.NewTask(sargs);
			}
		}
		/// <summary>
		/// Notifies that the convertion has finished.
		/// </summary>
		private void OnConversionFinished()
		{
			if (this.ConversionFinished != null)
			{
				this.ConversionFinished(this, null);
			}
		}

		private void DistributeAll(GXKnowledgeBase.KnowledgeBase kb, CreateKbInfo info)
		{
			// Common objects are written to Common.xml under model id 1, and each model collection
			// to Model_<id>.xml. An empty collection writes no file, but its task is still
			// reported as finished.
			var objects = info.Store;
			if (objects.CommonObjects.Count > 0)
			{
				AddText(Messages.Extractingcommonobjects);
				NotifyStep(EXTRACT, 0, 0, KBConversionTaskState.Executing);
				Helpers.Distribute(kb, Path.Combine(m_conversionDir, "Common.xml"), 1, objects.CommonObjects, false);
				AddLine(" " + Messages.Successful);
			}
			else
			{
				NotifyStep(EXTRACT, 0, 0, KBConversionTaskState.Executing);
			}
			NotifyStep(EXTRACT, 10, 10, KBConversionTaskState.Finished);

			foreach (ObjectDataCollection collection in objects.ModelObjects)
			{
				if (collection.Count > 0)
				{
					AddText(String.Format(Messages.ExtractingobjectsfrommodelFormat, collection.ModelId, objects.GetModelName(collection.ModelId)));
					NotifyStep(EXTRACT + (collection.ModelId != 0 ? collection.ModelId : 2), 0, 0, KBConversionTaskState.Executing);
					bool ignorePrototypeObjects = false;
					// Prototype objects are skipped only for models other than 1 that are not in
					// InvalidModels. For example, a valid model 3 drops them, while an invalid
					// model 3 or model 1 keeps them.
					if (collection.ModelId != 1 && m_ignorePrototypeObjects && !objects.InvalidModels.Contains(collection.ModelId))
					{
						ignorePrototypeObjects = true;
					}
					Helpers.Distribute(kb, Path.Combine(m_conversionDir, String.Format("Model_{0}.xml", collection.ModelId)), collection.ModelId, collection, ignorePrototypeObjects);
					AddLine(" " + Messages.Successful);
				}
				NotifyStep(EXTRACT + (collection.ModelId != 0 ? collection.ModelId : 2), 10, 10, KBConversionTaskState.Finished);
			}

		}

		private void RemoveSpc()
		{
			// Deletes every *.spc file anywhere under the KB folder before the backup runs, and
			// ignores files that cannot be deleted.
			if (Directory.Exists(m_connectionInfo.Directory))
			{
				RemoveSpc(m_connectionInfo.Directory);
			}
		}

		private void RemoveSpc(string folder)
		{
			foreach (string directory in Directory.GetDirectories(folder))
			{
				RemoveSpc(directory);
			}
			foreach (string file in Directory.GetFiles(folder, "*.spc"))
			{
				try
				{
					File.Delete(file);
				}
				catch { }
			}
		}

		private bool CreateBackup()
		{
			// Picks a free backup folder: if "Backup" and "Backup_1" exist, "Backup_2" is used and
			// stored in m_backUp for the later messages. Entries are handled in sorted path order.
			// Returns false if any file move or copy throws IOException.
			bool success = false;
			// Sets the process-wide working directory to the KB folder.
			Directory.SetCurrentDirectory(m_connectionInfo.Directory);
			string workingBackup = m_backUp;
			int i = 1;
			while (Directory.Exists(workingBackup))
			{
				workingBackup = string.Format("{0}_{1}", m_backUp, i++);
			}
			m_backUp = workingBackup;
			Directory.CreateDirectory(m_backUp);
			SortedList<string, string> files = new SortedList<string, string>();
			foreach (string item in Directory.GetFileSystemEntries(m_connectionInfo.Directory))
			{
				files.Add(item, item);
			}

			foreach (string key in files.Keys)
			{
				string item = files[key];
				FileInfo fileInfo = new FileInfo(item);
				DirectoryInfo dirInfo = new DirectoryInfo(item);
				if (item.EndsWith("\\")) item = item.Substring(0, item.Length - 1);
				string name = Path.GetFileName(item).ToLower();
				// Left out of the backup: the conversion folder, any entry whose name contains
				// "backup", the log file, .mdf and .ldf database files, and the connection file.
				if (!item.EndsWith(CONVERSION_TEMP_DIR) &&
					!name.Contains("backup") &&
					!item.EndsWith(LOGFILENAME) &&
					!item.ToLower().EndsWith(".mdf") &&
					!item.ToLower().EndsWith(".ldf") &&
					!item.ToLower().EndsWith("knowledgebase.connection"))
				{
					if (Directory.Exists(item))
					{
						// A folder whose path ends in "kbdata" is moved rather than copied.
						CopyDirectory(item, Path.Combine(m_backUp, dirInfo.Name), item.ToLower().EndsWith("kbdata"));
					}
					else  if (File.Exists(item))
					{
						string dest = Path.Combine(m_backUp, fileInfo.Name);
						try
						{
							if (item.ToLower().EndsWith(".dat") || item.ToLower().EndsWith(".idx") || item.ToLower().EndsWith(".ari"))
							{//usam rename apenas para este tipo de arquivo por questão de segurança do codigo
								AddText(String.Format(Messages.MovingFileFormat, item, dest));
								File.Move(item, dest); //Usa-se rename pois eh muito mais rapido
							}
							else
							{
								AddText(String.Format(Messages.CopyingFileFormat, item, dest));
								File.Copy(item, dest);
							}
							AddLine(" " + Messages.Successful);
						}
						catch (IOException)
						{
							AddWarning(Messages.Failed);
							// The local success is set when a move or copy fails, and the return
							// value negates it, so any failure yields false.
							success = true;
						}
					}
				}
			}
			return !success;
		}

		private void CopyDirectory(string source, string destination)
		{
			CopyDirectory(source, destination, false);
		}

		/// <summary>
		/// When move is true the whole folder is moved in one call and any failure is ignored.
		/// Otherwise, files with a GX*PR prefix are deleted from the source instead of copied. The
		/// other files are copied in sorted order, ignoring failures, and subfolders are copied
		/// recursively without moving.
		/// </summary>
		private void CopyDirectory(string source, string destination, bool move)
		{
			if (!Directory.Exists(destination))
			{
				Directory.CreateDirectory(destination);
			}

			DirectoryInfo info = new DirectoryInfo(source);
			if (move)
			{
				try
				{
					AddText(String.Format(Messages.MovingDirectoryFormat, source, destination));
					info.MoveTo(destination);
					AddLine(" " + Messages.Successful);
				}
				catch { }
				return;
			}

			FileInfo[] files = info.GetFiles("*");
			SortedList<string, FileInfo> sorted = new SortedList<string,FileInfo>();
			foreach (FileInfo file in files)
			{
				if (!IsGxObjectListFile(file.Name))
				{
					sorted.Add(file.FullName, file);
				}
				else
				{
					file.Delete();
				}
			}
			foreach (string fileName in sorted.Keys)
			{
				FileInfo fileInfo = sorted[fileName];
				try
				{
					string dest = Path.Combine(destination, fileInfo.Name);
					AddText(String.Format(Messages.CopyingFileFormat, fileInfo.FullName, dest));
					fileInfo.CopyTo(dest);
					AddLine(" " + Messages.Successful);
				}
				catch { }
			}
			DirectoryInfo[] dirs = info.GetDirectories();
			SortedList<string, DirectoryInfo> sortedDirs = new SortedList<string,DirectoryInfo>();
			foreach (DirectoryInfo dir in dirs)
			{
				sortedDirs.Add(dir.FullName, dir); 
			}
			foreach (string dirName in sortedDirs.Keys)
			{
				DirectoryInfo dirInfo = sortedDirs[dirName];
				CopyDirectory(Path.Combine(source, dirInfo.Name), Path.Combine(destination, dirInfo.Name));
			}
		}

		private bool IsGxObjectListFile(string fileName)
		{
			// A case-insensitive prefix test after trimming; for example, "gxwpr01.dat" matches
			// "GXWPR".
			fileName = fileName.ToUpper().Trim();
			return (
				fileName.StartsWith("GXBPR") ||
				fileName.StartsWith("GXHPR") ||
				fileName.StartsWith("GXLPR") ||
				fileName.StartsWith("GXPPR") ||
				fileName.StartsWith("GXRPR") ||
				fileName.StartsWith("GXSPR") ||
				fileName.StartsWith("GXTPR") ||
				fileName.StartsWith("GXUPR") ||
				fileName.StartsWith("GXWPR"));
		}

		private void CopyRochaDatFiles()
		{
			// Source tables copied for the c-tree path. Each name without a dot copies a .dat/.idx
			// pair, and KBVersion.xml is copied as it is.
			CopyFile("attribut");
			CopyFile("ck");
			CopyFile("ck_atri");
			CopyFile("Entity");
			CopyFile("EntityProperty");
			CopyFile("EntityVersion");
			CopyFile("EntityVersionComposition");
			CopyFile("beldelia");
			CopyFile("idxatri");
			CopyFile("index");
			CopyFile("Model");
			CopyFile("ModelCrossReference");
			CopyFile("ModelEntityHistory");
			CopyFile("ModelEntityMapping");
			CopyFile("ModelEntityOutputs");
			CopyFile("ModelEntityVersion");
			CopyFile("objects");
			CopyFile("obj_clss");
			CopyFile("obj_info");
			CopyFile("obj_upd");
			CopyFile("tables");
			CopyFile("tbl_atri");
			CopyFile("trn_dsd");
			CopyFile("Types");
			CopyFile("view_key");
			CopyFile("KBVersion.xml");
		}

		private void CopyYiDatFiles()
		{
			// A smaller set of tables, copied for the Yi path just before ConvertCtree reads them
			// from the conversion folder.
			CopyFile("obj_info");
			CopyFile("objects");
			CopyFile("obj_upd");
			CopyFile("attribut");
			CopyFile("ck");
			CopyFile("ck_atri");
			CopyFile("idxatri");
			CopyFile("index");
			CopyFile("obj_clss");
			CopyFile("tables");
			CopyFile("tbl_atri");
			CopyFile("trn_dsd");
			CopyFile("view_key");
			// The Yi "model" table is copied under the name beldelia, which the c-tree copy
			// expects.
			CopyFile("model", "beldelia");
		}
		private void ConvertCtree()
		{
			// Needs the files copied by CopyYiDatFiles and the database created in CreateKB.
			// Existing SQL tables are deleted before the old c-tree tables are exported with the
			// workflow id lists.
			using (CTConversion converter = new CTConversion(m_connectionInfo.Directory, CommonServices.Output, this))
			{
				converter.ConnectToOldCtree(m_conversionDir);
				converter.ConnectToSQL();
				converter.DeleteTables();
				StartSection(OutputSectionNamesID.NormalizationDataCopy, Messages.CopyingNormalizationData);
				converter.ExportOldCtreeTables(m_conversionDir, m_WFtrn, m_WFtbl, m_WFgrp);
				EndSection(OutputSectionNamesID.NormalizationDataCopy, Messages.CopyingNormalizationData, true);
			}
		}

		private void CopyFile(string name)
		{
			CopyFile(name, name);
		}

		private void CopyFile(string sourceName, string destName)
		{
			// For example, "ck" copies ck.dat and ck.idx, while "KBVersion.xml" copies only that
			// file. Existing targets are overwritten, and a missing source throws, which aborts
			// the conversion.
			AddText(String.Format(Messages.CopyingFileFormat, sourceName, destName));
			bool first = !sourceName.Contains(".");
			if (first)
			{
				File.Copy(Path.Combine(m_connectionInfo.Directory, sourceName + ".dat"), Path.Combine(m_conversionDir, destName + ".dat"), true);
			}
			File.Copy(Path.Combine(m_connectionInfo.Directory, sourceName + (first ? ".idx" : "")), Path.Combine(m_conversionDir, destName + (first ? ".idx" : "")), true);
			AddLine(Messages.Successful);
		}

		private void CreateKB(CreateKbInfo info)
		{
			// ConversionDataCache.Global exists only for the duration of this call. The order is:
			// create the database and the KB from the template, insert headers, configure the
			// models and close. Then export the c-tree data and reopen the KB. Next import web
			// services and common objects, copy the design model into the other models, and import
			// each model. Finally branch invalid models, repair web services, SDTs and prompts,
			// apply late properties and run the converters.
			ConversionDataCache.Global = new ConversionDataCache();
			ConversionDataCache.Global.BCNamesList = info.Store.Headers.BCNames;
			try
			{
				AddText(Messages.CreatingemptyKB);
				NotifyStep(700, 6, 1, KBConversionTaskState.Executing);

				// crear : base de datos
				StartSection(OutputSectionNamesID.TableCreation, Messages.CreatingSQLTables);
				CreateSQLDB(false, false);
				EndSection(OutputSectionNamesID.TableCreation, Messages.CreatingSQLTables, true);

				// In the Yi path ConversionStarted is raised here, after the database exists,
				// rather than at the very start as in the c-tree path.
				this.OnConversionStarted();

				// crear : modelo en la base
				KnowledgeBase kb = KnowledgeBase.Create(m_connectionInfo, info.Template, true);

				NotifyStep(700, 6, 2, KBConversionTaskState.Executing);

				// Fixed design-model defaults applied to every converted knowledge base.
				kb.DesignModel.SetPropertyValue("DefaultReportOutput", "ASK");

				kb.DesignModel.SetPropertyValue("ATTNAME_LEN", 128);

				kb.DesignModel.SetPropertyValue("idMASTER_PAGE", WebPanelReference.NoneRef);

				kb.DesignModel.SetPropertyValue("STOP_ON_ERROR", "Yes");

				kb.DesignModel.SetPropertyValue("VALIDATION_MESSAGE_POSITION", "top");

				kb.DesignModel.Save();


				// Each collected image property becomes a localizable image created in the design
				// model, or None when its value is empty. The design model is saved after each
				// image.
				foreach (PropertiesProperty propImage in info.Images.Values)
				{
					LocalizableImageReference imageRef;
					if (string.IsNullOrEmpty(propImage.Value))
					{
						imageRef = LocalizableImageReference.None;
					}
					else
					{
						imageRef = new LocalizableImageReference(LocalizableImages.Create(kb.DesignModel, propImage.Value));
					}
					kb.DesignModel.SetPropertyValue(propImage.Name, imageRef);
					kb.DesignModel.Save();
				}

				// Creates empty headers for source objects, keeping old ids where requested;
				// throws if any header fails.
				InsertHeaders(kb, info);

				NotifyStep(700, 6, 3, KBConversionTaskState.Executing);

				// Only the first converted Theme is applied, to the design model. For example, a
				// first model "...:Blue" sets recreateTheme to "Blue", and a later "...:Green"
				// gets a theme-lost warning. The comparison uses the text after the first colon,
				// and "[-1:-1]" is shown as "(none)".
				string recreateTheme = string.Empty;
				foreach (ModelTemplate mt in info.Template.Models)
				{
					KBModel m = kb.Models.Get(mt.Name);
					if (m != null)
					{
						// Generated models become regular models, and regular models get
						// DocumentType None.
						if (m.Type == ModelType.GeneratedModel) m.Type = ModelType.Model;
						m.AllowSave = true;
						KBModelPart env = m.Parts[typeof(EnvironmentsPart).GUID];
						env.Initialize(mt);
						if (m.Type == ModelType.Model)
						{
							m.SetPropertyValue("DocumentType", "None");
						}
						foreach (PropertiesProperty prop in mt.Properties)
						{
							if (!string.IsNullOrEmpty(prop.Value))
							{
								// Of the template's model properties, only non-empty values of
								// these four are applied here.
								if (prop.Name == "Theme" || prop.Name == "idTRANSLATE_TO_LANGUAGE" || prop.Name == "TranslationType" || prop.Name == "ReorgEnvironment")
								{
									KBModel model = m;
									if (prop.Name == "Theme")
									{
										// Theme is written to the design model, which is then
										// saved on its own in Update mode.
										model = m.GetDesignModel();
									}
									PropertyDescriptor pd = m.GetPropertyDescriptor(prop.Name);
									if (pd != null)
									{
										if (prop.Name != "Theme" || recreateTheme == string.Empty || recreateTheme == prop.Value.Substring(prop.Value.IndexOf(":") + 1))
										{
											TypeDescriptorContext tdc = new TypeDescriptorContext(pd, model);
											object value = pd.Converter.ConvertFromString(tdc, prop.Value);
											model.SetPropertyValue(prop.Name, value);

											if (prop.Name == "Theme")
											{
												recreateTheme = prop.Value.Substring(prop.Value.IndexOf(":") + 1);
											}
										}
										else
										{
											AddWarning(Messages.FormatThemeLost(recreateTheme, prop.Value=="[-1:-1]"?"(none)":prop.Value.Substring(prop.Value.IndexOf(":") + 1), m.Name));
										}
									}
									if (model != m)
									{
										model.Mode = Mode.Update;
										model.Save();
									}

								}
							}
						}

						foreach (Jalnora.Architecture.Common.Templates.Definition.Environment environment in mt.Environments)
						{
							// In the Default environment category, a numeric Generator value sets
							// UserInterface: 12, 15 and 22 give Web, and every other value gives
							// Win.
							if (environment.CategoryName == "Default")
							{
								foreach (PropertiesProperty property in environment.Properties)
								{
									int generator;
									if (property.Name == "Generator" && int.TryParse(property.Value, out generator))
									{
										PropertyDescriptor ui = m.GetPropertyDescriptor("UserInterface");
										if (ui != null)
										{
											TypeDescriptorContext tdc = new TypeDescriptorContext(ui, m);
											object value = ui.Converter.ConvertFromString(tdc, GetUserInterface(generator));
											m.SetPropertyValue("UserInterface", value);
										}
									}
								}
							}
						}
						env.Mode = Mode.Update;
						m.Mode = Mode.Update;
						m.Save();
					}
				}

				NotifyStep(700, 6, 4, KBConversionTaskState.Executing);

				// First application of the source KB properties. After it, STD_FUNC_SAVING is
				// forced to No until it is reset near the end of the conversion.
				SetKBProperties(info, kb);

				kb.Properties.SetPropertyValue("STD_FUNC_SAVING", "No");
				kb.Properties.Save();

				kb.Close();

				AddLine("Successful");
				NotifyStep(700, 6, 5, KBConversionTaskState.Executing);

				// The knowledge base is closed before the c-tree copy and reopened afterwards with
				// ForConversion set.
				CopyYiDatFiles();
				ConvertCtree();

				//cerrar, abrir: base
				kb = KnowledgeBase.Open(new KnowledgeBase.OpenOptions(m_connectionInfo.Directory) { ForConversion = true });
				// These flags are set on the reopened knowledge base and stay set for the rest of
				// the conversion.
				kb.Properties["CTREE_CPY_MDL_DISABLED"] = true;
				kb.Properties["CONVERTING_FROM_90"] = true;

				NotifyStep(700, 6, 6, KBConversionTaskState.Finished);
				StartSection(OutputSectionNamesID.CommonObjectsConversion, Messages.ConvertingCommonObjects);
				NotifyStep(CONVERT, 0, 0, KBConversionTaskState.Executing);
				List<ExternalObject> wsObjs = new List<ExternalObject>();

				if (Directory.Exists(Path.Combine(m_connectionInfo.Directory, "kbdata\\usrtypes")))
				{
					foreach (string file in Directory.GetFiles(Path.Combine(m_connectionInfo.Directory, "kbdata\\usrtypes")))
					{
						if (file.ToLower().EndsWith(".xml"))
						{
							try
							{
								AddText(String.Format(Messages.ImportingWebServicefromFormat, file));
								KBObject wsObj = WsdlConverter.ConvertFrom90(kb.DesignModel, file);
								if (wsObj != null)
								{
									wsObjs.Add(wsObj as ExternalObject);
									wsObj.Name = wsObj.Name.Replace(".", "_");
									wsObj.Save();
								}
								AddLine(" " + Messages.Successful);
							}
							catch (Exception ex)
							{
								AddLine("");
								AddError(Messages.Failed);
								AddError(ex);
							}
						}
					}
				}
				//Importo los objetos comunes
				Import(info, kb.DesignModel, Path.Combine(m_conversionDir, "Common.xml"), true);
				// The result of the common import sets the state of task CONVERT; errors take
				// precedence over warnings.
				KBConversionTaskState finalState = KBConversionTaskState.Finished;
				if (m_currentImportHasError)
				{
					finalState = KBConversionTaskState.Finished_With_Errors;
				}
				else if (m_currentImportHasWarnings)
				{
					finalState = KBConversionTaskState.Finished_With_Warnings;
				}
				NotifyStep(CONVERT, 10, 10, finalState);

				// Design-model objects are copied into every other model, and the step total is
				// the number of template models.
				NotifyStep(CPYMDL, info.Template.Models.Length, 0, KBConversionTaskState.Executing);
				int count = 0;

				foreach (KBModel model in kb.Models)
				{
					if (model != kb.DesignModel)
					{
						AddText(String.Format(Messages.CopyingobjectstomodelFormat, model.Id));
						kb.CopyModel(kb.DesignModel, model);
						NotifyStep(CPYMDL, info.Template.Models.Length, ++count, KBConversionTaskState.Executing);
						AddLine(" " + Messages.Successful);
					}
				}

				// The first pass runs after the copy, so external objects in every model get their
				// SDT references mapped.
				ReproccessWebServices(kb, wsObjs);

				UpdateHeaders(kb, info);

				NotifyStep(CPYMDL, 10, 10, KBConversionTaskState.Finished);

				EndSection(OutputSectionNamesID.CommonObjectsConversion, Messages.ConvertingCommonObjects, true);
				// CONVERT is reported finished again once the copy and header updates are done.
				NotifyStep(CONVERT, 10, 10, finalState);

				//Hago la importacion por modelo.
				foreach (Export ex in info.Store.ModelsExports)
				{
					// Flags are reset per model so that each task's final state reflects only its
					// own import. Model 1 maps to the design model, and the others are found by
					// name. A missing export file leaves the model unimported, but its task is
					// still reported.
					m_currentImportHasError = false;
					m_currentImportHasWarnings = false;
					string sectionName = String.Format("Converting model '{0}'", ex.ModelName);
					StartSection(sectionName, String.Format(Messages.ConvertingmodelFormat, ex.ModelName));
					NotifyStep(CONVERT + (ex.ModelId != 0 ? ex.ModelId : 2), 0, 0, KBConversionTaskState.Executing);
					KBModel dest;
					if (ex.ModelId == 1)
					{
						dest = kb.DesignModel;
					}
					else
					{
						dest = kb.Models.Get(ex.ModelName);
					}

					//Importo los objetos del modelo.
					if (File.Exists(Path.Combine(m_conversionDir, ex.FileName)))
					{
						Import(info, dest, Path.Combine(m_conversionDir, ex.FileName), true);
					}
					EndSection(sectionName, String.Format(Messages.ConvertingmodelFormat, ex.ModelName), true);
					finalState = KBConversionTaskState.Finished;
					if (m_currentImportHasError)
					{
						finalState = KBConversionTaskState.Finished_With_Errors;
					}
					else if (m_currentImportHasWarnings)
					{
						finalState = KBConversionTaskState.Finished_With_Warnings;
					}
					NotifyStep(CONVERT + (ex.ModelId != 0 ? ex.ModelId : 2), 10, 10, finalState);
				}

				//Si hay algun modelo valido, el design model apunta al primero de ellos.
				bool activeDsg = true;
				// The loop stops at the first template model not in InvalidModels, and the design
				// model targets it only if its id is nonzero. For example, with model 2 invalid
				// and model 3 valid, the target is model 3.
				int live = 0;
				foreach (ModelTemplate template in info.Template.Models)
				{
					if (!info.Store.InvalidModels.Contains(template.Id))
					{
						live = template.Id;
						activeDsg = false;
						break;
					}
				}
				if (!activeDsg && live != 0)
				{
					kb.DesignModel.Environment.TargetModel = kb.Models.Get(info.Store.GetModelName(live));
				}

				//Agrego un branch por cada modelo con warnings.
				KBVersion frozen = null;
				// The frozen version is created once from the trunk, for the first invalid model
				// that exists. Each invalid model is then turned into a branch of it, passing the
				// model's name.
				foreach (int invalid in info.Store.InvalidModels)
				{
					KBModel m = kb.Models.Get(info.Store.GetModelName(invalid));
					if (m != null)
					{
						if (frozen == null)
						{
							KBVersion trunk = KBVersion.GetTrunk(kb);
							frozen = KBVersionHelper.FreezeModel(string.Format("{0} Frozen", trunk.Name), "Frozen version used as parent of all non impacted models", trunk);
						}
						AddWarning(Messages.FormatCreatingVersionForModel(m.Name));
						KBVersionHelper.ModelToBranch(m.Name, m.Name, frozen, m);
						AddLine("Successful");
					}
				}

				// Runs again, after the per-model imports, over the same list of converted
				// external objects.
				ReproccessWebServices(kb, wsObjs);

				DeleteConvertedSDTHeaders(kb);

				FixPrompts(kb);

				kb.DesignModel.SaveBulkCopyDate(DateTime.UtcNow);

				//Le agrego a todos los modelos los properties de len
				SetLenPropertiesToModels(info, kb);

				//Limpio propiedad para que quede guardada la correcta
				kb.Properties.ResetProperty("STD_FUNC_SAVING");

				// Resetting STD_FUNC_SAVING and then calling SetKBProperties restores the source
				// value that AddKBPropsTo collected.
				SetKBProperties(info, kb);

				kb.Properties.Mode = Mode.Update;
				kb.Properties.Save();

				if (m_hasWF)
				{
					// Converters run on the open knowledge base only when workflow was detected,
					// and receive this instance as their dispatcher.
					foreach (IKBConverter converter in m_converters)
					{
						converter.Run(kb, this);
					}
				}

				ConvertEnvironmentCategories(kb);

				kb.OnAfter90Conversion(new KBEventArgs(kb));

				kb.Close();
			}
			catch (Exception ex)
			{
				// Every failure is wrapped with the original as its inner exception; the caller's
				// catch block logs the whole chain.
				throw (new Exception(Messages.ErrorcreatingKnowledgeBase, ex));
			}
			finally
			{
				// The global cache is reset even after a failure.
				ConversionDataCache.Reset();
			}
		}

		private void ConvertEnvironmentCategories(KnowledgeBase kb)
		{
			// Works on a snapshot of the models and skips linker and design models. The first pass
			// sets ReorgEnvironment to the category named "reorg" (case-insensitive), and checks
			// that each model's reorg generator matches its main generator. Only if all match does
			// the second pass clear AppGenerator on objects strongly referencing the reorg
			// category. It then removes that environment and resets ReorgEnvironment.
			bool allat90e = true;
			List<KBModel> models = new List<KBModel>();
			foreach (KBModel mdl in kb.Models)
			{
				models.Add(mdl);
			}
			foreach (KBModel mdl in models)
			{
				if (mdl.Type != ModelType.Linker && mdl.Type != ModelType.DesignModel)
				{
					int reorg = 0;
					foreach (GeneratorCategory cat in GeneratorCategory.GetCategories(mdl))
					{
						if (cat.Name.ToLower().Trim() == "reorg")
						{
							reorg = cat.Id;
							break;
						}
					}
					if (reorg != 0)
					{
						mdl.SetPropertyValue("ReorgEnvironment", new GxEnvironmentReference(reorg));
						mdl.Mode = Mode.Update;
						mdl.Save();
					}
					BeldeLia gxMdl = mdl.GetAs<BeldeLia>();
					if (gxMdl.ReorgEnvironment.Generator != gxMdl.Environment.Generator)
					{
						allat90e = false;
					}
				}
			}
			if (allat90e)
			{
				foreach (KBModel mdl in models)
				{
					if (mdl.Type != ModelType.Linker && mdl.Type != ModelType.DesignModel)
					{
						BeldeLia gxMdl = mdl.GetAs<BeldeLia>();
						EnvironmentsPart partMdl = mdl.Parts.Get<EnvironmentsPart>();
						GxEnvironment gxReorg = gxMdl.ReorgEnvironment;
						if (gxReorg != null)
						{
							KBModel designMdl = mdl.GetDesignModel();
							foreach (EntityReference eref in ((Jalnora.Udm.Framework.Model)designMdl).GetReferencesTo(gxReorg.EnvironmentCategory.Key))
							{
								if (!eref.IsWeak())
								{
									KBObject gxObject = designMdl.Objects.Get(eref.From);
									if (gxObject != null)
									{
										gxObject.ResetProperty("AppGenerator");
										gxObject.Save();
									}
								}
							}
							partMdl.RemoveEnvironment(gxReorg.EnvironmentCategory.Id);
						}
						mdl.ResetProperty("ReorgEnvironment");
						partMdl.Model.Save();
					}
				}
			}
		}

		private void SetLenPropertiesToModels(CreateKbInfo info, KnowledgeBase kb)
		{
			// Each recorded OBJNAME_LEN value is retried upward until the model keeps it, or until
			// 128 has been tried. For example, if a recorded 31 is refused, 32 is tried next, and
			// a warning naming the recorded value is shown. Non-numeric values are skipped.
			foreach (BeldeLia beldeLia in m_lateProperties.Keys)
			{
				KBModel model = kb.Models.Get(beldeLia.Name);
				if (model != null)
				{
					foreach (PropertiesProperty prop in m_lateProperties[beldeLia])
					{
						int value;
						bool error = false;
						if (int.TryParse(prop.Value, out value))
						{
							bool maxVal = false;
							while (!maxVal && value <= 128)
							{
								model.SetPropertyValue(prop.Name, value);
								if (model.GetPropertyValue<int>(prop.Name) == value)
								{
									maxVal = true;
								}
								else
								{
									value++;
									error = true;
								}
							}
						}
						if (error)
						{
							Jalnora.Common.Properties.PropDefinition def = model.GetPropertyDefinition(prop.Name);
							AddWarning(Messages.FormatInvalidSignificantNameLengthValue(prop.Value, def != null ? def.DisplayName : prop.Name));
						}
					}
					model.Mode = Mode.Update;
					model.Save();
				}
			}
		}

		private static void SetKBProperties(CreateKbInfo info, KnowledgeBase kb)
		{

			// Applies the source language as TranslateToLanguageId, then the collected KB
			// properties, then the design-model length properties. Properties the target has no
			// descriptor for are dropped without notice. For design-model properties, a null
			// converted value falls back to the raw string.
			if (info.kbLanguage != null)
			{
				PropertyDescriptor descLang = kb.Properties.GetPropertyDescriptor("TranslateToLanguageId");
				if (descLang != null)
				{
					TypeDescriptorContext tdcLang = new TypeDescriptorContext(descLang, kb.Properties);
					object valueLang = descLang.Converter.ConvertFromString(tdcLang, info.kbLanguage.Name);
					kb.Properties.SetPropertyValue("TranslateToLanguageId", valueLang);
				}
			}
			foreach (PropertiesProperty prop in info.KBProperties)
			{
				PropertyDescriptor desc = kb.Properties.GetPropertyDescriptor(prop.Name);
				if (desc != null)
				{
					TypeDescriptorContext tdc = new TypeDescriptorContext(desc, kb.Properties);
					object value = desc.Converter.ConvertFromString(tdc, prop.Value);
					kb.Properties.SetPropertyValue(prop.Name, value);
				}
			}

			foreach (PropertiesProperty prop in info.DSGLenProperties)
			{
				PropertyDescriptor desc = kb.DesignModel.GetPropertyDescriptor(prop.Name);
				if (desc != null)
				{
					TypeDescriptorContext tdc = new TypeDescriptorContext(desc, kb.DesignModel);
					object value = desc.Converter.ConvertFromString(tdc, prop.Value);
					kb.DesignModel.SetPropertyValue(prop.Name, value == null ? prop.Value : value);
					kb.DesignModel.Save();
				}
			}
		}

		private void DeleteConvertedSDTHeaders(KnowledgeBase kb)
		{
			// Deletes, from every writable model, the SDT objects whose names are keys of
			// SDTDomainsMap; ProccessItem uses the mapped domains in their place.
			foreach (KBModel mdl in kb.Models)
			{

				if (!mdl.IsReadOnly)
				{
					foreach (string sdt in ConversionDataCache.Global.SDTDomainsMap.Keys)
					{
						KBObject ozz = mdl.Objects.Get(ObjClass.SDT, new QualifiedName(sdt));
						if (ozz != null)
						{
							ozz.Delete();
						}
					}
				}
			}
		}

		private void FixPrompts(KnowledgeBase kb)
		{
			// Only the design model is processed. Web panels matched by "HGX" and work panels
			// matched by "WGX" are renamed if they are user prompts. Header-only objects matching
			// the 9.0 prompt pattern are deleted, or renamed through SaveHeader if deletion fails.
			// All failures are ignored. The query results are copied into lists because objects
			// are renamed or deleted while looping.
			KBObjectSavePreferences sp = new KBObjectSavePreferences();
			sp.AllowUpdateHeader = true;
			foreach (KBModel mdl in kb.Models)
			{
				if (mdl.Type == ModelType.DesignModel)
				{
					foreach (KBObject obj in new List<KBObject>(mdl.Objects.GetByPartialName(typeof(WebPanel).GUID, "HGX")))
					{
						if (obj.GetPropertyValue<bool>("IsUserPrompt"))
						{
							try
							{
								// Drops the first character; for example, "HGXCustomer" becomes
								// "GXCustomer".
								obj.Name = obj.Name.Substring(1);
								obj.Save();
							}
							catch { }
						}
						else if (KBObjectHelper.PROMPT_NAME_REGEX_90.Match(obj.Name).Success && KBObjectHelper.IsHeaderOnly(obj))
						{
							try
							{
								obj.Delete();
							}
							catch
							{
								try
								{
									obj.Name = obj.Name.Substring(1);
									obj.SaveHeader(sp);
								}
								catch { }
							}
						}
					}
					foreach (KBObject obj in new List<KBObject>(mdl.Objects.GetByPartialName(typeof(WorkPanel).GUID, "WGX")))
					{
						if (obj.GetPropertyValue<bool>("IsUserPrompt"))
						{
							try
							{
								// Drops the first character and appends "w"; for example,
								// "WGXCustomer" becomes "GXCustomerw".
								obj.Name = obj.Name.Substring(1) + "w";
								obj.Save();
							}
							catch { }

						}
						else if (KBObjectHelper.PROMPT_NAME_REGEX_90.Match(obj.Name).Success && KBObjectHelper.IsHeaderOnly(obj))
						{
							try
							{
								obj.Delete();
							}
							catch
							{
								try
								{
									obj.Name = obj.Name.Substring(1) + "w";
									obj.SaveHeader(sp);
								}
								catch { }
							}
						}
					}
				}
			}
		}

		private void ReproccessWebServices(KnowledgeBase kb, List<ExternalObject> objects)
		{
			// For each model and each converted external object, processes the methods, their
			// parameters and the properties. The object is saved, with saving outside the design
			// model allowed, only if some item changed.
			KBObjectSavePreferences sp = new KBObjectSavePreferences();
			sp.AllowSaveInNoDesign = true;
			foreach (KBModel mdl in kb.Models)
			{
				foreach (ExternalObject obj in objects)
				{
					bool changed = false;
					ExternalObject o = mdl.Objects.Get(obj.Key) as ExternalObject;
					if (o != null)
					{
						foreach (ExternalObjectMethod method in o.EXOStructure.ExternalMethods)
						{
							if (ProccessItem(mdl, method, o)) changed = true;
							foreach (ExternalObjectItem parm in method.Parameters)
							{
								if (ProccessItem(mdl, parm, o)) changed = true;
							}
						}

						foreach (ExternalObjectItem prop in o.EXOStructure.ExternalProperties)
						{
							if (ProccessItem(mdl, prop, o)) changed = true;
						}

						if (changed) o.Save(sp);
					}
				}
			}
		}

		private bool ProccessItem(KBModel model, ExternalObjectItem item, KBObject exoKbobject)
		{
			// Only items of Unknown type are changed. The description of the internal type is
			// looked up in SDTDomainsMap, and if that domain exists in the model it becomes the
			// item's base. Collection items also get the mapped item name. Returns true when
			// something changed.
			if (item.Type == DataItemType.Unknown)
			{
				string name = item.InternalType.GetDescription(model);
				if (ConversionDataCache.Global.SDTDomainsMap.ContainsKey(name))
				{
					Domain sdt = Domain.Get(model, new QualifiedName(ConversionDataCache.Global.SDTDomainsMap[name].Name));
					if (sdt != null)
					{
						item.DomainBasedOn = sdt;
						if (item.IsCollection && !string.IsNullOrEmpty(ConversionDataCache.Global.SDTDomainsMap[name].ItemCollectionName))
						{
							item.SetPropertyValue("ExoItemCollectionItemName", ConversionDataCache.Global.SDTDomainsMap[name].ItemCollectionName);
						}
						AddWarning(string.Format(Messages.ReferencestotheSDTwerechangedaccordinglyinwebserviceFormat, name, exoKbobject.Name));
						return true;
					}
				}
			}
			return false;
		}

		private IExternalObjectConverter WsdlConverter
		{
			get
			{
				// Looked up on first use from the inspector service and cached. The getter returns
				// null when no WSDL inspector is also a converter.
				if (m_wsdlConverter == null)
				{
					foreach (IExternalObjectInspector inspector in Jalnora.Architecture.Common.Services.Services.GetService<IExternalObjectInspectorService>().Inspectors)
					{
						if (inspector.Type == EXO.Type_Enum.Wsdl)
						{
							m_wsdlConverter = inspector as IExternalObjectConverter;
							break;
						}
					}
				}
				return m_wsdlConverter;
			}
		}

		private void Import(CreateKbInfo info, KBModel model, string xmlFile)
		{
			this.Import(info, model, xmlFile, false);

		}

		private void Import(CreateKbInfo info, KBModel model, string xmlFile, bool notifyProgress)
		{
			this.Import(info, model, xmlFile, notifyProgress, false);
		}

		private void Import(CreateKbInfo info, KBModel model, string xmlFile, bool notifyProgress, bool common)
		{
			// A two-phase import of one XML export. Tables, data views, transactions and 9.0-style
			// prompt panels are treated as headers, everything else as others, and transactions as
			// both. Workflow items are removed from ignored. Phase one imports the others. Tables
			// that are not common objects are then deleted and normalization is reprocessed. Phase
			// two imports the headers, and last comes the transaction table data of the ignored
			// items. A missing file returns at once.
			m_canceled = false;
			if (!File.Exists(xmlFile))
			{
				return;
			}
			model.AllowSave = true;
			ImportOptions io = new ImportOptions();
			io.Settings.SetPropertyValue("ConvertingFrom90", true);
			io.AutomaticBackup = false;
			io.ThemeImportBehavior = ImportOptions.ThemeOptions.KeepLocalOrAssignDefault;
			ExploreExportOptions eso = new ExploreExportOptions();
			IList<IExportItem> ignored;
			IList<ExportAction> actions;
			IList<Jalnora.Architecture.Common.Services.KMW.IdentityMapItem> idMapItem;
			BLServices.KnowledgeManager.ExploreExport(xmlFile, model, eso, out ignored, out actions, out idMapItem);
			actions = null;

			List<IExportItem> headers = new List<IExportItem>();
			List<IExportItem> others = new List<IExportItem>();

			m_currentImportCounter = 0;
			m_currentImportHasWarnings = false;

			List<IExportItem> currentImportHanldledTables = new List<IExportItem>();

			foreach (IExportItem item in ignored)
			{
				if (item.Type == typeof(Table).GUID || item.Type == typeof(DataView).GUID)
				{
					if (!m_workflowTables.Contains(item.ObjectName.ToLower()))
					{
						headers.Add(item);
					}
					else
					{
						currentImportHanldledTables.Add(item);
					}
				}
				else if (item.Type == typeof(Transaction).GUID)
				{
					// The comparison drops the first character of the item name, so an item "Xabc"
					// is compared as "abc".
					if (!m_workflowTransactions.Contains(item.ObjectName.ToLower().Substring(1)))
					{
						headers.Add(item);
						others.Add(item);
					}
					else
					{
						currentImportHanldledTables.Add(item);
					}
				}
				else if (item.Type == typeof(Group).GUID)
				{
					if (!m_workflowGroups.Contains(item.ObjectName.ToLower()))
					{
						others.Add(item);
					}
					else
					{
						currentImportHanldledTables.Add(item);
					}
				}
				else
				{
					if( (item.Type == typeof(WorkPanel).GUID || item.Type == typeof(WebPanel).GUID) && KBObjectHelper.PROMPT_NAME_REGEX_90.Match(item.ObjectName).Success)
					{
						headers.Add(item);
					}
					else
					{
						others.Add(item);
					}
				}
			}

			foreach (IExportItem item in currentImportHanldledTables)
			{
				if (ignored.Contains(item))
				{
					ignored.Remove(item);
				}
			}

			if (notifyProgress)
			{
				// Transactions are counted in both lists. For example, 10 others (3 of them
				// transactions) and 5 headers give a total of 15.
				m_currentImportTotal = others.Count+headers.Count;
			}
			else
			{
				m_currentImportTotal = 0;
			}

			IKnowledgeManagerImport im = BLServices.KnowledgeManager.PrepareImport(xmlFile, model, io);
			// The progress handler is attached only for this import call and detached right after
			// it.
			if(notifyProgress)
			{
				im.KBObjectFinish += new EventHandler<KBObjectStatusArgs>(import_KBObjectFinish);
			}

			im.Import(others, null, null);

			if (notifyProgress)
			{
				im.KBObjectFinish -= new EventHandler<KBObjectStatusArgs>(import_KBObjectFinish);
			}

			// A cancel recorded by NotifyStep during the import ends the conversion here.
			if (m_canceled)
			{
				throw (new Exception(Messages.UserCanceled));
			}

			/* Reprocess tables and attributes */
			AddLine("");
			AddText(Messages.ReprocessingObjects);
			// The table list is copied before tables are deleted, and delete failures are ignored.
			foreach (Table table in new List<Table>(Table.GetAll(model)))
			{
				if (!info.Store.CommonObjects.ContainsClsName(GXClass.Table, table.Name))
				{
					try
					{
						table.Delete();
					}
					catch { } 
				}
			}

			List<int> tableIds = new List<int>();
			foreach (IExportItem item in headers)
			{
				if (item.Type == typeof(Table).GUID)
				{
					ObjectData inf = null;
					if (common)
					{ 
						inf = info.Store.CommonObjects.GetByClsName(GXClass.Table, item.ObjectName);
					}
					else
					{
						inf = info.Store.GetObjects(model.Id).GetByClsName(GXClass.Table, item.ObjectName);
					}
					if (inf != null)
					{
						tableIds.Add(inf.OldId);
					}
				}
			}
			// Normalization is reprocessed between the two import phases.
			CalroRaServices.Normalization.ReprocessObjects(model);
			AddLine(" " + Messages.Successful);
			AddLine("");
			
			im = BLServices.KnowledgeManager.PrepareImport(xmlFile, model, io);
			if(notifyProgress)
			{
				im.KBObjectFinish += new EventHandler<KBObjectStatusArgs>(import_KBObjectFinish);
			}

			im.Import(headers, null, null);

			if (notifyProgress)
			{
				im.KBObjectFinish -= new EventHandler<KBObjectStatusArgs>(import_KBObjectFinish);
			}

			if (m_canceled)
			{
				throw new Exception(Messages.UserCanceled);
			}

			((KnowledgeManagerImport)im).ImportTransactionTableData(ignored);

			KBConversionTaskState finalState = KBConversionTaskState.Finished;
			if (m_currentImportHasError)
			{
				finalState = KBConversionTaskState.Finished_With_Errors;
			}
			else if (m_currentImportHasWarnings)
			{
				finalState = KBConversionTaskState.Finished_With_Warnings;
			}

			if (notifyProgress)
			{
				im.KBObjectFinish -= new EventHandler<KBObjectStatusArgs>(import_KBObjectFinish);

				NotifyStep(m_lastTast, 10, 10, finalState);
			}

			if (m_canceled)
			{
				throw new Exception(Messages.UserCanceled);
			}
		}

		void import_KBObjectFinish(object sender, KBObjectStatusArgs e)
		{
			// Counts each finished object against m_currentImportTotal under the current task;
			// with a total of 0 nothing is recorded. The step notification can itself throw a
			// cancel. Errors go to ManageImportError.
			if (m_currentImportTotal == 0)
			{
				return;
			}
			if (e.Status == KBObjectStatus.Warning)
			{
				m_currentImportHasWarnings = true;
			}
			NotifyStep(this.m_lastTast, m_currentImportTotal, ++m_currentImportCounter, KBConversionTaskState.Executing);
			if (e.Status == KBObjectStatus.Error)
			{
				m_currentImportHasError = true;
				this.ManageImportError(e);
			}
		}
		private void ManageImportError(KBObjectStatusArgs e)
		{
			// Only errors on tables, transactions or attributes are fatal, and once set the flag
			// stays set for the rest of the run.
			if ((e.Type == typeof(Table).GUID || e.Type == typeof(Transaction).GUID || e.Type == typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID))
			{
				if(m_hasFatalError == false)
				{
				  m_hasFatalError = true;
				}
			}
		}
		private void UpdateHeaders(KnowledgeBase kb, CreateKbInfo info)
		{
			// Eliminar las SDT convertidas a genericas
			this.DeleteConvertedSDTHeaders(kb);
			foreach (ObjectData header in info.Store.Headers)
			{
				if (header.MustBeDeleted)
				{
					if (header.RochaType == Guid.Empty)
					{
						AddWarning(String.Format(Messages.ObjectignoredFormat, header.ObjClass, header.Name));
						continue;
					}
					KBObject hdr = KBObject.Get(kb.DesignModel, new EntityKey(header.RochaType, header.NewId));
					if (hdr != null)
					{
						try
						{
							hdr.Delete();
						}
						catch { }
					}
				}
			}
			foreach (ObjectDataCollection collection in info.Store.ModelObjects)
			{
				if (collection.ModelId != 1)
				{
					KBModel mdl = kb.Models.Get(info.Store.GetModelName(collection.ModelId));
					if (mdl != null)
					{
						mdl.AllowSave = true;
						KBObjectSavePreferences curr = new KBObjectSavePreferences();
						curr.AllowUpdateHeader = true;
						Dictionary<EntityKey, string> dom2chg = new Dictionary<EntityKey, string>();
						foreach (ObjectData header in collection)
						{
							string xmlName;
							string pname;
							if (header.MustBeRenamed(out xmlName, out pname))
							{
								if (header.ObjClass != GXClass.Table && !ConversionDataCache.Global.SDTDomainsMap.ContainsKey(pname))
								{
									if (header.RochaType == Guid.Empty)
									{
										continue;
									}
									KBObject hdr = KBObject.Get(mdl, header.RochaType, new QualifiedName(mdl.RootModule, xmlName));
									if (hdr != null)
									{
										dom2chg[hdr.Key] = pname;
										// The temporary name is "Z" followed by 32 hex digits,
										// because the dashes are removed from the GUID.
										hdr.Name = string.Format("Z{0}", Guid.NewGuid().ToString().Replace("-", ""));
										hdr.SaveHeader(curr);
									}
								}
							}
						}
						foreach (KeyValuePair<EntityKey, string> keypair in dom2chg)
						{
							KBObjectDescriptor desc = PackageManager.Manager.GetKBObjectDescriptor(keypair.Key.Type);
							if (desc != null)
							{
								KBObject existExt = mdl.Objects.Get(desc.Namespace, new QualifiedName(keypair.Value));
								if (existExt != null)
								{
									existExt.Name = string.Format("Z{0}", Guid.NewGuid().ToString().Replace("-", ""));
									existExt.SaveHeader(curr);
								}
								KBObject obj = KBObject.Get(mdl, keypair.Key);
								obj.Name = keypair.Value;
								obj.SaveHeader(curr);
							}
						}
					}
				}
			}
		}

		private void InsertHeaders(KnowledgeBase kb, CreateKbInfo info)
		{
			// Headers are saved in this order: attributes, non-workflow transactions, non-workflow
			// groups, then procedures and the other listed classes. Writing `SaveHeader(...) &&
			// success` calls SaveHeader first, so one failure does not skip the later headers. If
			// any header failed, GxException is thrown at the end.
			bool success = true;
			using (ObjectGuidConverter guidConverter = new ObjectGuidConverter())
			{
				foreach (ObjectData obj in info.Store.Headers.GetByCls(GXClass.Attribute))
				{
					success = this.SaveHeader(guidConverter, kb, obj) && success;
				}
				foreach (ObjectData obj in info.Store.Headers.GetByCls(GXClass.Transaction))
				{
					if (!m_WFtrn.Contains(obj.OldId))
					{
						success = this.SaveHeader(guidConverter, kb, obj) && success;
					}
				}
				foreach (ObjectData obj in info.Store.Headers.GetByCls(GXClass.Group))
				{
					if (!m_WFgrp.Contains(obj.OldId))
					{
						success = this.SaveHeader(guidConverter, kb, obj) && success;
					}
				}
				//attribute id's where created after the domain ids, if the last domain id is not less than the last attribute id, we must make umpteen attributes to "push" the attribute counter.
				if (info.Store.LastDomainId > info.Store.LastAttributeId)
				{
					FixAttributeId(kb, info.Store.LastDomainId);
				}
				foreach (ObjectData obj in info.Store.Headers.GetByCls(
					GXClass.Procedure,
					GXClass.WorkpanelPart,
					GXClass.EnterpriseData,
					GXClass.LocalizableString,
					GXClass.WinControl,
					GXClass.WebControl,
					GXClass.WebPanelReferences,
					GXClass.ReferenceTemplate,
					GXClass.WebBreakpoint,
					GXClass.WebTheme,
					GXClass.RESTResource,
					GXClass.WorkWith))
				{
					success = this.SaveHeader(guidConverter, kb, obj) && success;
				}
			}

			if (!success)
			{
				throw new GxException();
			}
		}

		private void FixAttributeId(KnowledgeBase kb, int lastId)
		{
			// Creates a temporary attribute header with HeaderId set to lastId and deletes it
			// immediately, with CONVERTING_FROM_90 set to true only around this step.
			kb.Properties["CONVERTING_FROM_90"] = true;
			KBObjectSavePreferences preferences = new KBObjectSavePreferences();
			preferences.HeaderId = lastId;
			KBObject obj = KBObject.Create(kb.DesignModel, Helpers.GetRochaType(GXClass.Attribute));
			obj.Name = "ThisIsATempAttributeWithHighestDomainId";
			obj.SaveHeader(preferences);
			obj.Delete();
			kb.Properties["CONVERTING_FROM_90"] = false;
		}

		private bool SaveHeader(ObjectGuidConverter guidConverter, KnowledgeBase kb, ObjectData obj)
		{

			// Returns true for skipped objects: tables, objects with an empty type (with a
			// warning), well-known 9.0 objects, and objects that already exist with the same type
			// and name. The name gets the program prefix when HasPrefix is set. The Guid is
			// computed from the KB location, type and name, and the old id is kept when PreserveId
			// is set. A failure is logged and returns false without throwing.
			if (GXClass.Table == obj.ObjClass)
			{
				return true;
			}

			if (obj.RochaType == Guid.Empty)
			{
				AddWarning(String.Format(Messages.ObjectignoredFormat, obj.ObjClass, obj.Name));
				return true;
			}

			if (BasicObject.IsWellKnown90Object(ObjClass.FromShortObjClass((int)obj.ObjClass), obj.Name))
			{
				return true;
			}
			bool success = true;
			string name = (obj.HasPrefix ? obj.ClassInfo.ProgramPrefix : "") + obj.Name;
			if (KBObject.Get(kb.DesignModel, obj.RochaType, new QualifiedName(name)) == null)
			{
				AddText(string.Format(Messages.InsertingHeaderFormat, obj.OldId, name));

				try
				{
					KBObject hdr = KBObject.Create(kb.DesignModel, obj.RochaType);
					hdr.Name = name;
					hdr.Guid = guidConverter.CalculateGuid(kb.Location, obj.RochaType, name);
					KBObjectSavePreferences preferences = new KBObjectSavePreferences();
					if (obj.PreserveId)
					{
						preferences.HeaderId = obj.OldId;
					}

					foreach (string prop in obj.Properties.Keys)
					{
						object value = hdr.ConvertPropertyValueFromString<KMString>(prop, obj.Properties[prop]);
						hdr.SetPropertyValue(prop, value);
					}

					hdr.SaveHeader(preferences);

					//Se guarda el nuevo id para poder ubicar luego el header en la nueva kb.
					obj.NewId = hdr.Id;
					AddLine(" " + Messages.Successful);
				}
				catch (Exception ex)
				{
					success = false;
					AddError(Messages.FormatCannotConvertFixItInGX90(obj.ObjClass, obj.Name));
					ExceptionManager.LogException(ex);
					AddLine(Messages.Failed);
				}
			}
			return success;
		}

		private void CreateConversionDirectory()
		{
			// Deletes and recreates the conversion and backup folders, then copies <folder>.gxw
			// into both, ignoring copy failures. For example, "...\Sales\" gives the folder name
			// "Sales" and the file Sales.gxw.
			if (Directory.Exists(m_conversionDir)) Directory.Delete(m_conversionDir, true);
			if (Directory.Exists(m_backUp)) Directory.Delete(m_backUp, true);
			Directory.CreateDirectory(m_conversionDir);
			Directory.CreateDirectory(m_backUp);
			string kbFolder = m_connectionInfo.Directory;
			if (kbFolder.EndsWith("\\")) kbFolder = kbFolder.Substring(0, kbFolder.Length - 1);
			kbFolder = kbFolder.Substring(kbFolder.LastIndexOf("\\") + 1);
			if (File.Exists(Path.Combine(m_connectionInfo.Directory, kbFolder + ".gxw")))
			{
				try
				{
					File.Copy(Path.Combine(m_connectionInfo.Directory, kbFolder + ".gxw"), Path.Combine(m_backUp, kbFolder + ".gxw"));
				}
				catch { }
				try
				{
					File.Copy(Path.Combine(m_connectionInfo.Directory, kbFolder + ".gxw"), Path.Combine(m_conversionDir, kbFolder + ".gxw"));
				}
				catch { }
			}

			AddLine(String.Format(Messages.WorkingdirectorycreatedonFormat, m_conversionDir));
		}

		private void CreateTemplate(CreateKbInfo info)
		{

			// Builds the KbTemplate from the open source. It adds a fixed "Main Programs" category
			// and language consolidation files, one environment category per design-model
			// environment, and data store categories from the INI settings. One ModelTemplate is
			// added per main or master-and-import model, and none when only the data model is
			// converted. Design-model properties, KB properties and images are stored in info
			// separately.
			StartSection(OutputSectionNamesID.KBTemplateCreation, Messages.CreatingKnowledgeBasetemplate);
			AddText(Messages.ReadingKBProperties);
			NotifyStep(0, 10, 3, KBConversionTaskState.Executing);
			KbTemplate template = new KbTemplate();
			info.Template = template;
			template.Target = KbTemplateTarget.DorveLia;
			template.TargetSpecified = true;
			Category cat = new Category();
			cat.Name = "Main Programs";
			cat.Properties = "main_program=true";
			cat.Query = "";
			cat.Guid = "A7CCC3AD-5574-4898-9A1D-C6B74633F3D1";
			cat.ShowInModelTree = true;
			string[] langs = new string[] { "German.xpz", "Italian.xpz", "Japanese.xpz", "Portuguese.xpz", "SimplifiedChinese.xpz", "Spanish.xpz", "TraditionalChinese.xpz" };
			ExportFile[] consol = new ExportFile[langs.Length];
			int index = 0;
			foreach (string lang in langs)
			{
				consol[index] = new ExportFile();
				consol[index].Name = string.Format("ObjectDefinitions\\Language\\{0}", lang);
				consol[index].Description = lang;
				index++;
			}
			template.Consolidate = consol;
			template.Categories = new Category[]
      { cat };
			template.Path = m_connectionInfo.Directory;
			template.EnvCategories = new EnvCategory[GXKnowledgeBase.KnowledgeBase.KB.DesignModel.Environments.Count];
			int at = 0;
			foreach (BeldeLiaEnvironment env in GXKnowledgeBase.KnowledgeBase.KB.DesignModel.Environments)
			{
				template.EnvCategories[at] = new EnvCategory();
				template.EnvCategories[at].Name = env.Name;
				at++;
			}

			//Configuramos los dstores
			Dictionary<int, string> dstoreMap = new Dictionary<int, string>();
			List<DsCategory> dstores = new List<DsCategory>();
			dstoreMap.Add(1, "Default");
			string sLastDs = GXKnowledgeBase.KnowledgeBase.KB.DesignModel.GetIniProperty("LastDs");
			int lastDs;
			// For example, LastDs "2" with DataStore0002 = "Sales 3" adds a category "Sales"
			// mapped from index 2. Values that are not exactly two space-separated words are
			// ignored.
			if (!string.IsNullOrEmpty(sLastDs) && int.TryParse(sLastDs, out lastDs))
			{
				for(int i = 1; i <= lastDs; i++)
				{
					string dsValue = GXKnowledgeBase.KnowledgeBase.KB.DesignModel.GetIniProperty(String.Format("DataStore{0:0000}", i));
					if (!string.IsNullOrEmpty(dsValue)) 
					{
						string[] data = dsValue.Split(' ');
						if (data.Length == 2 && int.Parse(data[1]) != 1)//el ds "Version YieDb" con id 1 hoy en dia se llama Default y no se lo debe volver a crear, es un ds "Builtin"
						{
							DsCategory category = new DsCategory();
							category.Name = data[0];
							dstores.Add(category);
							dstoreMap.Add(i, data[0]);
						}
					}
				}
			}
			template.DsCategories = dstores.ToArray();

			// Volvemos al main program
			List<ModelTemplate> models = new List<ModelTemplate>();
			PropertiesProperty recreateTheme = null;
			// Only the design model's Theme default is kept, converted to "type:name" form, as the
			// fallback for models without a theme of their own.
			foreach (KeyValuePair<string, string> pair in
			  GXKnowledgeBase.KnowledgeBase.KB.DesignModel.GetDefaultProps())
			{
				if (pair.Key == "Theme")
				{
					recreateTheme = new PropertiesProperty();
					recreateTheme.Name = pair.Key;
					recreateTheme.Value = this.ConvertPropertyValue(GXKnowledgeBase.KnowledgeBase.KB.DesignModel, pair.Value);
				}
			}
			AddLine("Successful");

			Dictionary<string, PropertiesProperty> images = new Dictionary<string, PropertiesProperty>();
			List<PropertiesProperty> designModelLenProperties = new List<PropertiesProperty>();
			AddLenPropertiesTo(GXKnowledgeBase.KnowledgeBase.KB.DesignModel, designModelLenProperties);
			AddPromptProps(GXKnowledgeBase.KnowledgeBase.KB.DesignModel, designModelLenProperties);
			List<PropertiesProperty> generalKBProperties = new List<PropertiesProperty>();
			AddKBPropsTo(GXKnowledgeBase.KnowledgeBase.KB.DesignModel, generalKBProperties);

			info.KBProperties = generalKBProperties;

			int modelIndex = 0;
			bool isNotNoUITargetKb = false;
			{
				if (!m_convertOnlyDataModel)
				{
					foreach (BeldeLia model in GXKnowledgeBase.KnowledgeBase.KB.GetModels(BeldeLia.ModelType.Main, BeldeLia.ModelType.MasterAndImport))
					{
						modelIndex++;
						AddText(String.Format(Messages.ReadingPropertiesformodelFormat, model.Id, model.Name));
						int stepMax = 10;
						// Keeps the step below its maximum as models accumulate: the 6th model
						// gives step 9 of 10, and the 7th gives step 10 of 11.
						int stepVal = 3 + modelIndex;
						if (stepVal >= stepMax - 1)
						{
							stepMax = stepVal + 1;
						}
						NotifyStep(0, stepMax, stepVal, KBConversionTaskState.Executing);

						//Convierto el environment por defecto que sea valido, si el gator o el target son invalidos seteo el component.
						if (!IsValidGen(model.DefaultGenerator))
						{
							AddWarning(String.Format(Messages.ModeldefaultenvironmentisnotsupportedFormat, model.Name));
							if (model.DefaultEnvironment.Target == GeneratorTarget.Web)
							{
								model.DefaultGenerator = 18; // C# Web
							}
							else
							{
								model.DefaultGenerator = 15; // Component
							}
						}

						ModelTemplate modelTemplate = new ModelTemplate();
						modelTemplate.DataStores = new Jalnora.Architecture.Common.Templates.Definition.DataStore[0];
						modelTemplate.Id = model.Id;
						List<PropertiesProperty> modelProperties = new List<PropertiesProperty>();
						List<PropertiesProperty> tmpModelProperties = new List<PropertiesProperty>();

						Dictionary<int, List<PropertiesProperty>> generatorProperties = new Dictionary<int, List<PropertiesProperty>>();
						Dictionary<int, List<PropertiesProperty>> datastoreProperties = new Dictionary<int, List<PropertiesProperty>>();

						//Propiedades del modelo
						this.AddLenPropertiesTo(model, modelProperties);
						if (model.DefaultEnvironment.Target == GeneratorTarget.Web)
						{
							this.AddImagesTo(model, images);
						}
						// PRESERVE_TABLE_CASING is always set to False for converted models.
						this.AddProperty(modelProperties, "PRESERVE_TABLE_CASING", "False");
						PropertiesProperty themeProperty = null;
						PropertiesProperty extNamespaceProperty = null;
						// Default properties are filtered by IsValidProp and renamed by
						// ConvertPropertyName; passwords are decrypted and references converted.
						// All of them go to tmpModelProperties, which become the properties of the
						// default generator and of data store 1. Only TranslationType and
						// idTRANSLATE_TO_LANGUAGE go to the model itself. The first
						// ExternalNamespace found is added to the design-model properties.
						foreach (KeyValuePair<string, string> pair in model.GetDefaultProps())
						{
							if (this.IsValidProp(pair.Key))
							{
								PropertiesProperty property = new PropertiesProperty();
								property.Name = this.ConvertPropertyName(pair.Key);
								// Decript password
								if (IsEncripted(property.Name))
								{
									property.Value = Helpers.Decript(pair.Value);
								}
								else
								{
									property.Value = this.ConvertPropertyValue(model, pair.Value);
								}
								tmpModelProperties.Add(property);
								if (property.Name == "TranslationType" || property.Name == "idTRANSLATE_TO_LANGUAGE")
								{
									modelProperties.Add(property);
								}
								if (property.Name == "ExternalNamespace" && extNamespaceProperty == null)
								{
									extNamespaceProperty = new PropertiesProperty();
									extNamespaceProperty.Name = "ExternalNamespace";
									extNamespaceProperty.Value = property.Value;
									designModelLenProperties.Add(extNamespaceProperty);
								}
								if (property.Name == "Theme")
								{
									themeProperty = property;
								}
							}
						}

						generatorProperties[model.DefaultGenerator] = tmpModelProperties;
						datastoreProperties[1] = tmpModelProperties;

						this.AddProperty(modelProperties, "ModelType", model.Type.ToString());
						this.AddProperty(modelProperties, "GeneratedLanguage", GetGeneratorName(model.DefaultGenerator));
						this.AddProperty(modelProperties, "UserInterface", model.DefaultEnvironment.Target.ToString());
						if (themeProperty != null)
						{
							this.AddProperty(modelProperties, "Theme", themeProperty.Value);
						}
						else if (recreateTheme != null)
						{
							this.AddProperty(modelProperties, "Theme", recreateTheme.Value);
						}
						modelTemplate.Name = model.Name;
						modelTemplate.RelativePath = model.ModelPath;
						{
							List<Jalnora.Architecture.Common.Templates.Definition.Environment> environments = new List<Jalnora.Architecture.Common.Templates.Definition.Environment>();
							// One template environment per source environment. The invalid
							// generators 3, 7 and 8 become 15, and 15 with a Web target becomes
							// 18. Environments with the same actual generator share one cached
							// property list. Any environment whose generator is 12, 15 or 22 marks
							// the KB as having a UI generator.
							foreach (BeldeLiaEnvironment env in model.Environments)
							{
								List<PropertiesProperty> props = new List<PropertiesProperty>();
								Jalnora.Architecture.Common.Templates.Definition.Environment environment = new Jalnora.Architecture.Common.Templates.Definition.Environment();
								environment.CategoryName = env.Name;
								PropertiesProperty prop = new PropertiesProperty();
								prop.Name = "Generator";
								prop.Value = this.GetValidGen(env.ActualGenerator).ToString();
								if (prop.Value == "15" && env.Target == GeneratorTarget.Web)//Si es Component pero es WebTarget le ponemos CSharpGenerator
								{
									prop.Value = "18";
								}
								if (prop.Value == "12" || prop.Value == "15" || prop.Value == "22")//Activo el flag que me indica si la KB tiene al menos un KM
								{
									isNotNoUITargetKb = true;
								}
								props.Add(prop);
								if (!generatorProperties.ContainsKey(env.ActualGenerator))
								{
									generatorProperties[env.ActualGenerator] = new List<PropertiesProperty>();
									foreach (KeyValuePair<string, string> pair in
										model.GetGeneratorProps(env.ActualGenerator))
									{
										if (this.IsValidProp(pair.Key))
										{
											string value = pair.Value;
											// Decript password
											if (IsEncripted(pair.Key))
											{
												value = Helpers.Decript(pair.Value);
											}
											PropertiesProperty property = new PropertiesProperty();
											property.Name = this.ConvertPropertyName(pair.Key);
											property.Value = value;
											generatorProperties[env.ActualGenerator].Add(property);
											if (property.Name == "ExternalNamespace" && extNamespaceProperty == null)
											{
												extNamespaceProperty = new PropertiesProperty();
												extNamespaceProperty.Name = "ExternalNamespace";
												extNamespaceProperty.Value = property.Value;
												designModelLenProperties.Add(extNamespaceProperty);
											}
										}
									}
								}
								props.AddRange(generatorProperties[env.ActualGenerator]);
								environment.Properties = props.ToArray();
								environments.Add(environment);
							}
							modelTemplate.Environments = environments.ToArray();
							{
								List<Jalnora.Architecture.Common.Templates.Definition.DataStore> datastores = new List<Jalnora.Architecture.Common.Templates.Definition.DataStore>();
								// Each data store section is keyed by category id. Its Dbms is
								// taken from the section, or set to SqlServer with a warning when
								// IsValidDatastore rejects it. Data store 1 also sets the model's
								// DataSource. Properties are merged per id, and for id 1 they
								// start from the model defaults.
								foreach (KeyValuePair<int, int> pair in
								  model.GetDssSections())
								{
									List<PropertiesProperty> dsprops = new List<PropertiesProperty>();
									Jalnora.Architecture.Common.Templates.Definition.DataStore datastore = new Jalnora.Architecture.Common.Templates.Definition.DataStore();
									datastore.CategoryName = dstoreMap[pair.Key];
									PropertiesProperty dbms = new PropertiesProperty();
									dbms.Name = "Dbms";
									if (this.IsValidDatastore(pair.Value))
									{
										dbms.Value = pair.Value.ToString();
									}
									else
									{
										this.AddWarning(String.Format(Messages.InvalidDBMSFormat, Helpers.GetDatastoreFriendlyName(pair.Value)));
										dbms.Value = ((int)DbmsType.SqlServer).ToString();
									}
									dsprops.Add(dbms);
									if (pair.Key == 1)
									{
										this.AddProperty(modelProperties, "DataSource", dbms.Value);
									}
									if (!datastoreProperties.ContainsKey(pair.Key))
									{
										datastoreProperties[pair.Key] = new List<PropertiesProperty>();
									}
									foreach (KeyValuePair<string, string> pair2 in
									  model.GetDataStoreProps(pair.Key))
									{
										if (this.IsValidProp(pair2.Key))
										{
											PropertiesProperty property = new PropertiesProperty();
											property.Name = pair2.Key;
											if (IsEncripted(property.Name))
											{
												property.Value = Helpers.Decript(pair2.Value);
											}	                        
											else
											{
												property.Value = this.ConvertPropertyValue(model, pair2.Value);
											}
											if (!datastoreProperties[pair.Key].Contains(property))
											{
												datastoreProperties[pair.Key].Add(property);
											}
										}
									}
									dsprops.AddRange(datastoreProperties[pair.Key]);
									datastore.Properties = dsprops.ToArray();
									datastores.Add(datastore);
								}
								modelTemplate.DataStores = datastores.ToArray();

								modelTemplate.Properties = modelProperties.ToArray();
								models.Add(modelTemplate);
								AddLine(" " + Messages.Successful);
							}
						}
					}
				}

				// When no model was read, including the data-model-only case, a single prototype
				// C#, Web and SQLServer model named "Working Version" is used.
				if (models.Count < 1)
				{
					// Si no tiene ningun modelo, creamos uno RAD.
					ModelTemplate modelTemplate = new ModelTemplate();
					modelTemplate.Name = "Working Version";
					modelTemplate.RelativePath = "CSharpModel";
					PropertiesProperty property1 = new PropertiesProperty();
					property1.Name = "ModelType";
					property1.Value = "Prototype";
					PropertiesProperty property2 = new PropertiesProperty();
					property2.Name = "GeneratedLanguage";
					property2.Value = "C#";
					PropertiesProperty property3 = new PropertiesProperty();
					property3.Name = "UserInterface";
					property3.Value = "Web";
					PropertiesProperty property4 = new PropertiesProperty();
					property4.Name = "DataSource";
					property4.Value = "SQLServer";
					Jalnora.Architecture.Common.Templates.Definition.DataStore store = new Jalnora.Architecture.Common.Templates.Definition.DataStore();
					store.CategoryName = "Default";
					PropertiesProperty property5 = new PropertiesProperty();
					property5.Name = "Dbms";
					property5.Value = "SQLServer";
					store.Properties = new
					  PropertiesProperty[] { property5 };
					modelTemplate.DataStores = new Jalnora.Architecture.Common.Templates.Definition.DataStore[] { store };
					modelTemplate.Properties = new
					  PropertiesProperty[] { property1, property2, property3, property4 };
					modelTemplate.Environments = new
					  Jalnora.Architecture.Common.Templates.Definition.Environment[0];

					models.Add(modelTemplate);
				}

				template.Models = models.ToArray();
				if (!isNotNoUITargetKb)
				{
					template.Target = KbTemplateTarget.SmartDevice;//Si no hay ningun KM hacemos el cambio de User Interface Native
				}

				// Pasar el lenght a modelo
				info.DSGLenProperties = designModelLenProperties;

				// imagenes
				info.Images = images;
				this.EndSection(OutputSectionNamesID.KBTemplateCreation, Messages.CreatingKnowledgeBasetemplate, true);
			}
		}

		private string ConvertPropertyName(string name)
		{
			// Renames three source property names to their new names; every other name is returned
			// unchanged.
			if (name == "TranslateToLanguageId")
			{
				name = "idTRANSLATE_TO_LANGUAGE";
			}
			else if (name == "TRNCFM")
			{
				name = "ConfirmTransaction";
			}
			else if (name == "NAME_SPACE")
			{
				name = "idNAME_SPACE";
			}
			return name;
		}

		private string GetUserInterface(int id)
		{
			// Generators 12, 15 and 22 are Web; every other id is Win.
			switch (id)
			{
				case 12:
				case 15:
				case 22:
					return "Web";
				default:
					return "Win";
			}
		}

		private string GetGeneratorName(int id)
		{
			// Unlisted ids, including 15 and 18, map to "C#".
			switch (id)
			{
				case 5:
					return "RPG";
				case 6:
					return "CBL";
				case 7:
					return "Vb";
				case 8:
					return "Vfp";
				case 11:
				case 12:
					return "Java";
				case 19:
					return "CSharpCompact";
				case 22:
					return "Ruby";
				default:
					return "C#";
			}
		}

		private bool IsValidDatastore(int id)
		{
			// SqlServer97, CTreeLocal and 0 are rejected; every other id is accepted.
			switch ((DbmsType)id)
			{
				case DbmsType.SqlServer97:
				case DbmsType.CTreeLocal:
					return false;
				default:
					return id != 0;
			}
		}

		private void AddPromptProps(BeldeLia model, List<PropertiesProperty> verProps)
		{
			AddBoolProp(model, verProps, "PromptDefaults");
			AddBoolProp(model, verProps, "ButtonpPrompt");
			AddBoolProp(model, verProps, "ColorPrompt");
			AddColorProp(model, verProps, "PromptColor");
		}

		private void AddBoolProp(BeldeLia model, List<PropertiesProperty> props, string propName)
		{
			// Stored as "True" or "False", where only "0" gives False; a missing value adds
			// nothing.
			string value = model.GetIniProperty(propName);
			if (!string.IsNullOrEmpty(value))
			{
				props.Add(this.GetProperty(propName, (value != "0").ToString()));
			}
		}

		private void AddColorProp(BeldeLia model, List<PropertiesProperty> props, string propName)
		{
			// The integer INI value is turned into a color string; a non-numeric value is skipped.
			string value = model.GetIniProperty(propName);
			int iVal;
			if (!string.IsNullOrEmpty(value) && int.TryParse(value, out iVal))
			{
				props.Add(GetProperty(propName, ModelIniGen.StringColorFromInteger(iVal)));
			}
		}

		private void AddKBPropsTo(BeldeLia model, List<PropertiesProperty> kbProps)
		{
			// MAX_NUMERIC_LEN is added only when it is numeric. STD_FUNC_SAVING, AUTORESIZE_SIZE,
			// IMAGE_PATH and GxFormat are always added, even with empty values. AttWidthScale is
			// added when it is non-null, and the three web length properties only when they are
			// non-empty.
			PropertiesProperty propertyLen = new PropertiesProperty();
			propertyLen.Name = "MAX_NUMERIC_LEN";
			int len;
			if (int.TryParse(model.GetProperty(propertyLen.Name), out len))
			{
				propertyLen.Value = len.ToString();
				kbProps.Add(propertyLen);
			}
			PropertiesProperty propertyValue = GetProperty("STD_FUNC_SAVING", model.GetProperty("STD_FUNC_SAVING"));
			kbProps.Add(propertyValue);
			PropertiesProperty propertyValue2 = GetProperty("AUTORESIZE_SIZE", model.GetProperty("AUTORESIZE_SIZE"));
			kbProps.Add(propertyValue2);
			object gxFormatProperty = model.GetProperty("AttWidthScale");
			if (gxFormatProperty != null)
			{
				kbProps.Add(GetProperty("AttWidthScale", gxFormatProperty.ToString()));
			}
			PropertiesProperty pathProp = GetProperty("IMAGE_PATH", model.GetProperty("IMAGE_PATH"));
			kbProps.Add(pathProp);
			PropertiesProperty formatProp = GetProperty("GxFormat", model.GetProperty("GxFormat"));
			kbProps.Add(formatProp);
			gxFormatProperty = model.GetProperty("WebMaximunEditLength");
			if (gxFormatProperty != null && gxFormatProperty.ToString().Length > 0)
			{
				kbProps.Add(GetProperty("WebMaximunEditLength", gxFormatProperty.ToString()));
			}
			gxFormatProperty = model.GetProperty("WebMaximumMultiLineEditLines");
			if (gxFormatProperty != null && gxFormatProperty.ToString().Length > 0)
			{
				kbProps.Add(GetProperty("WebMaximumMultiLineEditLines", gxFormatProperty.ToString()));
			}
			gxFormatProperty = model.GetProperty("WebMaximumSingleLineEditLength");
			if (gxFormatProperty != null && gxFormatProperty.ToString().Length > 0)
			{
				kbProps.Add(GetProperty("WebMaximumSingleLineEditLength", gxFormatProperty.ToString()));
			}
		}

		private void AddLenPropertiesTo(BeldeLia model, List<PropertiesProperty> mdlProps)
		{
			// An EMPTY_BEHAVIOR or NULLS_BEHAVIOR of "8_OR_LESS" becomes idNB_Ver8AndPrior.
			// OBJNAME_LEN is raised by one when it is below 128 (30 becomes 31, 128 stays 128). A
			// copy goes to mdlProps and the original object to m_lateProperties. ATTNAME_LEN and
			// TBLNAME_LEN are copied when numeric.
			PropertiesProperty propertyObj = new PropertiesProperty();
			PropertiesProperty propertyAtt = new PropertiesProperty();
			PropertiesProperty propertyTbl = new PropertiesProperty();
			PropertiesProperty propertyEmpty = new PropertiesProperty();
			PropertiesProperty propertyNulls = new PropertiesProperty();

			propertyObj.Name = "OBJNAME_LEN";
			propertyAtt.Name = "ATTNAME_LEN";
			propertyTbl.Name = "TBLNAME_LEN";
			propertyEmpty.Name = "idEMPTY_BEHAVIOR";
			propertyNulls.Name = "idNULLS_BEHAVIOR";

			string sObjLen = model.GetProperty(propertyObj.Name);
			string sAttLen = model.GetProperty(propertyAtt.Name);
			string sTblLen = model.GetProperty(propertyTbl.Name);

			if (model.GetProperty("EMPTY_BEHAVIOR") == "8_OR_LESS")
			{
				propertyEmpty.Value = "idNB_Ver8AndPrior";
				mdlProps.Add(propertyEmpty);
			}

			if (model.GetProperty("NULLS_BEHAVIOR") == "8_OR_LESS")
			{
				propertyNulls.Value = "idNB_Ver8AndPrior";
				mdlProps.Add(propertyNulls);
			}

			int objLen;
			if (int.TryParse(sObjLen, out objLen))
			{
				propertyObj.Value = (objLen < 128 ? objLen + 1 : objLen).ToString();
				PropertiesProperty oProp = new PropertiesProperty();
				oProp.Name = propertyObj.Name;
				oProp.Value = propertyObj.Value;
				mdlProps.Add(oProp);
				if (!m_lateProperties.ContainsKey(model))
				{
					m_lateProperties[model] = new List<PropertiesProperty>();
				}
				m_lateProperties[model].Add(propertyObj);
			}
			int attLen;
			if (int.TryParse(sAttLen, out attLen))
			{
				propertyAtt.Value = attLen.ToString();
				mdlProps.Add(propertyAtt);
			}
			int tblLen;
			if (int.TryParse(sTblLen, out tblLen))
			{
				propertyTbl.Value = tblLen.ToString();
				mdlProps.Add(propertyTbl);
			}
		}

		private void AddImagesTo(BeldeLia model, Dictionary<string, PropertiesProperty> mdlProps)
		{
			// Only button images that differ from their default file names are recorded, and a
			// default value removes any entry left by an earlier model. Because the dictionary is
			// shared across models, the last web model decides each key.
			Dictionary<string, string> images = new Dictionary<string, string>();
			images.Add("ADD_BUTTON", "gxconfirm_add.gif");
			images.Add("CNF_BUTTON", "gxconfirm_cnf.gif");
			images.Add("DLT_BUTTON", "gxconfirm_dlt.gif");
			images.Add("UPD_BUTTON", "gxconfirm_upd.gif");
			PropertiesProperty prop = null;
			foreach (string key in images.Keys)
			{
				string value = model.GetProperty(key);
				if (value == images[key])
				{
					if (mdlProps.ContainsKey(key))
					{
						mdlProps.Remove(key);
					}
					continue;
				}
				prop = new PropertiesProperty();
				prop.Name = key;
				prop.Value = value;
				if (mdlProps.ContainsKey(key))
				{
					mdlProps.Remove(key);
				}
				mdlProps.Add(key, prop);
			}
		}

		private string ConvertPropertyValue(BeldeLia model, string value)
		{
			// For example, "[5:42]" splits into "[5" and "42]", giving type 5 and object 42, and
			// becomes "<type>:<prefix><name>". A missing object returns an empty string. Values
			// that do not start with "[" or do not contain exactly one colon are returned
			// unchanged.
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}
			if (value.StartsWith("[") && value.Split(':').Length == 2)
			{
				string[] data = value.Split(':');
				int type = int.Parse(data[0].Substring(1));
				int objId = int.Parse(data[1].Substring(0, data[1].Length - (value.EndsWith("]") ? 1 : 0)));
				GXObject obj = GXKnowledgeBase.KnowledgeBase.KB.GetKBObject(model.Id, (GXClass)type, objId);
				if (obj == null)
				{
					return string.Empty;
				}
				return string.Format("{0}:{1}{2}", Helpers.GetRochaType((GXClass)type), obj.ClassInfo.ProgramPrefix, obj.Name);
			}
			return value;
		}

		private bool IsValidGen(int id)
		{
			// Generators 3, 7 and 8 are unsupported; every other id passes.
			switch (id)
			{
				case 3:
				case 7:
				case 8:
					return false;
				default:
					return true;
			}
		}

		private int GetValidGen(int id)
		{
			// Supported ids are returned as they are; the unsupported ids 3, 7 and 8 become 15.
			if (IsValidGen(id))
			{
				return id;
			}
			else if (id == 11)
			{
				return 12;
			}
			else
			{
				return 15;
			}
		}

		private bool IsValidProp(string name)
		{
			// These six source properties are never carried into the template.
			switch (name)
			{
				case "DS_LAST_CHANGE":
				case "MAIN_DS":
				case "IS_WEB_GEN":
				case "REORG_GEN":
				case "MAIN_GEN":
				case "MAIN_DBMS":
					return false;
			}
			return true;
		}

		private static bool IsEncripted(string name)
		{
			// A case-insensitive test for "PASSWORD" anywhere in the name.
			return name.ToUpper().Contains("PASSWORD");
		}

		private void AddProperty(IList<PropertiesProperty> bag, string name, string value)
		{
			// Se repite el metodo en forma local por problemas de referencia circular
			if (IsEncripted(name))
			{
				value = Helpers.Decript(value);
			}
			PropertiesProperty pprop = new PropertiesProperty();
			pprop.Name = name;
			pprop.Value = value;
			bag.Add(pprop);
		}

		private PropertiesProperty GetProperty(string name, string value)
		{
			return new PropertiesProperty()
			{
				Name = name,
				Value = value,
			};
		}

		private PropertiesProperty GetModelProperty(BeldeLia model, string name)
		{
			string prop = model.GetIniProperty(name);
			return this.GetProperty(name, prop);
		}
		/// <summary>
		/// These helpers write through CommonServices.Output, so during a conversion every line
		/// also reaches the attached logger.
		/// </summary>
		private void AddLine(string msg)
		{
			CommonServices.Output.AddLine(msg);
		}
		private void AddText(string msg)
		{
			CommonServices.Output.AddText(msg);
		}
		private void StartSection(string sectionId, string sectionName)
		{
			CommonServices.Output.StartSection(sectionId, sectionName);
		}
		private void EndSection(string sectionId, string sectionName, bool success)
		{
			CommonServices.Output.EndSection(sectionId, sectionName, success);
		}
		private void AddWarning(string msg)
		{
			CommonServices.Output.AddWarningLine(msg);
		}
		/// <summary>
		/// Exceptions are written through the IOutputTargetPlus form of the shared output.
		/// </summary>
		private void AddError(Exception ex)
		{
			((IOutputTargetPlus)CommonServices.Output).AddErrorLine(ex);
		}
		private void AddError(string msg)
		{
			CommonServices.Output.AddErrorLine(msg);
		}

		#region IDisposable Members

		/// <summary>
		/// Revokes the events-service registration made in the constructor.
		/// </summary>
		public void Dispose()
		{
			EventsService.Events.Revoke(this);
		}

		#endregion

		#region IConversionTaskDispatcher Members

		/// <summary>
		/// Follows the same stored-id and cancel rules as the other NotifyStep overload, for steps
		/// passed in as IKBConversionStep objects by components that receive this instance as their
		/// dispatcher.
		/// </summary>
		public void NotifyStep(IKBConversionStep step)
		{
			m_lastTast = step.ID;
			if (this.Step != null)
			{
				this.Step(step);
				if (step.Cancel)
				{
					if (step.State != KBConversionTaskState.Finished_With_Errors)
					{
						m_canceled = true;
						throw (new Exception(Messages.UserCanceled));
					}
				}
			}
		}

		#endregion
	}
}
