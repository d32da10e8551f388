using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Data.SQL;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for KnowledgeBase.Open()
	/// </summary>
	public class OpenKnowledgeBase : JalnoraTask
	{
		/// <summary>
		/// Gets or sets a value indicating whether to the update if needed.
		/// </summary>
		/// <value><c>true</c> if auto update is enabled; otherwise, <c>false</c></value>
		public bool AutoUpdate
		{
			get; set;
		} = true;

		///<summary> Directory where is located the Knowledge Base. </summary>
		private string m_Directory;

		/// <summary>
		/// Initializes a new instance of the <see cref="OpenKnowledgeBase"/> class.
		/// </summary>
		public OpenKnowledgeBase()
		{
			// Multi-user mode is off unless the caller enables it.
			EnableMultiuser = false;
		}

		/// <summary>
		/// Gets or sets the lambda to use as a confirmation dialog.
		/// Used on AddIn only, must be null on CLI tasks.
		/// </summary>
		/// <value>The lambda to execute when bootstrapper needs to ask for confirmation</value>
		public Predicate<string> ConfirmOpen { get; set; }

		/// <summary>
		/// Gets or sets the target model ID. If set, the target model of the currently
		/// opened model is switched to the one with this id.
		/// </summary>
		/// <value>
		/// The target model identifier.
		/// </value>
		public int TargetModelId { get; set; }

		/// <summary>
		/// Gets or sets the directory where is located the Knowledge Base. 
		/// </summary>
		/// <value>The directory path.</value>
		public string Directory
		{
			get
			{
				return m_Directory;
			}
			set
			{
				m_Directory = ResolveFilePath(value); 
			}
		}

		/// <summary>
		/// Gets or sets the MDF path to attach.
		/// </summary>
		/// <value>
		/// The MDF path to attach.
		/// </value>
		public string MDFPath
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether  to enable multi-user.
		/// </summary>
		/// <value><c>true</c> if enable multi-user is enabled; otherwise, <c>false</c></value>
		public bool EnableMultiuser
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether to compress data.
		/// </summary>
		/// <value><c>true</c> if compress data is enabled; otherwise, <c>false</c></value>
		public bool CompressData 
		{
			get; set; 
		}

		/// <summary>
		/// Gets or sets the database user
		/// </summary>
		/// <value><see cref="String"/> containing the database user.</value>
		public string DatabaseUser
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets the database password.
		/// </summary>
		/// <value><see cref="String"/> containing the database password.</value>
		public string DatabasePassword
		{
			get; set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [ignore flag by user property].
		/// </summary>
		/// <value>
		///   <c>true</c> if [ignore flag by user property]; otherwise, <c>false</c>.
		/// </value>
		public bool IgnoreByUserPropertyFlag
		{
			get { return PropDefinition.IgnoreStoreValueByUserFlag; }
			set { PropDefinition.IgnoreStoreValueByUserFlag = value; }
		}

		/// <summary>
		/// Implements the open KB functionality.
		/// </summary>
		/// <returns>true if this task was successful.</returns>
		public override bool Execute()
		{
			bool success = true;
			try
			{
				lock (m_lockObject)
				{
					OutputSubscribe();
					CommonServices.Output.StartSection("Open Knowledge Base Task", Resources.Messages.OpenKnowledgeBaseTask);
					if (!string.IsNullOrEmpty(MDFPath))
					{
						// Directory becomes the MDF path up to its file name, trailing separator
						// included. For example C:\KB\data.mdf gives C:\KB\.
						Directory = MDFPath.Substring(0, MDFPath.LastIndexOf(Path.GetFileName(MDFPath)));
						KBConnectionInfo connInfo = new KBConnectionInfo();
						connInfo.Directory = Directory;
						connInfo.DataFile = MDFPath;
						connInfo.DBName = Path.GetFileNameWithoutExtension(MDFPath);
						connInfo.HostName = Environment.MachineName;
						if (UdmConnectionManager.Connection.Attach(connInfo))
						{
							connInfo.SaveTo();
						}
						else
						{
							// If the attach fails the task returns false without logging an error,
							// although the section is still closed by finally.
							return false;
						}
					}
					// Reopening the current knowledge base, or one already in OpenedKBs, reuses
					// the open instance. Options such as TargetModelId and CompressData are then
					// not applied.
					if (LastOpenedKB != null && LastOpenedKB.Location == m_Directory)
					{
						return success;
					}
					foreach (KeyValuePair<string, KnowledgeBase> kb in OpenedKBs)
					{
						if (kb.Key == m_Directory)
						{
							LastOpenedKB = kb.Value;
							return success;
						}
					}
					if (!System.IO.Directory.Exists(m_Directory))
					{
						throw new Exception("Directory " + m_Directory + " not found");
					}
					SourceKBVersion vSourceKBVersion;

					// The conversion check is skipped after an MDF attach.
					if (string.IsNullOrEmpty(MDFPath))
					{
						if (KnowledgeBase.NeedConversion(m_Directory, out vSourceKBVersion))
							throw new Exception("Knowledge Base in " + m_Directory + " needs conversion");
					}

					KnowledgeBase.OpenOptions openOptions = new KnowledgeBase.OpenOptions(m_Directory)
					{
						EnableMultiUser = EnableMultiuser,
						DatabaseUser = DatabaseUser,
						DatabasePassword = DatabasePassword,
						AutoUpdate = AutoUpdate
					};

					if (!string.IsNullOrEmpty(DatabaseUser))
					{
						// The credentials are also put in the in-process bag "TaskInprocBag" so
						// that other components in the same process can read them.
						InProcessBag.GetBag("TaskInprocBag")["DatabaseUser"] = DatabaseUser;
						InProcessBag.GetBag("TaskInprocBag")["DatabasePassword"] = DatabasePassword;
					}

					if (ConfirmOpen != null)
					{
						// Adapts the single-argument predicate to the open API's callback; "don't
						// ask again" is always false, so the prompt is shown every time.
						openOptions.ConfirmOpen = (string m, out bool notAgain) =>
						{
							notAgain = false;
							return ConfirmOpen(m);
						};
					}

					LastOpenedKB = KnowledgeBase.Open(openOptions);
					// Add throws on a duplicate key, but the loop above already returns when the
					// directory is registered.
					OpenedKBs.Add(m_Directory, LastOpenedKB);

					// Zero or less keeps the model the knowledge base opened with. An unknown id,
					// or a model of type None, is silently ignored.
					if (TargetModelId > 0)
					{
						KBModel targetModel = LastOpenedKB.Models.Get(TargetModelId);
						if (targetModel != null && targetModel.Type != ModelType.None)
						{
							// The design model is switched first and its environment then points
							// at the target, so later tasks see both as the same model.
							LastOpenedKB.DesignModel = targetModel.GetDesignModel();
							LastOpenedKB.DesignModel.Environment.TargetModel = targetModel;
						}
					}

					// Runs after any model switch so that the version of the chosen design model
					// becomes active.
					Jalnora.Architecture.Common.Helpers.KBVersionHelper.SetAsActive(LastOpenedKB.DesignModel.KBVersion, AutoUpdate);

					if (this.CompressData)
					{
						CommonServices.Output.AddText("Compressing Knowledge Base Data (this may take several minutes!)...");
						LastOpenedKB.Compress();
						CommonServices.Output.AddLine("success.");
					}

				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				success = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Open Knowledge Base Task", Resources.Messages.OpenKnowledgeBaseTask, success);
				OutputUnsubscribe();
			}
			return success;
		}
	}
}
