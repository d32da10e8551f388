/*
 * Runs knowledge-base work for the web IDE: importing uploaded .xpz/.xml files, exporting the
 * whole model, querying and creating team-development server KBs, and raising broker events whose
 * subscribers supply user and partner-KB data. Import and export run on background threads with a
 * 2 MB stack. Each thread registers the caller's GxContext with SessionService and reports through
 * InternalOutputService. Each running thread is stored in the context's properties under a fixed
 * key, which ExportAll checks so that only one export per context runs at a time. GxImportOptions
 * turns client strings into an ImportOptions instance that is passed through to the import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Diagnostics;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common;
using Jalnora.Common.Collections;
using System.IO;
using Jalnora.Elderen.WebIdeProxy.Output;
using Jalnora.Elderen.WebIdeProxy.ClientKBs;
using System.Globalization;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common.Localization;
using FrameworkBLServices = Jalnora.Architecture.BL.Framework.Services.BLServices;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Services
{
    public class BLServices
    {
		private static readonly TeamworkServices m_teamworkService = new TeamworkServices();
		private static readonly KMService m_kmService = new KMService();
		public static TeamworkServices Teamwork { get { return m_teamworkService;} }
		public static KMService KnowledgeManager { get { return m_kmService;} }

		/// <summary>
		/// 2 * 1024 * 1024 bytes, passed as the maxStackSize of the import and export threads.
		/// </summary>
		internal const int STACKSIZE = 2097152; // 2 Mb
		/// <summary>
		/// Keys under which the running thread is stored in the context's property bag; a key's
		/// presence marks that operation as in progress.
		/// </summary>
		internal const string IMPORT_THREAD = "ImportThread";
		internal const string EXPORT_THREAD = "ExportThread";

		public void SetCurrentCulture(string name)
		{
			// The CultureInfo constructor throws for an unknown culture name, so an invalid name
			// leaves both resource managers unchanged.
			CultureInfo culture = new CultureInfo(name);
			if (culture != null)
			{
				GxResourceManager.Culture = culture;
				CachingResourceManager.CurrentUICulture = culture;
			}
		}
	}

	public class KMService
    {
		/// <summary>
		/// Bundles the arguments for the thread entry point, because ParameterizedThreadStart takes
		/// a single object.
		/// </summary>
		private class ImportParams
		{
			internal List<string> Files { get; set; }
			internal GxContext Context { get; set; }
			internal GxImportOptions Options { get; set; }
		}

		private class ExportParams
		{
			internal GxContext Context { get; set; }
		}

        public List<string> SaveImportFilesFromRequest(GxContext context, HttpRequest req)
		{
			List<string> files = new List<string>();
			int i = 0;
			while (req.Files.Count > i)
			{
				HttpPostedFile file = req.Files[i++];
				// Only names ending in .xpz or .xml, in any letter case, are kept; other uploads
				// in the request are skipped without a message.
				if (file.FileName.ToLower().EndsWith(".xpz") || file.FileName.ToLower().EndsWith(".xml"))
				{
					// Path.GetFileName drops any client directory, so C:\tmp\Data.XPZ is saved as
					// Data.XPZ in the KB location. A later upload with the same name is saved to
					// the same path.
					string fullName = Path.Combine(context.KnowledgeBase.Location, Path.GetFileName(file.FileName));
					file.SaveAs(fullName);
					files.Add(fullName);
				}
			}
			return files;
		}

		public void ImportFiles(GxContext context, List<string> files, GxImportOptions options, bool sync)
		{
			// IsBackground lets the process exit without waiting for the import. The thread is
			// stored in the context before Start, and Import removes it after its file loop. With
			// sync true, the caller blocks until every file has been tried.
			Thread t = new Thread(new ParameterizedThreadStart(Import), BLServices.STACKSIZE);
			t.IsBackground = true;
			context.Data.Properties.SetPropertyO(BLServices.IMPORT_THREAD, t);
			t.Start(new ImportParams() { Files = files, Context = context, Options = options });
			if (sync)
			{
				t.Join();
			}
		}
		
		public void ExportAll(GxContext context, bool sync)
		{
			// A second export for the same context is refused while the key is present. Export
			// clears the key in its finally block, so a failed export does not block later ones.
			if (!context.Data.Properties.ContainsO(BLServices.EXPORT_THREAD))
			{
				Thread t = new Thread(new ParameterizedThreadStart(Export), BLServices.STACKSIZE);
				t.IsBackground = true;
				context.Data.Properties.SetPropertyO(BLServices.EXPORT_THREAD, t);
				t.Start(new ExportParams() { Context = context });
				if (sync)
				{
					t.Join();
				}
			}
			else
			{
				InternalOutputService.Instance.AddWarningLine("Export already started.");
			}
		}

		private void Export(object parm)
		{
			ExportParams parameters = parm as ExportParams;
			// Registers the context with SessionService on the worker thread before any model
			// work.
			SessionService.GetInstance().RegisterSession(parameters.Context);
			try
			{
				string file = System.IO.Path.Combine(parameters.Context.KnowledgeBase.Location, @"Export.xpz");
				// Writes every object of the model to Export.xpz in the KB folder with default
				// ExportOptions, so each export targets the same path.
				if (FrameworkBLServices.KnowledgeManager.Export(parameters.Context.Model.InnerModel, parameters.Context.Model.InnerModel.Objects.GetAll(), file, new ExportOptions()))
				{
					// The success text carries HTML markup linking to agetexport.aspx.
					InternalOutputService.Instance.AddWarningLine("Export sucess. <a href=\"agetexport.aspx\">download</a>");
				}
				else
				{
					InternalOutputService.Instance.AddErrorLine("Export filed.");
				}
			}
			catch (Exception e)
			{
				InternalOutputService.Instance.LogException(e);
			}
			finally
			{
				// Runs on success, failure and exception alike, clearing the in-progress marker
				// that ExportAll tests.
				parameters.Context.Data.Properties.ResetPropertyO(BLServices.EXPORT_THREAD);
			}
		}

		private void Import(object parm)
		{
			ImportParams parameters = parm as ImportParams;
			SessionService.GetInstance().RegisterSession(parameters.Context);
			// Files are imported one after another. The outer try per file means a failure,
			// including a missing file, is reported and the loop moves on to the next file.
			foreach (string file in parameters.Files)
			{
				try
				{
					if (File.Exists(file))
					{
						string section = string.Format("Import: '{0}'", file);
						// res starts false, so an exception inside ImportFile closes the section
						// as failed.
						bool res = false;
						try
						{
							CommonServices.Output.StartSection(section);
							res = FrameworkBLServices.KnowledgeManager.ImportFile(file, parameters.Context.Model.InnerModel, parameters.Options.Options);
						}
						catch (Exception e)
						{
							InternalOutputService.Instance.LogException(e);
						}
						finally
						{
							// Always closes the output section, then raises
							// AfterBulkOperationEventArgs with {"Success":true} or
							// {"Success":false}. The doubled braces in the format string are
							// escapes for literal braces.
							CommonServices.Output.EndSection(section, res);
							InternalOutputService.Instance.AddUIEvent("AfterBulkOperationEventArgs", string.Format("{{" + "\"Success\":{0}" + "}}", res ? "true" : "false"));
						}
					}
					else
					{
						// A null or empty file name is shown as <null> in the error.
						InternalOutputService.Instance.AddErrorLine(string.Format("File not found:{0}", String.IsNullOrEmpty(file) ? "<null>" : file));
					}
				}
				catch (Exception e)
				{
					InternalOutputService.Instance.LogException(e);
				}
			}
			// Cleared after the loop, once every file has been tried.
			parameters.Context.Data.Properties.ResetPropertyO(BLServices.IMPORT_THREAD);
		}
	}
	
	public class TeamworkServices
    {
        public List<GxEntityHistory> GetPendingCommitList(GxKBModel model)
        {
			List<GxEntityHistory> entities = new List<GxEntityHistory>();
			// Wraps each local change that the team-development client reports for the inner
			// model.
			foreach (Jalnora.Udm.Framework.EntityHistory entity in FrameworkBLServices.TeamDevClient.GetLocalChanges(model.InnerModel))
			{
				entities.Add(new GxEntityHistory(entity));
			}
			return entities;
        }

		public List<string> GetHostedKBs(string uri, Credentials credentials)
		{
			try
			{
				TeamDevelopmentData data = new TeamDevelopmentData
				{
					Url = uri,
					User = credentials.UserName,
					Password = credentials.Password
				};

				// Returns only the names of the hosted KBs. Any failure is sent to the client as a
				// ServerErrorEventArgs event, and an empty list is returned instead.
				return FrameworkBLServices.TeamDevClient.HostedKBs(data).Select(item => item.Name).ToList();
			}
			catch(Exception ex)
			{
				LogException(ex);
				return new List<string>();
			}
		}

		public bool CreateKbFromServer(string uri, Credentials credentials, ClientKB clientKB)
		{
			try
			{
				CreateKBFromServerData data = new CreateKBFromServerData
				{
					User = credentials.UserName,
					Password = credentials.Password,
					KBInfo = clientKB.Info
				};

				// Returns true whenever CreateFromServer completes without throwing. Any exception
				// is reported as a ServerErrorEventArgs event and gives false.
				FrameworkBLServices.TeamDevClient.CreateFromServer(data);
				return true;
			}
			catch(Exception ex)
			{
				LogException(ex);
				return false;
			}
		}

		public List<ServerVersionData> GetKBVersions(string uri, string kbName, Credentials credentials)
		{
			List<ServerVersionData> ret = new List<ServerVersionData>();
			TeamDevelopmentData data = new TeamDevelopmentData
			{
				Url = uri,
				KnowledgeBase = kbName,
				User = credentials.UserName,
				Password = credentials.Password
			};
			// There is no try block here, unlike the two calls above, so exceptions from
			// GetVersions reach the caller.
			foreach (KBVersion.Helper item in FrameworkBLServices.TeamDevClient.GetVersions(data, false))
			{
				ret.Add(new ServerVersionData(item));
			}
			return ret;
		}

		private static void LogException(Exception ex)
		{
			// Sends the message as a single-quoted object and escapes apostrophes, so a message
			// can't connect becomes {'Msg':'can\'t connect'}.
			InternalOutputService.Instance.AddUIEvent("ServerErrorEventArgs",
													  string.Format("{{'Msg':'{0}'}}", ex.Message.Replace("'", @"\'")));
		}

		#region CreateUser
		/// <summary>
		/// Published through the CompositeUI event broker under this topic, and raised inside a
		/// scope created by ScopedParticipation for this object.
		/// </summary>
		[EventPublication("event://KnowledgeBase/BeforeCreateUser")]
		private event EventHandler<EventArgs> BeforeCreateUser;

		public bool InsertUser(out string msg)
		{
			try
			{
				using (EventsService.Events.ScopedParticipation(this))
				{
					EventHandler<EventArgs> handler = BeforeCreateUser;
					if (handler != null)
					{
						handler(this, new EventArgs());
					}
				}
				// msg is empty on success, including when no handler is subscribed. It holds the
				// exception message when raising the event throws.
				msg = string.Empty;
				return true;
			}
			catch (Exception e)
			{
				msg = e.Message;
				return false;
			}
		}
		#endregion

		#region GetTotalUsers
		[EventPublication("event://KnowledgeBase/BeforeGetTotalUsers")]
		private event EventHandler<EventArgs> BeforeGetTotalUsers;

		/// <summary>
		/// Gets the total users.
		/// </summary>
		public List<string> GetTotalUsers()
		{
			try
			{
				using (EventsService.Events.ScopedParticipation(this))
				{
					EventHandler<EventArgs> handler = BeforeGetTotalUsers;
					// Handlers receive a DataEventArgs<List<string>> through the EventArgs-typed
					// delegate, and whatever they add to Data is returned. With no subscriber the
					// result is an empty list, and any exception yields null.
					DataEventArgs<List<string>> users = new DataEventArgs<List<string>>(new List<string>());
					if (handler != null)
					{
						handler(this, users);

					}
					return users.Data;
				}
			}
			catch
			{
				return null;
			}
		}
		#endregion

		#region GetPartnerKBs
		[EventPublication("event://KnowledgeBase/BeforeGetPartnerKBs")] 
		private event EventHandler<EventArgs> BeforeGetPartnerKBs;

		/// <summary>
		/// Gets the total partner KBs.
		/// </summary>
		public List<string> GetTotalPartnerKBs()
		{
			try
			{
				using (EventsService.Events.ScopedParticipation(this))
				{
					EventHandler<EventArgs> handler = BeforeGetPartnerKBs;
					// Follows the same pattern as GetTotalUsers: an empty list when nobody handles
					// the event, and null when anything throws.
					DataEventArgs<List<string>> kb = new DataEventArgs<List<string>>(new List<string>());
					if (handler != null)
					{
						handler(this, kb);

					}
					return kb.Data;
				}
			}
			catch
			{
				return null;
			}
		}
		#endregion
	}

	public class Credentials
	{
        public string UserName
        {
            get;
            set;
        }  
        public string Password
        {
            get;
            set;
        }
        
    }

	public class ServerVersionData
	{
		/// <summary>
		/// Each property reads through to this helper on every access.
		/// </summary>
		private readonly KBVersion.Helper m_data;
		internal ServerVersionData(KBVersion.Helper data) { m_data = data; }
		public ServerVersionData() { }

		public Guid Type { get { return m_data.Type; } }
		public int Id { get { return m_data.Id; } }
		public string Name { get { return m_data.Name; } }
		public Guid Guid { get { return m_data.Guid; } }
		public bool IsTrunk { get { return m_data.IsTrunk; } }
		public bool IsFrozen { get { return m_data.IsFrozen; } }
		public int ParentId { get { return m_data.ParentId; } }
	}

	public class GxImportOptions
	{
		/// <summary>
		/// Every setter below writes into this single ImportOptions, which Import hands to
		/// ImportFile as given.
		/// </summary>
		private ImportOptions m_options = new ImportOptions();
		internal ImportOptions Options { get { return m_options; } }

		public string ImportType
		{
			get
			{
				return Options.ImportType.ToString();
			}
			set
			{
				// If ImportType.FromString returns null for the value, the current import type is
				// kept.
				Jalnora.Architecture.Common.Services.ImportType importType = Jalnora.Architecture.Common.Services.ImportType.FromString(value);
				if (importType != null)
				{
					Options.ImportType = importType;
				}
			}
		}

		public bool AutomaticBackup
		{
			get { return Options.AutomaticBackup; }
			set { Options.AutomaticBackup = value; }
		}

		public string Format
		{
			// The getter reports any identity type other than IdentityOnly as ResolveByTypeName,
			// which matches the setter mapping ResolveByTypeName to IdentityThenName. Names
			// compare case-insensitively, and any other value is ignored.
			get { return Options.IdentityType == ImportOptions.ObjectIdentityType.IdentityOnly ? "IdentityOnly" : "ResolveByTypeName"; }
			set
			{
				if (string.Compare(value, "IdentityOnly", true) == 0)
				{
					Options.IdentityType = ImportOptions.ObjectIdentityType.IdentityOnly;
				}
				else if (string.Compare(value, "ResolveByTypeName", true) == 0)
				{
					Options.IdentityType = ImportOptions.ObjectIdentityType.IdentityThenName;
				}
			}
		}

		public string LanguageTranslations
		{
			get { return Options.LanguageTranslations.ToString(); }
			set
			{
				ImportOptions.LanguageTranslationOptions opt;
				// A value that does not parse is ignored, keeping the previous setting.
				if (EnumHelper.TryParse(value, out opt))
				{
					Options.LanguageTranslations = opt;
				}
			}
		}

		public bool RedefineExternalPrograms
		{
			get { return Options.RedefineExternalPrograms; }
			set { Options.RedefineExternalPrograms = value; }
		}
	}
}
