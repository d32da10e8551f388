/*
 * Registers the build events UI package. Initialization installs a command manager as the command
 * target, and two knowledge base event subscriptions close the build events tool window.
 */
using System;
using Jalnora.Architecture.Common.Events;
using Elderen.Packages.BuildEvents.UI.Managers;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Elderen.Packages.BuildEvents.UI.Dialogs;
using System.Runtime.InteropServices;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Elderen.Packages.BuildEvents.UI
{
	[Guid("5B86E626-B674-4483-91E6-F2617C0D2CD4")]
	public class BuildEventsPackageUI : AbstractPackageUI
	{
		/// <summary>
		/// Read through reflection from the class's Guid attribute.
		/// </summary>
		public static Guid guid = typeof(BuildEventsPackageUI).GUID;
		public override string Name
		{
			get
			{
				return "BuildEventsUI";
			}
		}

		public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
		{
			base.Initialize(services);
			LoadCommands();
		}

		private void LoadCommands()
		{
			ICommandTarget commandTarget = new CommandManager();
			AddCommandTarget(commandTarget);
		}
		/// <summary>
		/// Closing the window on KB close and on environment change stops it from showing values
		/// that its Load handler read from a previous target model.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		private void BeforeCloseKBBuiltInReset(object sender, EventArgs args)
		{
			CloseToolWindow();
		}

		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		public void OnEnvironmentChanged(object sender, KBEnvironmentEventArgs args)
		{
			CloseToolWindow();
		}

		private void CloseToolWindow()
		{
			UIServices.ToolWindows.CloseToolWindow(typeof(BuildEventsDialog).GUID);
		}
	}
}
