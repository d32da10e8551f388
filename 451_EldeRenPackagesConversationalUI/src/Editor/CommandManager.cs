/*
 * Handles the package's chatbot commands: each command key pairs a handler with a query that shows
 * the command only when the selected object has the matching type. Import, generate and
 * synchronize start a BackgroundWorker so the work leaves the UI thread. Generate and synchronize
 * share GenericWorker, which saves a dirty object first and then calls the bot generator. The two
 * dashboard commands collect the Query and DataProvider objects a dashboard references, then
 * either build a new chatbot from them or add them to one the user picks. Generator calls happen
 * only when CalroRaServices reports the bot generator as available.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using EldeRen.Packages.Conversational.UI.Resources;
using Elderen.Patterns.Conversational.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EldeRen.Packages.Conversational.UI.Editor
{
	class CommandManager : CommandDelegator
	{
		/// <summary>
		/// Set on an object only while it is saved from here; InstanceUpdater sets a property with
		/// the same literal name, so the two strings must stay equal.
		/// </summary>
		public const string SKIPSYNCHRONIZE = "skipSynchronize";

		public CommandManager()
		{
			// All five keys share the package GUID and are told apart by their string names.
			this.AddCommand(new CommandKey(ConversationalUIPackage.Guid, "ImportResources"), this.HandlerImportResources, this.ConversationalQuery);
			this.AddCommand(new CommandKey(ConversationalUIPackage.Guid, "GenerateObjectBot"), this.HandleGenerateObjectBot, this.ConversationalQuery);
			this.AddCommand(new CommandKey(ConversationalUIPackage.Guid, "SynchronizeBot"), this.HandleSynchronizeBot, this.SynchronizeBotQuery);
			this.AddCommand(new CommandKey(ConversationalUIPackage.Guid, "QDB_CreateFromDashboard"), this.HandleCreateFromDashboard, this.DashboardQuery);
			this.AddCommand(new CommandKey(ConversationalUIPackage.Guid, "QDB_AddToChatbot"), this.HandleAddToChatbot, this.DashboardQuery);
		}

		bool ConversationalQuery(CommandData cmdData, ref CommandStatus status)
		{
			return GenericBotQuery(cmdData, ref status, ObjClass.ConversationalFlows);
		}

		/// <summary>
		/// Returns true without doing anything when there is no context, and false when the context
		/// holds no object.
		/// </summary>
		bool HandlerImportResources(CommandData commandData)
		{
			if (commandData.Context == null)
				return true;
            KBObject selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            if (selectedObject == null)
                return false;
            BackgroundWorker importer = new BackgroundWorker();
            importer.DoWork += ValidateAndImportWorker;
            importer.RunWorkerAsync(selectedObject);
            return true;
        }

        /// <summary>
        /// Runs on the worker thread; the import's output is framed by a section named after the
        /// localized import message.
        /// </summary>
        void ValidateAndImportWorker(object sender, DoWorkEventArgs e)
        {
            KBObject selectedObject = (KBObject)e.Argument;
            PatternInstance patternInstance = (PatternInstance)selectedObject;
            if (selectedObject == null)
                return;
            CommonServices.Output.StartSection(Messages.ImportResources);
            ModulesManager.ValidateAndImport(patternInstance, true);
            CommonServices.Output.EndSection(Messages.ImportResources, true);
        }

		bool HandleGenerateObjectBot(CommandData commandData)
		{
			return AssignWorker(commandData, false);
		}
		
		bool HandleSynchronizeBot(CommandData commandData)
		{
			return AssignWorker(commandData, true);
		}

		bool DashboardQuery(CommandData cmdData, ref CommandStatus status)
		{
			return GenericBotQuery(cmdData, ref status, ObjClass.QueryDashboard);
		}

		/// <summary>
		/// Shared by generate (uploadToProvider false) and synchronize (true). RunWorkerAsync takes
		/// a single argument, so the object and the flag travel together as one key-value pair.
		/// </summary>
		bool AssignWorker(CommandData commandData, bool uploadToProvider)
		{
			if (commandData.Context == null)
				return true;

			KBObject selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
			if (selectedObject == null)
				return false;

			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += GenericWorker;
			worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
			worker.RunWorkerAsync(new KeyValuePair<KBObject, bool>(selectedObject, uploadToProvider));
			return true;
		}

		/// <summary>
		/// An unsaved object is validated first, and an invalid one stops the run before any
		/// generator call.
		/// </summary>
		async void GenericWorker(object sender, DoWorkEventArgs e)
		{
			KeyValuePair<KBObject, bool> arguments = (KeyValuePair<KBObject, bool>)e.Argument;
			if (arguments.Key == null)
				return;

			KBObject obj = arguments.Key;
			if (obj.Dirty)
			{
				if (!obj.Validate())
					return;
				// The skip flag is set just around this save and reset right after it, so only
				// this save carries it.
				obj.Flags.Properties.SetPropertyValue(SKIPSYNCHRONIZE, true);
				UIServices.DocumentManager.Save(false, obj);
				obj.Flags.Properties.ResetProperty(SKIPSYNCHRONIZE);
			}

			if (CalroRaServices.IsBotGeneratorAvailable)
			{
				// A pair Value of true synchronizes with the provider; false calls GenerateAsync
				// instead.
				if (arguments.Value)
				{
					await CalroRaServices.BotGenerator.SynchronizeAsync(UIServices.KB.CurrentModel, obj);
				}
				else
				{
					await CalroRaServices.BotGenerator.GenerateAsync(UIServices.KB.CurrentModel, obj, true);
				}
			}
		}

		/// <summary>
		/// Walks every Object element of the instance's pattern part. Elements without an
		/// ObjectReference, references that resolve to null, and objects that are neither Query nor
		/// DataProvider are skipped, so the list can be empty.
		/// </summary>
		List<KBObject> GetDashboardObjects(PatternInstance instance)
		{
			List<KBObject> objects = new List<KBObject>();
			foreach (PatternInstanceElement element in instance.PatternPart.SelectElements("//Object"))
			{
				KBObjectReference reference = element.Attributes.GetPropertyValue<KBObjectReference>("ObjectReference");
				if (reference != null)
				{
					KBObject refObject = reference.GetKBObject(element.Instance.Model);
					if (refObject != null && (refObject.Type == ObjClass.Query || refObject.Type == ObjClass.DataProvider))
						objects.Add(refObject);
				}
			}
			return objects;
		}

		/// <summary>
		/// The new instance is named by prefixing "Conversational", e.g. a dashboard named Sales
		/// yields ConversationalSales. When no objects are found or the generator is unavailable,
		/// nothing is created, yet the handler still returns true.
		/// </summary>
		bool HandleCreateFromDashboard(CommandData cmdData)
		{
			KBObject selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context);
			PatternInstance instance = (PatternInstance)selectedObject;
			List<KBObject> objects = GetDashboardObjects(instance);

			if (CalroRaServices.IsBotGeneratorAvailable && !objects.IsEmpty())
			{
				KBObject obj = CalroRaServices.BotGenerator.CreateInstance("Conversational" + selectedObject.Name, instance.Model, objects);
				if (obj != null)
				{
					UIServices.DocumentManager.OpenDocument(obj, new OpenDocumentOptions());
				}
			}

			return true;
		}

		bool HandleAddToChatbot(CommandData cmdData)
		{
			KBObject selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context);
			PatternInstance instance = (PatternInstance)selectedObject;
			List<KBObject> objects = GetDashboardObjects(instance);

			// Returns false before any dialog when the dashboard references no Query or
			// DataProvider object.
			if (objects.IsEmpty())
				return false;

			// Limits the selection dialog to ConversationalFlows objects.
			SelectObjectOptions options = new SelectObjectOptions();
			options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.ConversationalFlows));
			KBObject chatbot = UIServices.SelectObjectDialog.SelectObject(options);
			if (chatbot != null && CalroRaServices.IsBotGeneratorAvailable)
			{
				chatbot = CalroRaServices.BotGenerator.AddToInstance(chatbot, null, objects);
				// If the chatbot is already open, it is closed and reopened at its current version
				// so the editor holds the result of AddToInstance; the chatbot is then saved.
				if (UIServices.DocumentManager.IsOpenDocument(chatbot))
				{
					UIServices.DocumentManager.CloseDocument(chatbot);
				}
				UIServices.DocumentManager.OpenDocument(chatbot, OpenDocumentOptions.CurrentVersion);
				chatbot.Save();
			}

			return true;
		}

		bool GenericBotQuery(CommandData cmdData, ref CommandStatus status, Guid type)
		{
			// The command starts hidden and is enabled only when the selection has the requested
			// type. For example, import and generate need a ConversationalFlows object, and the
			// dashboard commands need a QueryDashboard. Always returns true.
			status.State = CommandState.Hidden;
			KBObject selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context);
			status.State = selectedObject != null && selectedObject.Type.Equals(type) ? CommandState.Enabled : CommandState.Hidden;

			return true;
		}

		bool SynchronizeBotQuery(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Hidden;
			KBObject ctx = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context);
			// Synchronize is shown only for a conversational instance whose loaded Provider is not
			// the string "None".
			bool loaded = ctx != null && ctx.Type.Equals(Elderen.Patterns.Conversational.ConversationalInstance.Type);
			if (loaded)
				loaded = !Elderen.Patterns.Conversational.ConversationalInstance.Load((PatternInstance)ctx, true).Provider.Equals("None");
			status.State = loaded ? CommandState.Enabled : CommandState.Hidden;

			return true;
		}

		void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}
	}
}
