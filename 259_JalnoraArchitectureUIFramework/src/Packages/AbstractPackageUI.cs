using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Definition;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// Base of the UI packages: a command target for the commands the package adds, the tool
	/// windows it registers by their GUID, and the type editors it gives to property types. A
	/// package gives no views, languages, dynamic menus or model tree nodes unless it overrides them.
	/// </summary>
	public abstract class AbstractPackageUI : AbstractPackage, IGxPackageUI, IObjectPartTypeProviderUI, ICommandTarget
	{
		private readonly CommandTargetChain m_Commands = new CommandTargetChain();
		private readonly Dictionary<Guid, Func<IToolWindow>> m_ToolWindows = new Dictionary<Guid, Func<IToolWindow>>();
		private readonly Dictionary<Guid, Func<IGxView>> m_Editors = new Dictionary<Guid, Func<IGxView>>();

		protected void AddCommand(CommandKey commandKey, ExecHandler executionHandler)
		{
			m_Commands.AddCommand(commandKey, executionHandler);
		}

		protected void AddCommand(CommandKey commandKey, ExecHandler executionHandler, QueryHandler queryHandler)
		{
			m_Commands.AddCommand(commandKey, executionHandler, queryHandler);
		}

		/// <summary>
		/// Written from its callers (451's ConversationalUIPackage, 489's BuildEventsPackageUI): a
		/// command target whose commands the package runs after its own.
		/// </summary>
		protected void AddCommandTarget(ICommandTarget commandTarget)
		{
			m_Commands.AddCommandTarget(commandTarget);
		}

		public virtual bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return m_Commands.Exec(cmdKey, commandData);
		}

		public virtual bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return m_Commands.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// The package runs its own commands.
		/// </summary>
		public virtual ICommandTarget GetCommandTarget()
		{
			return this;
		}

		/// <summary>
		/// The tool window is known by the GUID of its class and created when first asked for.
		/// </summary>
		public virtual void AddToolWindow<T>() where T : IToolWindow, new()
		{
			m_ToolWindows[typeof(T).GUID] = () => new T();
		}

		/// <summary>
		/// Null for a tool window this package did not add.
		/// </summary>
		public virtual IToolWindow CreateToolWindow(Guid toolWindowId)
		{
			Func<IToolWindow> create;
			return m_ToolWindows.TryGetValue(toolWindowId, out create) ? create() : null;
		}

		/// <summary>
		/// Property grids edit values of TType with TEditor.
		/// </summary>
		protected void AddUITypeEditor<TEditor, TType>() where TEditor : UITypeEditor
		{
			TypeDescriptor.AddAttributes(typeof(TType), new EditorAttribute(typeof(TEditor), typeof(UITypeEditor)));
		}

		/// <summary>
		/// The declarations are given only when ValidatePackageDeclaration accepts them.
		/// </summary>
		public override Package GetPackageDeclarations()
		{
			Package package = base.GetPackageDeclarations();
			return (package != null && ValidatePackageDeclaration(package)) ? package : null;
		}

		protected virtual bool ValidatePackageDeclaration(Package package)
		{
			return true;
		}

		public virtual bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			return false;
		}

		public virtual IEnumerable<IModelTreeNode> GetModelTreeNodes(IModelTreeNode node)
		{
			return new IModelTreeNode[0];
		}

		/// <summary>
		/// Written from its callers (279's EnvironmentInformationView lists each package's nodes
		/// under the knowledge base's preferences; 388, 664 and 772 override it): none by default.
		/// </summary>
		public virtual IEnumerable<IModelTreeNode> GetPreferencesNodes()
		{
			return new IModelTreeNode[0];
		}

		/// <summary>
		/// Written from its callers (the packages' Initialize: 539's TableEditor package, 664, 706,
		/// 431, 451, 382, 724, 167): the part type is edited by a new T, created each time the
		/// editor manager asks this package for a view of the part type (GetView). A later editor
		/// for the same part type replaces the earlier one.
		/// </summary>
		public void AddEditor<T>(Guid partType) where T : IGxView, new()
		{
			m_Editors[partType] = () => new T();
		}

		/// <summary>
		/// A new editor of the part type, or null for a part type this package added no editor for.
		/// </summary>
		public virtual IGxView GetView(Guid partId)
		{
			Func<IGxView> create;
			return m_Editors.TryGetValue(partId, out create) ? create() : null;
		}

		public virtual IGxPartController GetViewController(Guid partId)
		{
			return null;
		}

		public virtual bool SupportLanguageFor(Guid partType)
		{
			return false;
		}

		public virtual ILanguageInfo GetLanguageInfo(Guid objType, Guid partType)
		{
			return null;
		}

		public virtual ILanguageConfigInitializer GetLanguageConfigInitializer(Guid partType)
		{
			return null;
		}
	}
}
