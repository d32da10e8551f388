using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.FrameworkDE.Commands;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using IOperation = Jalnora.Packages.Patterns.Objects.IOperation;

namespace Jalnora.Packages.Patterns.UI.Editor
{
	/// <summary>
	/// Handles IDE commands for a pattern instance hierarchy so that change operations that apply to their
	/// respective editor are undone/redone as part of the editor command stack.
	/// </summary>
	/// <remarks>
	/// This class manages a base IDE <see cref="CommandManager"/> for the editor (i.e. Pattern KB object) and a 
	/// <see cref="CommandManager"/> for every tracked element type.
	/// Tracked element types are specified by calling <see cref="TrackElementType"/> with a value of type <see cref="PatternInstance.ElementType.Type"/>.
	/// If no command manager is found for a given change operation element, it will use the base command manager,
	/// unless the element is a tracked type, in which case it will be ignored entirely.
	/// </remarks>
	public class InstanceMultipleEditorCommandManager<TEditor> : IMultipleEditorCommandManager
	{
		private readonly TEditor m_Editor;
		private PatternBase m_Instance;
		private readonly InstanceEditorCommandManager<TEditor> m_BaseManager;
		private Dictionary<PatternInstanceElement, Dictionary<string, InstanceEditorCommandManager<TEditor>>> m_InnerManagers;
		private EventHandler<InstanceChangedEventArgs> m_PatternPart_InstanceChangedHandler;
		private readonly HashSet<string> m_TrackElementType = new HashSet<string>();
		private readonly HashSet<string> m_ExcludeTrackElementType = new HashSet<string>();
		private readonly HashSet<string> m_IgnoreTrackElementType = new HashSet<string>();
		private readonly Dictionary<string, HashSet<string>> m_TrackAttribute = new Dictionary<string, HashSet<string>>();

		#region InstanceMultipleEditorCommandManager  Methods 
		
		// ------------------------------------------------- Constructor ------------------------------------------------------
		public InstanceMultipleEditorCommandManager(TEditor editor)
		{
			m_Editor = editor;
			m_BaseManager = new InstanceEditorCommandManager<TEditor>(editor);
			m_BaseManager.StatusChanged += Manager_StatusChanged;
			m_BaseManager.AfterCommand += Manager_AfterCommand;
		}
		
		// ------------------------------------------------- Editor [property] ------------------------------------------------------
		public TEditor Editor => m_Editor;

		// ---------------------------------------------------- Initialize ----------------------------------------------------------
		/// <summary>
		/// Initializes the command manager instance so that all command operations that affect a given <see cref="PatternBase"/> can
		/// be handled by the default and all additional command managers.
		/// </summary>
		/// <remarks>
		/// Note that a command manager instance can only manage commands for one pattern instance at a time. To manage commands
		/// of a different pattern instance, a different instance of this class should be created.
		/// </remarks>
		public void Initialize(PatternBase patternInstance)
		{
			// Only one instance is observed at a time. Handlers on the previous instance are
			// removed before the new one is attached.
			if (m_Instance != null)
			{
				ReleaseInstance();
			}
			m_Instance = patternInstance;
			// The delegate is created once and kept, so ReleaseInstance removes the same instance
			// that was added.
			if (m_PatternPart_InstanceChangedHandler == null)
			{
				m_PatternPart_InstanceChangedHandler = PatternPart_InstanceChanged;
			}
			m_Instance.PatternPart.InstanceChanged += m_PatternPart_InstanceChangedHandler;
			m_Instance.PatternPart.BeforeElementPropertyChange += PatternPart_BeforeElementPropertyChange;
			m_Instance.PatternPart.AfterElementPropertyChange += PatternPart_AfterElementPropertyChange;
			m_Instance.PatternPart.BeforeExecuteUpdate += PatternPart_BeforeExecuteUpdate;
			m_Instance.PatternPart.AfterExecuteUpdate += PatternPart_AfterExecuteUpdate;
		}

		#endregion
		#region Release 
		
