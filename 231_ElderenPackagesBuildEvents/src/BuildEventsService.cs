/*
 * Runs user commands in cmd.exe around a build, driven by the broker events BeforeBuild,
 * AfterCompile and AfterBuild. Before a build, the BUILD_EVENTS JSON is read from the target model
 * and every pre-build command runs; any failure cancels the build. After compile or build, the
 * post-build commands run at most once per pre-build. This is enforced by m_mustNotify, which is
 * set in ExecutePreBuild and cleared by the first post-build handler, so the other handler returns
 * early. Each command has its macros replaced before it runs.
 */
using Jalnora.Architecture.Common;
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Settings;
using Jalnora.Elderen.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.MSBuild;
using Elderen.Packages.BuildEvents.Resources;
using Elderen.Packages.BuildEvents.Common;

namespace Elderen.Packages.BuildEvents
{
	[Guid("DA862C76-0C28-4D31-BF04-B63B1CF94318")]
	public class BuildEventsService : AbstractServiceWithProgress
	{
		/// <summary>
		/// Shared between the three event handlers and set on every pre-build, even one with no
		/// commands. It is cleared after the first post-build attempt.
		/// </summary>
		bool m_mustNotify;

		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, BuildEventArgs args)
		{
			// Setting Cancel to true stops the build, and that happens only when a pre-build
			// command reports failure.
			args.Cancel = !ExecutePreBuild(args.TargetModel);
		}

		private bool ExecutePreBuild(KBModel model)
		{
			m_mustNotify = true;
			string buildEvent = model.GetPropertyValue<string>("BUILD_EVENTS");
			if (!string.IsNullOrEmpty(buildEvent))
			{
				DialogData data = SettingsManager.DeserializeFromJson<DialogData>(buildEvent);
				if (data.PreBuild.Length > 0)
				{
					CommonServices.Output.AddLine("Build", Messages.ExecutingPreBuild);

					bool result = true;
					foreach (String cmd in data.PreBuild)
					{
						// The &= operator keeps running the remaining commands after a failure.
						// For example, results true, false, true give false, so the build is
						// cancelled only after all three have run.
						result &= ExecuteCommand(cmd, model);
					}
					return result;
				}
			}
			return true;
		}

		[EventSubscription("event://Genexus/AfterCompile")]
		public void OnAfterCompile(object sender, KBObjectCollectionStatusEventArgs args)
		{
			ExecutePostBuild(args.Model, args.Status);
		}

		[EventSubscription("event://Genexus/AfterBuild")]
		public void OnAfterBuild(object sender, BuildResultEventArgs args)
		{
			ExecutePostBuild(args.TargetModel, args.Result);
		}

		private void ExecutePostBuild(KBModel model, bool success)
		{
			if (!m_mustNotify)
			{
				return;
			}
			try
			{
				string buildEvent = model.GetPropertyValue<string>("BUILD_EVENTS");
				if (!string.IsNullOrEmpty(buildEvent))
				{
					DialogData data = SettingsManager.DeserializeFromJson<DialogData>(buildEvent);
					// When Run is Always, the commands run regardless of the build outcome. When
					// Run is OnSuccess, they run only if the success argument is true.
					if (data.PostBuild.Length > 0 && (data.Run == DialogData.RunPostBuild.Always || success))
					{
						CommonServices.Output.AddLine("Build", Messages.ExecutingPostBuild);
						foreach (String cmd in data.PostBuild)
						{
							// The return values are ignored, so a failing post-build command
							// neither stops later commands nor changes the build result.
							ExecuteCommand(cmd, model);
						}
					}
				}
			}
			finally
			{
				// The flag is cleared in finally, so the flag is reset even if reading or running
				// the commands throws. A second post-build event then does nothing.
				m_mustNotify = false;
			}
		}

		private bool ExecuteCommand(String command, KBModel targetModel)
		{

			string regexWithspaces = @"\s*";
			
			// Each macro such as "{KBName}" has its braces stripped and becomes the pattern
			// {\s*KBName\s*}. This lets "{ KBName }" match too. Matching is case-sensitive.
			EventMacro.GetMacros(targetModel).ForEach((m) => {
                Regex re = new Regex("{" + regexWithspaces + m.Macro.Substring(1, m.Macro.Length - 2) + regexWithspaces + "}");
                command = re.Replace(command, m.Value);
			});

			CommonServices.Output.AddLine("Build", command);

			// With /C, cmd runs the line and exits. With /S, cmd strips only the added outer
			// quotes, so quotes inside the user's command survive.
			command = "/S /C \"" + command + "\"";
			return CommandExecuter.ExecuteProcess("cmd.exe", command, new CMDLogger());
		}
	}
}
