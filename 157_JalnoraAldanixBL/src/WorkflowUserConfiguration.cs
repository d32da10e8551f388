/*
 * Holds one per-user, per-KB setting, whether to prompt about workflow on save, in a
 * string-to-bool dictionary persisted as XML in the KB's user directory. The lazily created
 * singleton loads the file when a KB opens and writes it back before the KB closes, through
 * event-broker subscriptions. Between those two events, the getter and setter work only on the
 * in-memory dictionary. A missing or unreadable file yields an empty dictionary, so the default of
 * true applies.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Serialization;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Diagnostics;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Aldanix.BL
{
	public class WorkflowUserConfiguration
	{
		/// <summary>
		/// Stored under KnowledgeBase.UserDirectory, so each user of each KB keeps a separate file.
		/// </summary>
		const string WORKFLOW_PER_KB_PER_USER_SETTINGS = "workflowSettings.config";
		const string ENABLE_WORKFLOW_PROMPT_ON_SAVE = "EnableWorkflowPromptOnSave";
		const bool ENABLE_WORKFLOW_PROMPT_ON_SAVE_DEFAULT = true;

		static WorkflowUserConfiguration m_Instance = null;

		WorkflowUserConfiguration()
		{
		}

		public static WorkflowUserConfiguration Instance
		{
			get
			{
				if(m_Instance == null)
					m_Instance = new WorkflowUserConfiguration();
				return m_Instance;
			}
		}

		#region per user data
		/// <summary>
		/// Guards LoadContent and is reset to false on each KB open so the new KB's file is read.
		/// </summary>
		bool loaded = false;
		public SerializableDictionary<string, bool> PerUserEnableWorkflowWarningOnSave;
		public bool GetEnableWorkflowWarningOnSave(KnowledgeBase kb)
		{
			// A null KB, or no stored value, gives true; the kb argument only selects that
			// default, because the dictionary already belongs to the open KB.
			if(kb == null)
				return ENABLE_WORKFLOW_PROMPT_ON_SAVE_DEFAULT;
			else if(PerUserEnableWorkflowWarningOnSave.ContainsKey(ENABLE_WORKFLOW_PROMPT_ON_SAVE))
				return PerUserEnableWorkflowWarningOnSave[ENABLE_WORKFLOW_PROMPT_ON_SAVE];
			return true;
		}
		public void SetEnableWorkflowWarningOnSave(KnowledgeBase kb, bool value)
		{
			// Skips the write when the stored value already equals the new one. Nothing is saved
			// to disk here; that happens only at close.
			if(PerUserEnableWorkflowWarningOnSave.ContainsKey(ENABLE_WORKFLOW_PROMPT_ON_SAVE) &&
				(PerUserEnableWorkflowWarningOnSave[ENABLE_WORKFLOW_PROMPT_ON_SAVE] == value))
				return;
			PerUserEnableWorkflowWarningOnSave[ENABLE_WORKFLOW_PROMPT_ON_SAVE] = value;
		}
		void LoadContent(KnowledgeBase kb)
		{
			// The lock is taken on a constant string, which is interned, so LoadContent and
			// SaveContent share one lock object.
			lock(WORKFLOW_PER_KB_PER_USER_SETTINGS)
				if(!loaded)
				{
					FileInfo f = new FileInfo(Path.Combine(kb.UserDirectory, WORKFLOW_PER_KB_PER_USER_SETTINGS));
					if(f.Exists)
					{
						XmlSerializer xml = new XmlSerializer(typeof(SerializableDictionary<string, bool>));
						try
						{
							using(TextReader tr = new StreamReader(f.FullName))
								PerUserEnableWorkflowWarningOnSave = (SerializableDictionary<string, bool>)xml.Deserialize(tr);
						}
						catch(Exception ex)
						{
							// A corrupt file is logged as a warning and replaced in memory by an
							// empty dictionary, which overwrites the file at the next close.
							ExceptionManager.LogException("Invalid file: " + WORKFLOW_PER_KB_PER_USER_SETTINGS + ". It will be recreated", ex, MessageLevel.Warning);
							PerUserEnableWorkflowWarningOnSave = new SerializableDictionary<string,bool>();

						}
					}
					else
						PerUserEnableWorkflowWarningOnSave = new SerializableDictionary<string,bool>();
					loaded = true;
				}
		}
		void SaveContent(KnowledgeBase kb)
		{
			lock(WORKFLOW_PER_KB_PER_USER_SETTINGS)
			{
				FileInfo f = new FileInfo(Path.Combine(kb.UserDirectory, WORKFLOW_PER_KB_PER_USER_SETTINGS));
				// Append is false, so each save overwrites the whole file.
				using(StreamWriter sw = new StreamWriter(f.FullName, false))
				{
					XmlSerializer xml = new XmlSerializer(typeof(SerializableDictionary<string, bool>));
					xml.Serialize(sw, PerUserEnableWorkflowWarningOnSave);
				}
			}
		}
		[EventSubscription("event://KnowledgeBase/KBOpened")]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			// Clears state before loading so no value from the previously open KB carries into
			// this one.
			loaded = false;
			PerUserEnableWorkflowWarningOnSave = null;
			LoadContent(e.KB);
		}
		[EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		public virtual void OnBeforeOpenKB(object sender, KBEventArgs e)
		{
			// Runs on BeforeCloseKB: saves the dictionary, then drops it until the next open.
			SaveContent(e.KB);
			PerUserEnableWorkflowWarningOnSave = null;
		}
		#endregion
	}
}