		// ------------------------------------------------- Release ------------------------------------------------------
		/// <summary>
		/// Releases all the managers that this command manager holds, usually when the editor (or Designer) is being closed.
		/// </summary>
		/// <remarks>
		/// After releasing, this command handler will no longer work, as all these managers are inactive.
		/// </remarks>
		public void Release()
		{
			m_BaseManager.Release();
			// Inner stacks are only dropped here; only the base manager is released.
			m_InnerManagers = null;
			ReleaseInstance();
		}
		
		// ------------------------------------------------- Clear ------------------------------------------------------
		/// <summary>
		/// Releases all the inner managers except the base manager.
		/// </summary>
		public void Clear()
		{
			m_BaseManager.Clear();
			// Dropping the inner stacks discards their history. The next change to a tracked
			// element starts a fresh stack, while event subscriptions stay in place.
			m_InnerManagers = null;
		}

		// ------------------------------------------------- ReleaseInstance ------------------------------------------------------
		/// <summary>
		/// Releases the pattern instance, which means no commands will be handled from now on.
		/// </summary>
		/// <remarks>
		/// Most of the time, this will be called before assigning a new value to <see cref="Initialize"/>.
		/// In case of closing an editor or designer window, it must be called before fully releasing those
		/// editors.
		/// </remarks>
		public void ReleaseInstance()
		{
			if (m_Instance != null)
			{
				m_Instance.PatternPart.InstanceChanged -= m_PatternPart_InstanceChangedHandler;
				m_Instance.PatternPart.BeforeElementPropertyChange -= PatternPart_BeforeElementPropertyChange;
				m_Instance.PatternPart.AfterElementPropertyChange -= PatternPart_AfterElementPropertyChange;
				m_Instance.PatternPart.BeforeExecuteUpdate -= PatternPart_BeforeExecuteUpdate;
				m_Instance.PatternPart.AfterExecuteUpdate -= PatternPart_AfterExecuteUpdate;
				m_Instance = null;
			}
		}

		#endregion
		#region PatternPart Event Handlers

		private void PatternPart_InstanceChanged(object sender, InstanceChangedEventArgs e)
		{
			// Changes raised while a stack replays an undo or redo are not recorded again, or the
			// replay itself would be pushed as new history.
			if (!UndoingOrRedoing)
			{
				AddCommand(e.ChangeOperation);
			}
		}

		private void PatternPart_BeforeElementPropertyChange(object sender, EventArgs e)
		{
			BeginMacroCommand(string.Empty);
		}

		private void PatternPart_AfterElementPropertyChange(object sender, EventArgs e)
		{
			EndMacroCommand();
		}

		private void PatternPart_BeforeExecuteUpdate(object sender, MacroChangeEventArgs e)
		{
			BeginMacroCommand(e.Description);
		}

		private void PatternPart_AfterExecuteUpdate(object sender, MacroChangeEventArgs e)
		{
			EndMacroCommand();
		}

		#endregion
		#region Track Element Type

		/// <summary>
		/// Causes change operations applied to the specified element type to generate commands in the 
		/// respective element-type <see cref="CommandManager"/>, allowing commands for that element type to be
		/// handled independently of commands for other element types, and undone in a more aggregated way.
		/// </summary>
		/// <param name="elementType">The value of <see cref="PatternInstanceElement.Type"/> representing
		/// the interested element type.</param>
		/// <remarks>
		/// This command-handling submodel is oriented to multi-tree editors, where undoing operations in a tree
		/// would not affect the other trees.
		/// </remarks>
		public void TrackElementType(string elementType)
		{
			m_TrackElementType.Add(elementType);
		}

		/// <summary>
		/// Causes change operations applied to the specified element type and below to generate commands in the
		/// default <see cref="CommandManager"/>, meaning that you can undo each command separately.
		/// </summary>
		/// <param name="elementType">The value of <see cref="PatternInstanceElement.Type"/> representing
		/// the interested element type.</param>
		/// <remarks>
		/// This command-handling submodel is oriented to single-tree editors, and applies to element types below 
		/// a branch that is oriented to multi-tree edition (e.g. Tabs under Tabs Control).
		/// </remarks>
		public void ExcludeTrackElementType(string elementType)
		{
			m_ExcludeTrackElementType.Add(elementType);
		}

