/*
 * Keeps one Command per CommandKey and wires toolbar tools and buttons to them through
 * BasicCommandAdapter. It routes status queries and execution along a chain of command targets:
 * before-package targets, then the command's package target, then after-package targets. Status is
 * refreshed from Application.Idle, which is hooked only when TargetManager is assigned while null,
 * so TargetManager must be set before any query runs. m_ExecSuspended blocks execution while a
 * query is updating tools, and QuerySuspended pauses idle queries while a combo or color dropdown
 * is open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.Commands;
using Command = Microsoft.Practices.CompositeUI.Commands.Command;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Cache;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Common.Helpers;

using Jalnora.Packages.Definition;

namespace Jalnora.FrameworkDE.Commands
{
	public class CommandManager : ICommandManager
	{
		/// <summary>
		/// Entries are added only in AddInvoker; RemoveInvoker detaches invokers but never removes
		/// the Command.
		/// </summary>
		private readonly Dictionary<CommandKey, Command> m_Commands = new Dictionary<CommandKey, Command>();
		private readonly CommandAdapterMapService m_AdapterService;
		private ICommandTargetManager m_TargetManager = null;
		/// <summary>
		/// True only inside QueryCommands, so any execute raised while tools are being updated by a
		/// query is ignored by CommandExecuteAction.
		/// </summary>
		private bool m_ExecSuspended = false;
		/// <summary>
		/// Static, so it is shared by every CommandManager; the setter also copies the value to
		/// ScopedMeasureTime.
		/// </summary>
		private static bool m_MeasureTime;

		/// <summary>
		/// == on a class-constrained T compares references, so targets are de-duplicated by
		/// instance, not by any overridden Equals.
		/// </summary>
		private class ReferenceEquality<T> : EqualityComparer<T> where T : class
		{
			public override bool Equals(T x, T y)
			{
				return x == y;
			}

			public override int GetHashCode(T obj)
			{
				return obj != null ? obj.GetHashCode() : 0;
			}
		}
		
		public CommandManager()
			: this(false)
		{
		}

        public CommandManager(bool disabledAtStart)
		{
			DisabledCommands = disabledAtStart;

			m_AdapterService = new CommandAdapterMapService();
			// These registrations let every Command created in AddInvoker build a
			// BasicCommandAdapter for ToolBase and Button invokers.
			m_AdapterService.Register(typeof(ToolBase), typeof(BasicCommandAdapter));
			m_AdapterService.Register(typeof(Button), typeof(BasicCommandAdapter));
		}

		public static bool MeasureTime
		{
			get { return m_MeasureTime; }
			set { m_MeasureTime = value; ScopedMeasureTime.MeasureTime = value; }
		}

		public bool QuerySuspended
		{
			get; set;
		}

		private DateTime m_LastIdleQuery = DateTime.MinValue;
		private DateTime m_LastIdleFullQuery = DateTime.MinValue;

		private void ApplicationIdle(object sender, EventArgs e)
		{
			// Idle queries are skipped while a dropdown is open or the main window is minimized.
			if (QuerySuspended || MdiMainWindow.Environment.WindowState == FormWindowState.Minimized)
			{
				return;
			}

			// Throttle of 500 ms while the application is active and 5000 ms otherwise; e.g.
			// active, last query at 0.000 s: an idle at 0.400 s returns, one at 0.600 s proceeds.
			if (m_LastIdleQuery.AddMilliseconds(NativeMethods.ApplicationIsActivated() ? 500 : 5000) >= DateTime.Now)
			{
				return;
			}

			try
			{
				using (new ScopedValuesCache())
				{
					m_LastIdleQuery = DateTime.Now;

					//If the last full query is more than 5 seconds old, do it again.
					if (m_LastIdleFullQuery.AddSeconds(5) < DateTime.Now)
					{
						m_LastIdleFullQuery = DateTime.Now;
						QueryAllCommands();
					}
					else
					{
						QueryCommands();
					}
				}
			}
			catch (Exception ex)
			{
				// Logged rather than rethrown because this runs from the Application.Idle event.
				ExceptionManager.LogException(ex);
			}
		}


		public void QueryAllCommands()
		{
			QueryCommands(m_Commands.Values, true);
		}

		public void QueryCommands()
		{
			// Queries only the commands behind the menu's active items, but still refreshes popup
			// visibility.
			QueryCommands(GetActiveCommands());
		}


		private static IEnumerable<CommandKey> GetActiveCommands()
		{
			return MdiMainWindow.Environment.Menu.GetActiveItems().Select((item) => item.CommandKey);
		}

		public void QueryCommands(IEnumerable<CommandKey> commandsToQuery)
		{
			if (commandsToQuery != null)
			{
				// Keys with no registered Command are skipped by GetCommands.
				QueryCommands(GetCommands(commandsToQuery), true);
			}
		}

		public CommandStatus GetCommandStatus(CommandKey cmdKey)
		{
			return GetCommandStatus(cmdKey, false);
		}

		/// <summary>
		/// Returns a clone, so callers cannot alter the live status; returns null for an unknown
		/// key. forceQueryState re-queries only this command and does not touch popup visibility.
		/// </summary>
		public CommandStatus GetCommandStatus(CommandKey cmdKey, bool forceQueryState)
		{
			Command cmd;

			if (m_Commands.TryGetValue(cmdKey, out cmd))
			{
				if(forceQueryState)
				{
					QueryCommands(new[] { cmd }, false);
				}

				return cmd.Status.Clone() as CommandStatus;
			}

			return null;
		}

		public IEnumerable<CommandStatus> GetCommandStatus(IEnumerable<CommandKey> cmdKeys)
		{
			return GetCommandStatus(cmdKeys, false);
		}

		public IEnumerable<CommandStatus> GetCommandStatus(IEnumerable<CommandKey> cmdKeys, bool forceQueryState)
		{
			// ToList makes GetCommands run once; the returned Select is lazy, so the clones are
			// taken when the caller enumerates it.
			IEnumerable<Command> cmds = GetCommands(cmdKeys).ToList();

			if (forceQueryState)
			{
				QueryCommands(cmds, false);
			}

			return cmds.Select(cmd => cmd.Status.Clone() as CommandStatus);
		}

		private IEnumerable<Command> GetCommands(IEnumerable<CommandKey> commandKeys)
		{	
			foreach (CommandKey cmdKey in commandKeys)
			{
				Command cmd;
				if (m_Commands.TryGetValue(cmdKey, out cmd))
				{
					yield return cmd;
				}
			}
		}

		/// <summary>
		/// Commands from this package start a query as Supported; all others start as Unsupported
		/// until a target answers.
		/// </summary>
		private readonly Guid m_CoreGuid = new Guid("98121D96-A7D8-468b-9310-B1F468F812AE");
	
		/// <summary>
		/// Both target chains are copied once and reused for every command. The finally block
		/// clears m_ExecSuspended and ends the toolbar update even if a target throws, and empty
		/// popups are hidden only after the update ends.
		/// </summary>
		private void QueryCommands(IEnumerable<Command> commandsToQuery, bool refreshMenus)
		{
			this.m_ExecSuspended = true;

			MdiMainWindow.Environment.ToolBarManager.BeginUpdate();

			try
			{
				List<ICommandTarget> targetsBeforePackages = new List<ICommandTarget>(m_TargetManager.BeforePackageChainOfCommand());
				List<ICommandTarget> targetsAfterPackages = new List<ICommandTarget>(m_TargetManager.AfterPackageChainOfCommand());

				using (new ScopedModelObjectCache())
				{
					foreach (Command cmd in commandsToQuery)
					{
						bool foundTarget = false;

						// If no target answers, this initial status is what the command keeps and
						// CurrentTarget is cleared below.
						CommandStatus status = new CommandStatus(cmd.Key.Package == m_CoreGuid ? CommandState.Supported : CommandState.Unsupported);
						CommandData data = BuildCommandData(CommandData.Empty, cmd);

						foreach (ICommandTarget target in GetTargetList(null, targetsBeforePackages, targetsAfterPackages, cmd.Key))
						{
							// The first target that answers wins; CurrentTarget is what
							// CommandExecuteAction later uses when no explicit target is given.
							if (target.QueryState(cmd.Key, data, ref status))
							{
								cmd.CurrentTarget = target;
								foundTarget = true;
								break;
							}
						}

						// Only a state exactly equal to Enabled is downgraded to Supported; a
						// state with other flags set is left as is.
						if (DisabledCommands && (status.State == CommandState.Enabled))
						{
							status.State = CommandState.Supported;
						}

						cmd.Status = status;

						if (!foundTarget)
						{
							cmd.CurrentTarget = null;
						}
					}
				}
			}
			finally
			{
				this.m_ExecSuspended = false;
				MdiMainWindow.Environment.ToolBarManager.EndUpdate();
			}

			if (refreshMenus)
			{
				HideEmptyPopups();
			}
		}

		private void HideEmptyPopups()
		{
			try
			{
				foreach (ToolBase tool in MdiMainWindow.Environment.ToolBarManager.Tools)
				{
					if (tool is PopupMenuTool)
					{
						SetPopupMenuVisibility((PopupMenuTool)tool);
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

		/// <summary>
		/// Nested popups are processed before their visibility is read. A child counts as visible
		/// when its instance Visible is True, or Default with shared Visible true. The loop stops
		/// at the first visible child, so later child popups are not recursed into from here.
		/// </summary>
		private static void SetPopupMenuVisibility(PopupMenuTool popup)
		{
			bool visible = false;

			foreach (ToolBase tool in popup.Tools)
			{
				if (tool is PopupMenuTool)
				{
					SetPopupMenuVisibility(((PopupMenuTool)tool));
				}

				if (tool.InstanceProps.Visible == DefaultableBoolean.True ||
					(
						(tool.InstanceProps.Visible == DefaultableBoolean.Default)
						&&
						(tool.SharedProps.Visible)
					))
				{
					visible = true;
					break;
				}
			}

			IDynamicMenuList dynPopup = popup as IDynamicMenuList;

			// A popup with no visible child is hidden unless it is an IDynamicMenuList with
			// AutoManageVisibility false.
			if (dynPopup == null || dynPopup.AutoManageVisibility)
			{
				popup.SharedProps.Visible = visible;
			}
		}

		/// <summary>
		/// Lazy iterator: a specific target is yielded alone; otherwise each target is yielded
		/// once, at its first position. E.g. before [A,B], package B, after [C,A] gives A, B, C.
		/// </summary>
		private IEnumerable<ICommandTarget> GetTargetList(ICommandTarget specificTarget, IEnumerable<ICommandTarget> beforePackageTargets, IEnumerable<ICommandTarget> afterPackageTargets, CommandKey commandKey)
		{
			if (specificTarget != null)
			{
				yield return specificTarget;
			}
			else
			{
				HashSet<ICommandTarget> targets = new HashSet<ICommandTarget>(new ReferenceEquality<ICommandTarget>());

				foreach (ICommandTarget target in beforePackageTargets)
				{
					if (targets.Add(target))
					{
						yield return target;
					}
				}

				// Runs only if enumeration gets past all before-package targets, i.e. when none of
				// them answered.
				ICommandTarget packageTarget = m_TargetManager.GetPackage(commandKey.Package);

				if (packageTarget != null && targets.Add(packageTarget))
				{
					yield return packageTarget;
				}

				foreach (ICommandTarget target in afterPackageTargets)
				{
					if (targets.Add(target))
					{
						yield return target;
					}
				}
			}
		}

		public ICommandTargetManager TargetManager
		{
			get { return m_TargetManager; }
			set
			{
				// Application.Idle is hooked only when the current value is null; replacing a
				// non-null manager does not subscribe again.
				if (m_TargetManager == null)
				{
					m_TargetManager = value;
					Application.Idle += new EventHandler(ApplicationIdle);
				}
				else
				{
					m_TargetManager = value;
				}
			}
		}
		
		public bool DisabledCommands
		{
			get; set;
		}

		public void AddInvoker(CommandKey key, object invoker, string method, string context, Jalnora.Common.Framework.Commands.ICommandTarget ownerTarget, string originalCaption)
		{
			Command cmd;

			// The first invoker for a key creates the Command, Enabled by default, with its
			// context and caption, and routes ExecuteAction here; later calls only add invokers.
			if (!m_Commands.TryGetValue(key, out cmd))
			{
				cmd = new Command();
				cmd.MapService = m_AdapterService;
				cmd.Key = key;
				cmd.Status.State = CommandState.Enabled;
				cmd.Context = context;
				cmd.OriginalCaption = originalCaption;
				m_Commands.Add(key, cmd);
				cmd.ExecuteAction += new EventHandler<CommandEventArgs>(CommandExecuteAction);
			}

			cmd.AddInvoker(invoker, method, ownerTarget);

			// Dropdown tools suspend idle queries while open, so their value is not overwritten by
			// a query mid-selection.
			if (invoker is ComboBoxTool)
			{
				((ComboBoxTool)invoker).BeforeToolDropdown += new BeforeToolDropdownEventHandler(CommandManagerBeforeToolDropdown);
				((ComboBoxTool)invoker).AfterToolCloseup += new ToolDropdownEventHandler(CommandManagerAfterToolCloseup);
			}
			else if (invoker is PopupColorPickerTool)
			{
				((PopupColorPickerTool)invoker).BeforeToolDropdown += new BeforeToolDropdownEventHandler(CommandManagerBeforeToolDropdown);
				((PopupColorPickerTool)invoker).AfterToolCloseup += new ToolDropdownEventHandler(CommandManagerAfterToolCloseup);
			}
		}

		public void RemoveInvoker(CommandKey key, object invoker, string method)
		{
			Command cmd;

			if (m_Commands.TryGetValue(key, out cmd))
			{
				cmd.RemoveInvoker(invoker, method);

				if (invoker is ComboBoxTool)
				{
					((ComboBoxTool)invoker).BeforeToolDropdown -= new BeforeToolDropdownEventHandler(CommandManagerBeforeToolDropdown);
					((ComboBoxTool)invoker).AfterToolCloseup -= new ToolDropdownEventHandler(CommandManagerAfterToolCloseup);
				}
				else if (invoker is PopupColorPickerTool)
				{
					((PopupColorPickerTool)invoker).BeforeToolDropdown -= new BeforeToolDropdownEventHandler(CommandManagerBeforeToolDropdown);
					((PopupColorPickerTool)invoker).AfterToolCloseup -= new ToolDropdownEventHandler(CommandManagerAfterToolCloseup);
				}
			}
		}

		private void CommandManagerAfterToolCloseup(object sender, ToolDropdownEventArgs e)
		{
			this.QuerySuspended = false;
		}

		private void CommandManagerBeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			this.QuerySuspended = true;
		}
	
		/// <summary>
		/// Ignored during a query or when DisabledCommands is set. An explicit event target, else
		/// the last queried CurrentTarget, is tried alone; only when both are null is the full
		/// chain walked.
		/// </summary>
		private void CommandExecuteAction(object sender, CommandEventArgs e)
		{
			if (this.m_ExecSuspended || this.DisabledCommands) 
				return;

			try
			{
				Command cmd = sender as Command;
				CommandData commandData = BuildCommandData(e.CommandData, cmd);

				foreach (ICommandTarget target in GetTargetList(e.Target ?? cmd.CurrentTarget, m_TargetManager.BeforePackageChainOfCommand(), m_TargetManager.AfterPackageChainOfCommand(), cmd.Key))
				{
					if (ExecWithCommandTarget(cmd, commandData, target))
					{
						break;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.HandleException(ex);
			}
			finally
			{
				// Clearing in finally lets context-menu data apply to one execution only, even if
				// it fails.
				MenuManager.LastContextData = null;
			}
		}

		/// <summary>
		/// Returns false when the target does not handle the key or Exec returns false, so the
		/// caller tries the next target. A handled but disabled command returns true, which stops
		/// the chain without executing. Failures while writing the timing line are swallowed.
		/// </summary>
		private static bool ExecWithCommandTarget(Command cmd, CommandData commandData, ICommandTarget commandTarget)
		{
			CommandStatus status = new CommandStatus(CommandState.Supported);

			if (!commandTarget.QueryState(cmd.Key, commandData, ref status)) 
				return false;

			if ((status.State & CommandState.Enabled) == CommandState.Enabled)
			{
				Stopwatch timer = new Stopwatch();

				if (MeasureTime)
				{
					timer.Start();
				}

				if (!commandTarget.Exec(cmd.Key, commandData))
				{
					return false;
				}

				if (MeasureTime)
				{
					try
					{						
						((IOutputTarget)CommonServices.Output).AddLine(Jalnora.FrameworkDE.Resources.Messages.FormatCommandElapsedTime(cmd.Key.Name, timer.Elapsed.ToString()));
					}
					catch { }
				}
			}

			return true;
		}

		public void AddGlobalInvoker(CommandKey key, object invoker, string method, string context, string originalCaption)
		{
			AddInvoker(key, invoker, method, context, null, originalCaption);
		}

		public void Execute(CommandKey cmdKey, CommandData commandData)
		{
			if (commandData == null)
			{
				throw new ArgumentNullException("commandData");
			}

			Command cmd;

			if (m_Commands.TryGetValue(cmdKey, out cmd))
			{
				cmd.Execute(commandData);
			}
			else if (cmdKey.Package == Guid.Empty)
			{
				foreach (Command c in m_Commands.Values)
				{
					if (c.Key.Name == cmdKey.Name)
					{
						c.Execute(commandData);
						break;
					}
				}
			}
		}

		public void Execute(ICommandTarget target, CommandKey cmdKey, CommandData commandData)
		{
			if (commandData == null)
			{
				throw new ArgumentNullException("commandData");
			}

			Command cmd;

			if (m_Commands.TryGetValue(cmdKey, out cmd))
			{
				cmd.ExecuteOn(target, commandData);
			}
		}

		/// <summary>
		/// Context precedence: context-menu data, then, for selection commands, the candidate's own
		/// context or the navigator's current selection; otherwise the context is cleared to none,
		/// including when no navigator is available.
		/// </summary>
		private static CommandData BuildCommandData(CommandData candidateData, Command cmd)
		{
			if (MenuManager.LastContextData != null)
			{
				return candidateData.CloneWithContext(MenuManager.LastContextData, candidateData.ContextType);
			}
			else if (!string.IsNullOrEmpty(cmd.Context) && CommandDefinitionContext.selection.ToString().Equals(cmd.Context))
			{
				INavigatorService navigatorService = UIServices.Navigator;
				INavigator navigator;

				if ((navigatorService != null) && ((navigator = navigatorService.GetNavigator()) != null))
				{
					return candidateData.CloneWithContext(candidateData.Context ?? navigator.CurrentSelection, CommandData.CmdContextType.selection);
				}
			}

			return candidateData.CloneWithContext(null, CommandData.CmdContextType.none);
		}

		public CommandData BuildCommandData(CommandKey cmdKey, params object[] parameters)
		{
			// A null params array yields empty data; an unregistered key returns the data without
			// any context applied.
			CommandData commandData = parameters == null ? new CommandData() : new CommandData(parameters);

			Command cmd;

			if (!m_Commands.TryGetValue(cmdKey, out cmd))
			{
				return commandData;
			}

			return BuildCommandData(commandData, cmd);
		}

		public string GetOriginalCaptionIfNotDynamic(CommandKey cmdKey)
		{
			Command cmd;

			// Matches BasicCommandAdapter, which falls back to OriginalCaption only when the
			// command has at most one adapter.
			if (!m_Commands.TryGetValue(cmdKey, out cmd) || cmd.Adapters.Count > 1)
			{
				return null;
			}

			return cmd.OriginalCaption;
		}
	}
}
