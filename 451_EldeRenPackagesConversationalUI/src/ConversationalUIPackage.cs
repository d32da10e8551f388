/*
 * Registers the conversational-flows package with the host UI. Initialize runs the base setup,
 * adds a chatbots object category and registers the command target. PostInitialize then wires the
 * property editors, the try-live editor part and two static hooks on the conversational pattern.
 * Instance saves are routed to the single InstanceUpdater form. The resources-update event is
 * forwarded to ResourcesManagerUI, which asks the user what to do.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using EldeRen.Packages.Conversational.UI.Editor;
using EldeRen.Packages.Conversational.UI.Resources;
using Elderen.Patterns.Conversational;
using System;
using System.Runtime.InteropServices;

namespace EldeRen.Packages.Conversational.UI
{
	[GuidAttribute("75D169DB-3ABB-4D67-B16A-46CBBA6EDF82")]
	class ConversationalUIPackage : AbstractPackageUI
	{
		/// <summary>
		/// Read from the class's GuidAttribute, so every CommandKey built with it in CommandManager
		/// shares the package's identity.
		/// </summary>
		public static Guid Guid = typeof(ConversationalUIPackage).GUID;

		public override string Name
		{
			get { return "ConversationalFlows"; }
		}

		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);
			// Adds a category labelled with the localized chatbots text; both GUIDs are fixed
			// identifiers handed to the host as they stand.
			AddCategory(new Guid("D9866008-31AB-4D77-92BA-082E4843E9D5"), Messages.ObjectCategory_Chatbots, null, new Guid[] { new Guid("{270279C3-409D-453b-9476-3C34950DB347}") });
			LoadCommands();
		}

		public override void PostInitialize()
		{
			base.PostInitialize();
			DescriptionProvider.AddUITypeEditor<ConversationalStringValue, EldeRen.Packages.Conversational.UI.Editor.MessagesUITypeEditor>();
            DescriptionProvider.AddUITypeEditor<Jalnora.Elderen.Common.CustomTypes.ConversationalVariable, EldeRen.Packages.Conversational.UI.Editor.ConversationalVariableTypeEditor>();

            AddEditor<EldeRen.Packages.Conversational.UI.Editor.VirtualTestChatbotEditor>(PartType.ChatbotTryLive);

			// Each conversational instance save is passed to the one shared InstanceUpdater, which
			// queues it onto that form's thread.
			ConversationalInstance.CustomSaveTo += InstanceUpdater.GetInstance().SaveKBObject;
			ConversationalPattern.ResourcesAskForUpdate += ConversationalPattern_ResourcesAskForUpdate;
			ConversationalPattern.Definition.SetInstanceEditorHelper(new EldeRen.Packages.Conversational.UI.Editor.ChatbotEditorHelper());
		}

		void ConversationalPattern_ResourcesAskForUpdate(object sender, ConversationalResourcesEventArgs e)
		{
			EldeRen.Packages.Conversational.UI.Helpers.ResourcesManagerUI.AskForUpdate(e.Model, e.Instance, e.ObjectsToUpdate);
		}

		private void LoadCommands()
		{
			AddCommandTarget(new EldeRen.Packages.Conversational.UI.Editor.CommandManager());
		}
	}

	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