		/// <summary>
		/// A change under an element of this type is dropped, unless an excluded or tracked type is
		/// found nearer to the change root.
		/// </summary>
		public void IgnoreTrackElementType(string elementType)
		{
			m_IgnoreTrackElementType.Add(elementType);
		}

		/// <summary>
		/// Attribute names are matched against the ComponentKey of a difference-delta change on an
		/// element of this type.
		/// </summary>
		public void TrackAttribute(string elementType, string attributeName)
		{
			HashSet<string> attributes;
			if (!m_TrackAttribute.TryGetValue(elementType, out attributes))
			{
				attributes = new HashSet<string>();
				m_TrackAttribute.Add(elementType, attributes);
			}
			attributes.Add(attributeName);
		}
		#endregion
		#region DirtyFlag, IsDirty, ForceDirty 
		
		// ------------------------------------------------- ClearDirty ------------------------------------------------------
		public void ClearDirty(PatternInstanceElement element, string attributeName)
		{
			// Creates the element's stack if it does not exist, so clearing or forcing the dirty
			// state also starts a stack for it.
			InstanceEditorCommandManager<TEditor> manager = GetOrCreateManager(element, attributeName);
			manager?.SetSavePoint();
		}
		
		// -------------------------------------------------- ForceDirty ------------------------------------------------------
		/// <summary>
		/// Forces a dirty flag on a given element, generally because a change was saved outside of Patterns.
		/// </summary>
		/// <param name="element">The element on which to force the dirty flag.</param>
		/// <param name="attributeName">The name of the element attribute to force the dirty flag on.</param>
		/// <remarks>
		/// This dirty flag can only be cleared when undoing to the exact moment when <see cref="ForceDirty"/> 
		/// was called, or when manually clearing the dirty flag using <see cref="ClearDirty"/> on the same element.
		/// </remarks>
		public void ForceDirty(PatternInstanceElement element, string attributeName)
		{
			InstanceEditorCommandManager<TEditor> manager = GetOrCreateManager(element, attributeName);
			manager?.ForceDirty();
		}

		#endregion
		#region BeginMacroCommand, EndMacroCommand 
		
		public void BeginMacroCommand(string description)
		{
			// Macros nest by depth count. Only the outermost begin opens a macro on every stack,
			// and nested begins only raise the count. For example, Before/After property change
			// inside an ExecuteUpdate gives depth 2 and then 1, so nothing is closed early.
			m_ChangeStackDepth++;
			if (m_ChangeStackDepth == 1)
			{
				// Remembers exactly which stacks were opened, so the matching end closes the same
				// set even if CommandManagers yields a different set by then.
				m_MacroCommandList = new List<InstanceEditorCommandManager<TEditor>>();
				foreach (InstanceEditorCommandManager<TEditor> manager in CommandManagers)
				{
					manager.BeginMacroCommand(description);
					m_MacroCommandList.Add(manager);
				}
			}
		}

		public void EndMacroCommand()
		{
			// Each end must pair with a begin. The stacks are closed only when the count returns
			// to 0.
			m_ChangeStackDepth--;
			if (m_ChangeStackDepth == 0)
			{
				if (m_MacroCommandList != null)
				{
					foreach (InstanceEditorCommandManager<TEditor> manager in m_MacroCommandList)
					{
						manager.EndMacroCommand();
					}
					m_MacroCommandList = null;
				}
				m_MacroCommandManager = null;
			}
		}

		#endregion
		#region Add command

		private int m_ChangeStackDepth;
		private List<InstanceEditorCommandManager<TEditor>> m_MacroCommandList;
		private InstanceEditorCommandManager<TEditor> m_MacroCommandManager;
		
