/*
 * Pushes knowledge-base documentation to a wiki server as a task with one step per item. The
 * constructor calls Load, which collects the objects changed since the server's last
 * synchronization (or all objects when force is set) and the versions of deleted objects. Run
 * removes the wiki pages of deleted objects, then uploads the images and files referenced by each
 * changed page, followed by the page itself. It writes progress to the output window and to a log
 * file in the KB folder, and moves the server's last-synchronization time forward only when no
 * step failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Wiki.Services;
using Jalnora.Software.UI;
using System.Windows.Forms;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Packages.WikiEngine.Resources;
using Jalnora.Common.Helpers.Controls;
using System.IO;
using Jalnora.Architecture.UI.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.WorkWithDevices;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.WikiEngine
{
	public class Synchronizer : ITask
	{
		KnowledgeBase m_kb;
		GxWikiServer m_server;
		List<KBObject> m_objects;
		/// <summary>
		/// Versions of objects as recorded when they were deleted, whose names and types still
		/// build page names.
		/// </summary>
		List<KBObject> m_deleted;
		int m_counter;
		bool m_force;
		/// <summary>
		/// Set when any helper returns false; it stops the current loop and keeps LastSynchro
		/// unchanged.
		/// </summary>
		bool m_error;
		/// <summary>
		/// Null when the log file cannot be created; PrintLog then writes nothing.
		/// </summary>
		StreamWriter m_logger;

		public bool Error
		{
			get { return m_error; }
		}

		/// <summary>
		/// Load runs here, so the item lists and TotalSteps are fixed at construction; setting KB
		/// later does not reload them.
		/// </summary>
		public Synchronizer(GxWikiServer server, KnowledgeBase kb, bool force)
		{
			m_server = server;
			m_kb = kb;
			m_force = force;
			Load();
			m_counter = 0;
		}

		public int Counter
		{
			get { return m_counter; }
		}

		public KnowledgeBase KB
		{
			get { return m_kb; }
			set { m_kb = value; }
		}

		void Load()
		{
			m_objects = new List<KBObject>();
			m_deleted = new List<KBObject>();
			KBModel model = m_kb.DesignModel;
			// With force the cutoff is DateTime.MinValue, otherwise the server's LastSynchro; keys
			// whose objects do not load are skipped.
			foreach (EntityKey key in model.Objects.GetKeys(m_force ? DateTime.MinValue : m_server.LastSynchro))
			{
				KBObject obj = KBObject.Get(model, key);
				if (obj != null) m_objects.Add(obj);
			}
			foreach (EntityHistory history in model.GetChangesStartingAt(m_force ? DateTime.MinValue : m_server.LastSynchro))
			{
				// Only delete entries are kept, each fetched at the version recorded in the
				// history.
				if (history.Operation != Jalnora.Common.Mode.Delete) continue;
				KBObject obj = model.Objects.GetVersion(history.Key, history.Version);
				if (obj != null)
					m_deleted.Add(obj);
			}
		}

		public bool Run(ITaskFeedback listener)
		{
			try
			{
				// File.CreateText overwrites the log named after the server in the KB folder; an
				// IOException leaves m_logger null and logging off.
				m_logger = File.CreateText(Path.Combine(KB.Location, string.Format("{0}_Sychronization.log", m_server.Name)));
			}
			catch (IOException) { }
			
			PrintLog("Synchronization started on " + DateHelper.ToLocalString(DateTime.Now) + " for server " + m_server.Name + ".");
			PrintLog("");
			string title = Strings.FormatSynchronizingChangesToServer0(m_server.Name);
			CommonServices.Output.Clear();
			CommonServices.Output.StartSection(title, title);
			// Deletions run first; a failed deletion stops this loop, but the update loop still
			// runs.
			foreach(KBObject obj in m_deleted)
			{
				DocumentationPart doc = obj.Parts.Get<DocumentationPart>();
				if(doc != null && doc.Page != null)
				if(!DeletePage(doc))
				{
					m_error = true;
					break;
				}
				listener.Step();
			}
			foreach(KBObject obj in m_objects)
			{
				DocumentationPart doc = obj.Parts.Get<DocumentationPart>();
				// Only parts with a page and DocPartRedundant set to true are sent; others only
				// advance the progress step.
				if(doc != null && doc.Page != null && doc.GetPropertyValue<bool>("DocPartRedundant"))
				{
					// Referenced images and files go up before the page that links to them.
					foreach(EntityKey key in doc.Page.GetReferences())
					{
						if (key.Type == ObjClass.Image)
						{
							if (!InsertImage(obj.Model, key))
							{
								m_error = true;
								break;
							}
						}
						else if (key.Type == ObjClass.WikiFileKBObject)
						{
							if (!InsertFile(obj.Model, key))
							{
								m_error = true;
								break;
							}
						}
					}
					if (!InsertPage(doc, true))
					{
						m_error = true;
						break;
					}
				}
				listener.Step();
			}
			// Stored in UTC and only after an error-free run, so after a failed run the next Load
			// starts from the same cutoff.
			if (!m_error) m_server.LastSynchro = DateTime.Now.ToUniversalTime();

			PrintLog("");
			PrintLog(string.Format("Items processed: {0}", m_counter));
			PrintLog(string.Format("Synchronization finish {0}.", m_error ? "with errors." : "success"));
			CommonServices.Output.AddLine(Strings.FormatItemsProcessed0(m_counter));
			CommonServices.Output.AddLine("");
			CommonServices.Output.EndSection(title, title, !m_error);

			try
			{
				if (m_logger != null) m_logger.Close();
			}
			catch (IOException) { }

            // Always true; callers read Error for the outcome.
            return true;
		}

		void PrintLog(string str)
		{
			if (m_logger != null)
				try
				{
					m_logger.WriteLine(str);
				}
				catch (IOException) { }
		}

		/// <summary>
		/// The page name is NamesPrefix, then a dot when the prefix is not empty, then the type's
		/// descriptor Prefix and a dot (left out for wiki pages), then the object name; prefix
		/// "KB", type prefix "P" and name "Orders" give "KB.P.Orders".
		/// </summary>
		bool DeletePage(DocumentationPart part)
		{
					//Nombre de la pagina construida a partir del tipo de objeto y el nombre y el NamePrefix
					string pageName = m_server.NamesPrefix +
						(String.IsNullOrEmpty(m_server.NamesPrefix) ? "" : ".") +
						(part.KBObject.Type == typeof(WikiPageKBObject).GUID ? "" : PackageManager.Manager.GetKBObjectDescriptor(part.KBObject.Type).Prefix + ".") +
						part.KBObject.Name;
					IStatus[] stat;
					if (GxWikiServices.Instance.DeletePageByName(m_server, pageName, out stat))
					{
						PrintLog("Page " + pageName + " removed");
						CommonServices.Output.AddLine(Strings.FormatPage0Removed(pageName));
					}

					// A non-zero code with a description is logged; code 1 aborts the run, while
					// other codes are counted and let it continue.
					if (stat != null && stat.Length > 0 && stat[0].ErrCode != 0 && !string.IsNullOrEmpty(stat[0].ErrDesc))
					{
						PrintLog("Error deleting page " + pageName + ": " + stat[0].ErrDesc);
						CommonServices.Output.AddErrorLine(Strings.FormatErrorDeletingPage_0_1(pageName, stat[0].ErrDesc));
						if (stat[0].ErrCode == 1)
							return false;
						m_counter++;
					}
			return true;
		}

		/// <summary>
		/// Skips missing or to-be-defined images and images without data, returning true for them;
		/// otherwise sends the bytes as Base64 under "image:" plus the prefixed name.
		/// </summary>
		bool InsertImage(KBModel model, EntityKey key)
		{
			Image obj = Image.Get(model, key.Id);
			if(obj != null && !HasToBeDefined(obj))
			{
				SingleImage image = obj.GetImage()?.Image;
				if (image != null && image.HasData())
				{
					string content = Convert.ToBase64String(image.Data.GetBytes());
					GxWikiPage page = new GxWikiPage()
					{
						PageName = m_server.NamesPrefix + 
							(String.IsNullOrEmpty(m_server.NamesPrefix) ? "" : ".") +
						 obj.Name, Override = true, PageContent = content, FileName = obj.GetImage().Image.Name
					};
					page.PageFullName = "image:" + page.PageName;
					IStatus[] stat = null;
					GxWikiServices.Instance.InsertFile(m_server, page, out stat);
					CommonServices.Output.AddLine(Strings.FormatImage_0(page.PageName));
					PrintLog("Image " + page.PageName);
					// Counted before the status check, so a failed upload is counted too.
					m_counter++;

					// Only error code 1 fails the upload; other codes are neither logged nor
					// reported.
					if (stat != null && stat.Length > 0 && stat[0].ErrCode == 1)
					{
						PrintLog("Error sending image " + page.PageName + ": " + stat[0].ErrDesc);
						CommonServices.Output.AddErrorLine(Strings.FormatErrorSendingImage_0_1(page.PageName, stat[0].ErrDesc));
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Same flow as InsertImage, for wiki files: "File." follows the prefix, the full name
		/// starts with "file:", and the file name joins the blob's FileName and FileExtension
		/// properties with a dot.
		/// </summary>
		bool InsertFile(KBModel model, EntityKey key)
		{
			WikiFileKBObject obj = WikiFileKBObject.Get(model, key.Id);
			if(obj!= null && !HasToBeDefined(obj))
			{
				var blobData = obj.BlobPart.Data;
				if (blobData != null && blobData.Length > 0)
				{
					string content = Convert.ToBase64String(blobData.GetBytes());
					GxWikiPage file = new GxWikiPage()
					{
						PageName = m_server.NamesPrefix + (String.IsNullOrEmpty(m_server.NamesPrefix) ? "" : ".") + "File." + obj.Name, Override = true, 
						PageContent = content,
						FileName = string.Format("{0}.{1}",obj.BlobPart.GetPropertyValue<string>("FileName"), obj.BlobPart.GetPropertyValue<string>("FileExtension"))
					};
					file.PageFullName = "file:" + file.PageName;
					IStatus[] stat = null;
					GxWikiServices.Instance.InsertFile(m_server, file, out stat);
					CommonServices.Output.AddLine(Strings.FormatFile_0(file.PageName));
					PrintLog("File " + file.PageName);
					m_counter++;

					if (stat != null && stat.Length > 0 && stat[0].ErrCode == 1)
					{
						PrintLog("Error sending file " + file.PageName + ": " + stat[0].ErrDesc);
						CommonServices.Output.AddErrorLine(Strings.FormatErrorSendingFile_0_1(file.PageName, stat[0].ErrDesc));
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Sends one documentation page and records the server's page id and latest version on the
		/// part.
		/// </summary>
		bool InsertPage(DocumentationPart part, bool @override)
		{
			if (HasToBeDefined(part.KBObject)) return true;
			GxWikiPage page = new GxWikiPage() { 
					PageName = m_server.NamesPrefix + 
						(String.IsNullOrEmpty(m_server.NamesPrefix) ? "" : ".") +
						(part.KBObject.Type == ObjClass.WikiPageKBObject ? "" : PackageManager.Manager.GetKBObjectDescriptor(part.KBObject.Type).Prefix + ".") +
						part.KBObject.Name, Override = @override };

			// The converter gets the prefix with its trailing dot, as GxWikiContentConverter
			// expects, and is set before InvariantContent is read.
			part.Page.Converter = new GxWikiContentConverter(m_server.NamesPrefix + (String.IsNullOrEmpty(m_server.NamesPrefix) ? "" : "."), part.Module);
			page.PageContent = part.Page.InvariantContent;
			// Empty content is skipped as success, without contacting the server.
			if (string.IsNullOrEmpty(page.PageContent)) return true;
			int id;
			IStatus[] stat = null;
			id = GxWikiServices.Instance.InsertPage(m_server, page, out stat);
			// Success needs an id other than -1 and a first status with code 0; a null or empty
			// status array ends as neither success nor error.
			if (id != -1 && stat != null && stat.Length > 0 && stat[0].ErrCode == 0)
			{
				part.SetPropertyValue("ExternalPageId", id);
				int lastVersion = GxWikiServices.Instance.GetCurrentVersion(m_server, id, out DateTime creation, out string author, out stat);
				if (lastVersion != -1)
				{
					part.SetPropertyValue("ExternalLastVersionId", lastVersion);
					// Saved without creating a new version of the part.
					SavePreferences pref = new SavePreferences() { CreateNewVersion = false };
					EntityManager.Save(part, pref);
					PrintLog("Page " + page.PageName);
					CommonServices.Output.AddLine(Strings.FormatPage_0(page.PageName));
					m_counter++;
				}
			}
			else
			if (stat != null && stat.Length > 0 && stat[0].ErrCode != 0 && !string.IsNullOrEmpty(stat[0].ErrDesc))
			{
				PrintLog("Error sending page " + page.PageName + ": " + stat[0].ErrDesc);
				CommonServices.Output.AddErrorLine(Strings.FormatErrorSendingPage_0_1(page.PageName, stat[0].ErrDesc));
				if (stat[0].ErrCode == 1)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Matches categories by name against the model's built-in to-be-defined category; objects
		/// in it are never sent.
		/// </summary>
		static bool HasToBeDefined(KBObject obj)
		{
			return obj.Categories.Any((Entity cat) => { return (cat.Name == BuiltInCategories.TobeDefined(obj.Model).Name); });
		}

		public bool UseSteps
		{
			get { return true; }
		}

		public int TotalSteps
		{
			get { return m_objects.Count + m_deleted.Count; }
		}

		public string StartingFeedbackMessage
		{
			get { return Strings.ExportingDocumentation; }
		}

		public string Title
		{
			get { return Strings.WikiServerSynchronization; }
		}
	}
}