		/// <summary>
		/// Chooses the history stack for a change and records it there. Inside a macro, the first
		/// change picks the stack and every later change in the same macro goes to that stack too,
		/// so one grouped edit never splits across stacks.
		/// </summary>
		private void AddCommand(IOperation operation)
		{
			InstanceEditorCommand<TEditor> command = new InstanceEditorCommand<TEditor>(operation);
			// Set only while a macro is open; EndMacroCommand clears it when the outermost macro
			// closes.
			if (m_MacroCommandManager != null)
			{
				m_MacroCommandManager.InstanceAddCommand(command);
			}
			else
			{
				InstanceEditorCommandManager<TEditor> manager = null;
				// Attribute tracking is checked before element-type tracking. A change to a
				// tracked attribute gets its own stack keyed by element and attribute name, even
				// inside a tracked element.
				if (operation is IDifferenceDeltaOperation differenceDelta)
				{
					HashSet<string> attributes;
					if (m_TrackAttribute.TryGetValue(differenceDelta.Element.Type, out attributes) &&
					    attributes.Contains(differenceDelta.ComponentKey))
					{
						manager = GetInnerManager(differenceDelta.Element, differenceDelta.ComponentKey);
					}
				}
				if (manager == null)
				{
					// Walks from the change root up through its ancestors, and the nearest
					// matching ancestor decides. An excluded type stops the walk and sends the
					// change to the base stack. An ignored type drops the change entirely. A
					// tracked type sends it to that element's own stack.
					for (PatternInstanceElement element = operation.GetChangeRoot(); element != null; element = element.Parent)
					{
						if (m_ExcludeTrackElementType.Contains(element.Type))
						{
							break;
						}
						if (m_IgnoreTrackElementType.Contains(element.Type))
						{
							// Ignored changes are never recorded anywhere, including in the macro
							// manager.
							return;
						}
						if (m_TrackElementType.Contains(element.Type))
						{
							manager = GetInnerManager(element);
							break;
						}
					}
				}
				if (manager == null)
				{
					manager = m_BaseManager;
				}
				manager.InstanceAddCommand(command);
				// Fixes the stack for the rest of the open macro. With depth 0 there is no macro,
				// so each change routes on its own.
				if (m_ChangeStackDepth > 0)
				{
					m_MacroCommandManager = manager;
				}
			}
		}

		/// <summary>
		/// Returns the stack for an element and attribute, creating it when missing. The empty
		/// attribute name is the element-level stack, and GetManager maps a null name to it.
		/// </summary>
		private InstanceEditorCommandManager<TEditor> GetInnerManager(PatternInstanceElement element, string attributeName = "")
		{
			if (m_InnerManagers == null)
			{
				m_InnerManagers = new Dictionary<PatternInstanceElement, Dictionary<string, InstanceEditorCommandManager<TEditor>>>();
			}
			Dictionary<string, InstanceEditorCommandManager<TEditor>> attributeNamesDicitionary;
			if (!m_InnerManagers.TryGetValue(element, out attributeNamesDicitionary))
			{
				attributeNamesDicitionary = new Dictionary<string, InstanceEditorCommandManager<TEditor>>();
				m_InnerManagers.Add(element, attributeNamesDicitionary);
			}
			InstanceEditorCommandManager<TEditor> manager;
			if (!attributeNamesDicitionary.TryGetValue(attributeName, out manager))
			{
				manager = new InstanceEditorCommandManager<TEditor>(m_Editor);
				manager.StatusChanged += Manager_StatusChanged;
				manager.AfterCommand += Manager_AfterCommand;
				// A new stack takes the current read-only state, which is read from the base
				// manager.
				manager.ReadOnly = ReadOnly;
				// A stack created while a macro is open opens its own macro and joins the list, so
				// the outermost EndMacroCommand closes it along with the others.
				if (m_MacroCommandList != null)
				{
					manager.BeginMacroCommand(string.Empty);
					m_MacroCommandList.Add(manager);
				}
				attributeNamesDicitionary.Add(attributeName, manager);
			}
			return manager;
		}

		public event EventHandler StatusChanged;

		private void Manager_StatusChanged(object sender, EventArgs e)
		{
			StatusChanged?.Invoke(this, e);
		}
		
		public event EventHandler<Common.Events.EventArgs<PatternInstanceElement>> AfterCommand;
		
		private void Manager_AfterCommand(object sender, Common.Events.EventArgs<PatternInstanceElement> e)
		{
			AfterCommand?.Invoke(this, e);
		}

		#endregion
		#region ReadOnly 
		
		public bool ReadOnly
		{
			// Reads only the base manager. The setter pushes the value to every live stack, and
			// new stacks copy it at creation.
			get { return m_BaseManager.ReadOnly; }
			set
			{
				foreach (InstanceEditorCommandManager<TEditor> manager in CommandManagers)
				{
					manager.ReadOnly = value;
				}
			}
		}

		#endregion
		
		// -------------------------------------------------- CommandManagers ------------------------------------------------------
		/// <summary>
		/// Gets a list containing instances to all the command managers in use by this multiple command manager.
		/// </summary>
		private IEnumerable<InstanceEditorCommandManager<TEditor>> CommandManagers
		{
			get
			{
				yield return m_BaseManager;
				if (m_InnerManagers != null)
				{
					foreach (KeyValuePair<PatternInstanceElement, Dictionary<string, InstanceEditorCommandManager<TEditor>>> pair in m_InnerManagers)
					{
						// Only stacks whose element is still among its parent's children are
						// yielded. Stacks for removed elements, or for elements without a parent,
						// are skipped by ReadOnly, SetSavePoint, ForceDirty, IsAnyDirty,
						// UndoingOrRedoing and macro begin.
						if (pair.Key.Parent?.Children.Contains(pair.Key) == true)
						{
							foreach (InstanceEditorCommandManager<TEditor> manager in pair.Value.Values)
							{
								yield return manager;
							}
						}
					}
				}
			}
		}
		
		// -------------------------------------------------- GetManager ------------------------------------------------------
		/// <summary>
		/// Gets the specific command manager for a given <see cref="wiz:PatternInstanceElement">element</see>,
		/// and optionally specific for an <paramref name="attributeName">attribute name</paramref>.
		/// Returns <c>null</c> if no command manager was created for it, meaning that either the base manager or
		/// no manager at all will handle this element.
		/// </summary>
		private InstanceEditorCommandManager<TEditor> GetManager(PatternInstanceElement element, string attributeName = null)
		{
			// A null element means the base stack.
			if (element == null)
			{
				return m_BaseManager;
			}
			Dictionary<string, InstanceEditorCommandManager<TEditor>> attributeNamesDicitionary;
			if (m_InnerManagers != null && m_InnerManagers.TryGetValue(element, out attributeNamesDicitionary))
			{
				if (attributeName == null)
				{
					attributeName = string.Empty;
				}
				InstanceEditorCommandManager<TEditor> manager;
				if (attributeNamesDicitionary.TryGetValue(attributeName, out manager))
				{
					return manager;
				}
			}
			// A tracked type with no stack yet has no history, so this returns null rather than
			// the base stack. CanUndo, CanRedo and IsDirty then report false.
			if (m_TrackElementType.Contains(element.Type))
			{
				return null;
			}
			return m_BaseManager;
		}
		
		// ------------------------------------------------- GetOrCreateManager ------------------------------------------------------
		/// <summary>
		/// Gets the specific command manager for a given <see cref="wiz:PatternInstanceElement">element</see>,
		/// and optionally specific for an <paramref name="attributeName">attribute name</paramref>.
		/// If no command manager was created for it, a new one will be created.
		/// </summary>
		/// <remarks>
		/// Usually, you should try to use <see cref="GetManager">GetManager</see> first, and only
		/// if that returns <c>null</c>, call this.
		/// </remarks>
		private InstanceEditorCommandManager<TEditor> GetOrCreateManager(PatternInstanceElement element, string attributeName = null)
		{
			if (element == null)
			{
				return m_BaseManager;
			}
			return GetInnerManager(element, attributeName);
		}
		
		// ------------------------------------------------- IsDirty ------------------------------------------------------
		public bool IsDirty(PatternInstanceElement element, string attributeName)
		{
			InstanceEditorCommandManager<TEditor> manager = GetManager(element, attributeName);
			return manager?.IsDirty() == true;
		}

		/// <summary>
		/// Indicates whether <b>any</b> command managers handled by this multiple command manager are dirty.
		/// </summary>
		public bool IsAnyDirty()
		{
			// Counts only the stacks that CommandManagers yields, which are the base stack and the
			// stacks of elements still attached.
			return CommandManagers.Any(m => m.IsDirty());
		}

		// ---------------------------------------------------- UndoingOrRedoing ----------------------------------------------------
		/// <summary>
		/// Indicates whether <b>any</b> command manager is currently executing undo or redo commands.
		/// </summary>
		public bool UndoingOrRedoing => CommandManagers.Any(m => m.UndoingOrRedoing);
		
		// -------------------------------------------------- SetSavePoint ------------------------------------------------------
		/// <summary>
		/// Sets the save point for all the command managers, meaning that upon undo commands, the IDE will not set any dirty state.
		/// </summary>
		public void SetSavePoint()
		{
			// Applies to the base stack and to the stacks of attached elements only.
			foreach (InstanceEditorCommandManager<TEditor> manager in CommandManagers)
			{
				manager.SetSavePoint();
			}
		}

		/// <summary>
		/// Forces a dirty flag on all pattern instance elements, generally because a change was saved outside of Patterns.
		/// </summary>
		/// <remarks>
		/// This dirty flag can only be cleared when undoing to the exact moment when <see cref="ForceDirty"/> 
		/// was called, or when manually clearing the dirty flag using <see cref="ClearDirty(PatternInstanceElement,string)"/>.
		/// </remarks>
		public void ForceDirty()
		{
			foreach (InstanceEditorCommandManager<TEditor> manager in CommandManagers)
			{
				manager.ForceDirty();
			}
		}

		// ------------------------------------------------- CommonRootOf ------------------------------------------------------
		public PatternInstanceElement CommonRootOf(IList<PatternInstanceElement> affectedElements)
		{
			// Works the same whatever the stack, so the base manager answers for all.
			return m_BaseManager.CommonRootOf(affectedElements);
		}
		
		// --------------------------------------------- CanUndo ------------------------------------------------------
		public bool CanUndo(PatternInstanceElement element, string attributeName)
		{
			InstanceEditorCommandManager<TEditor> manager = GetManager(element, attributeName);
			return manager?.CanUndo() == true;
		}
		
		// ------------------------------------------- CanRedo ------------------------------------------------------
		public bool CanRedo(PatternInstanceElement element, string attributeName)
		{
			InstanceEditorCommandManager<TEditor> manager = GetManager(element, attributeName);
			return manager?.CanRedo() == true;
		}
		
		// ------------------------------------------------- Undo ------------------------------------------------------
		/// <summary>
		/// Executes an undo operation on the command manager relative to the specified
		/// element and attribute name.
		/// </summary>
		/// <returns>
		/// Returns the collection of affected elements, or <c>null</c>.
		/// </returns>
		public IList<PatternInstanceElement> Undo(PatternInstanceElement element, string attributeName)
		{
			IList<PatternInstanceElement> affectedElements = GetManager(element, attributeName).Undo();
			if (affectedElements == null)
			{
				affectedElements = null;
			}
			return affectedElements;
		}
		
		// -------------------------------------------------- Redo ------------------------------------------------------
		/// <summary>
		/// Executes an redo operation on the command manager relative to the specified
		/// element and attribute name.
		/// </summary>
		/// <returns>
		/// Returns the collection of affected elements, or <c>null</c>.
		/// </returns>
		public IList<PatternInstanceElement> Redo(PatternInstanceElement element, string attributeName)
		{
			IList<PatternInstanceElement> affectedElements = GetManager(element, attributeName).Redo();
			if (affectedElements == null)
			{
				affectedElements = null;
			}
			return affectedElements;
		}
	}
}
