/*
 * Routes the layout editor's menu and toolbar commands to handlers that edit a tree of pattern
 * instance elements behind the designer controls. Initialize registers each command key in one
 * CommandTargetChain with an execute handler and, for most keys, a query handler. Exec and
 * QueryState only forward to that chain, so nothing responds before Initialize runs. Query
 * handlers read the shared editor context to enable, disable or hide a command and sometimes
 * relabel it: the read-only flag, the selected element and controls, and the clicked table and
 * cell position. Execute handlers act on the same context: copy and paste go through XML
 * serialization, table, tab, named-layout and z-order commands edit element attributes and
 * children, and stencil commands wrap, unwrap, insert or swap stencil layouts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using ActiproSoftware.SyntaxEditor;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Language;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Stencil;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Udm.Framework;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// Keeps no state of its own beyond the context and the command chain. Every handler reads the
	/// clicked or selected element from the context at the moment it runs, so results follow
	/// whatever the designer last recorded as clicked or selected.
	/// </summary>
	public class LayoutCommandManager : ICommandTarget
	{
		/// <summary>
		/// Editor context shared with the designer; it supplies the site, host, factory, selection
		/// and click information that every query and execute handler reads.
		/// </summary>
		private readonly LayoutEditorContext m_Context;
		/// <summary>
		/// Maps command keys to handler pairs; it stays empty until Initialize runs.
		/// </summary>
		private readonly CommandTargetChain m_Commands = new CommandTargetChain();

		/// <summary>
		/// Stores the context only; commands are registered later by Initialize.
		/// </summary>
		public LayoutCommandManager(LayoutEditorContext context)
		{
			m_Context = context;
		}

		/// <summary>
		/// Must run once before Exec or QueryState can find any handler. Cut and Delete share
		/// QueryDelete, the two z-order commands share QueryChangeZOrder, and wrap-by-dialog and
		/// swap share QueryWrapAsExistingStencil, so changing one of those queries changes every
		/// command bound to it.
		/// </summary>
		public void Initialize()
		{
			// Basic commands
			m_Commands.AddCommand(CommandKeys.Core.Cut, OnCut, QueryDelete);
			m_Commands.AddCommand(CommandKeys.Core.Copy, OnCopy, QuerySomethingSelected);
			m_Commands.AddCommand(CommandKeys.Core.Paste, OnPaste, QueryReadOnly);
			m_Commands.AddCommand(CommandKeys.Core.Delete, OnDelete, QueryDelete);
			// Registered with no query handler. The same holds for go-to-event-touch,
			// select-named-layout and the custom command below.
			m_Commands.AddCommand(CommandKeys.Core.SelectAll, OnSelectAll);

			// Centralized commands
			m_Commands.AddCommand(CommandKeys.IxroRen.SelectAttributes, OnSelectAttributes, QueryReadOnlyAndNotOwnedByStencil);
			m_Commands.AddCommand(CommandKeys.IxroRen.SelectVariables, OnSelectVariables, QueryReadOnly);
			m_Commands.AddCommand(CommandKeys.IxroRen.InsertToolboxItem, OnInsertToolboxItem, QueryReadOnlyAndNotInsideStencil);

			// Layout commands
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertAttributeVariable, OnInsertAttributeVariable, QueryReadOnlyAndNotOwnedByStencil);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertAction, OnInsertAction, QueryInsertAction);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_GoToEvent, OnGoToEvent, QueryGoToEvent);
            m_Commands.AddCommand(CommandKeys.Patterns.WWD_OpenReferencedStencil, OnOpenReferencedStencil, QueryOpenReferencedStencil);
            m_Commands.AddCommand(CommandKeys.Patterns.WWD_GoToClass, OnGoToClass, QueryOnGotoClass);
            m_Commands.AddCommand(CommandKeys.Patterns.WWD_UnwrapStencil, OnUnwrapStencil, QueryUnwrapStencil);
            m_Commands.AddCommand(CommandKeys.Patterns.WWD_WrapAsNewStencil, OnWrapAsNewStencil, QueryWrapAsNewStencil);
            m_Commands.AddCommand(CommandKeys.Patterns.WWD_WrapAsStencilByDialog, OnWrapAsStencilByDialog, QueryWrapAsExistingStencil);
            m_Commands.AddCommand(CommandKeys.Patterns.WWD_GoToEventTouch, OnGoToEventTouch);

			m_Commands.AddCommand(CommandKeys.Patterns.WWD_RemoveLabel, OnRemoveLabel, QueryRemoveLabel);

			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertTabPage, OnInsertTabPage, QueryInsertTabPage);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertTableRowBefore, OnInsertTableRowBefore, QueryInsertTableRowBefore);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertTableRowAfter, OnInsertTableRowAfter, QueryInsertTableRowAfter);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertTableColumnBefore, OnInsertTableColumnBefore, QueryInsertTableColumnBefore);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertTableColumnAfter, OnInsertTableColumnAfter, QueryInsertTableColumnAfter);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_DeleteTabPage, OnDeleteTabPage, QueryDeleteTabPage);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_DeleteTableRow, OnDeleteTableRow, QueryInsertTableRowDelete);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_DeleteTableColumn, OnDeleteTableColumn, QueryInsertTableColumnDelete);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_MoveTabLeft, OnMoveTabLeft, QueryMoveTabLeft);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_MoveTabRight, OnMoveTabRight, QueryMoveTabRight);

			m_Commands.AddCommand(CommandKeys.Patterns.WWD_SelectNamedLayout, OnSelectNamedLayout);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_SetDefaultNamedLayout, OnSetDefaultNamedLayout, QuerySetDefaultNamedLayout);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_AddNamedLayout, OnAddNamedLayout, QueryReadOnly);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_RenameNamedLayout, OnRenameNamedLayout, QueryReadOnly);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_DeleteNamedLayout, OnDeleteNamedLayout, QueryDeleteNamedLayout);

			m_Commands.AddCommand(CommandKeys.Patterns.WWD_ConvertAbsolute, OnConvertAbsolute, QueryConvertAbsolute);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_ConvertResponsive, OnConvertResponsive, QueryConvertResponsive);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_ConvertFlex, OnConvertFlex, QueryConvertFlex);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_ConvertSmartTable, OnConvertSmartTable, QueryConvertSmartTable);

			m_Commands.AddCommand(CommandKeys.Patterns.WWD_AddRootForm, OnAddRootForm, QueryAddRootForm);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_SetAsRootForm, OnSetAsRootForm, QuerySetAsRootForm);

			m_Commands.AddCommand(CommandKeys.Patterns.WWD_BringToFront, OnBringToFront, QueryChangeZOrder);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_SendToBack, OnSendToBack, QueryChangeZOrder);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_InsertStencil, OnInsertStencil, QueryReadOnly);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_DragAndDropStencil, OnDragAndDropStencil, QueryReadOnly);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_SwapWithStencil, OnSwapWithStencil, QueryWrapAsExistingStencil);
			m_Commands.AddCommand(CommandKeys.Patterns.WWD_OpenUserControl, OnOpenUserControl, QueryIsUserControl);

            // One key covers many operations: ExecuteCustomCommand switches on the
            // PatternCustomCommand value passed as the first parameter.
            m_Commands.AddCommand(CommandKeys.Patterns.CustomCommand, ExecuteCustomCommand);

			m_Commands.AddCommand(CommandKeys.IxroRen.ShowHotTrack, OnShowHotTrack, QueryShowHotTrack);

            m_Commands.AddCommand(CommandKeys.Patterns.WWD_ResponsiveSizes, OnResponsiveSizes, QueryResponsiveSizes);
		}

		#region Query Methods

		/// <summary>
		/// Enables only when the site is editable; paste, variable selection, stencil insertion and
		/// named-layout add and rename all use it.
		/// </summary>
		private bool QueryReadOnly(CommandData cmdData, ref CommandStatus status)
		{
			status.Enable(!m_Context.Site.ReadOnly);
			return true;
		}

		private bool QueryReadOnlyAndNotInsideStencil(CommandData cmdData, ref CommandStatus status)
		{
			// Disabled on a read-only site, and also when the selection is a stencil or sits
			// inside one, so toolbox items are not offered for stencil content.
			status.Enable(!m_Context.Site.ReadOnly && !GxmlSerializer.IsOrIsInsideStencil(m_Context.GetSelectedElement()));
			return true;
		}

		private bool QueryReadOnlyAndNotOwnedByStencil(CommandData cmdData, ref CommandStatus status)
		{
			// Because of the null-conditional chain, a missing selection counts as not owned by a
			// stencil and leaves the command enabled on an editable site. It is disabled when the
			// edited object itself is a Stencil.
			status.Enable(!m_Context.Site.ReadOnly && !(m_Context?.GetSelectedElement()?.Instance?.OwnerObject is Stencil));
			return true;
		}

		/// <summary>
		/// Checks the parent's editability first, so children of non-editable containers cannot be
		/// removed. Only then does it fall back to requiring a deletable control in the selection.
		/// </summary>
		private bool QueryDelete(CommandData cmdData, ref CommandStatus status)
		{
			// It cannot be deleted iff it has a parent that cannot be edited.
			if (m_Context.Site.ReadOnly || !GxmlSerializer.IsEditable(m_Context.GetSelectedElement()?.Parent))
			{
				status.Enable(false);
				return true;
			}

			// Reaching here means the site is editable and the parent accepts edits, so the result
			// now depends only on whether a deletable control is selected.
			return QuerySomethingSelected(cmdData, ref status);
		}

		/// <summary>
		/// Enables when at least one selected control is not a root control. An empty selection, or
		/// one made only of the RootForm and its direct children, disables the command.
		/// </summary>
		private bool QuerySomethingSelected(CommandData cmdData, ref CommandStatus status)
		{
			// If one of the non-RootForm controls is selected, we are ok.
			// Deleting the RootForm is equivalent to deleting all the other ones, so this shouldn't hurt.
			foreach (Control c in m_Context.GetSelectedControls())
			{
				if (!IsRootControl(c))
				{
					status.State = CommandState.Enabled;
					return true;
				}
			}

			status.State = CommandState.Disabled;
			return true;
		}

		/// <summary>
		/// Treats as root the RootForm itself, any direct child of it and any control with no
		/// parent. Copy, delete and the enabled check all skip these, so the root structure
		/// survives cut and delete.
		/// </summary>
		private static bool IsRootControl(Control c)
		{
			return c is RootForm || c.Parent is RootForm || c.Parent == null;
		}

		/// <summary>
		/// Hidden, not just disabled, on a simple grid or for a non-editable selection; disabled
		/// only when the whole site is read-only.
		/// </summary>
		private bool QueryInsertAction(CommandData cmdData, ref CommandStatus status)
		{

			if (m_Context.Site.ReadOnly)
				status.Enable(false);
			else if (m_Context.OnSimpleGrid)
				status.State = CommandState.Hidden;
			else if (!GxmlSerializer.IsEditable(m_Context.GetSelectedElement()))
				status.State = CommandState.Hidden;
			else
				status.State = CommandState.Enabled;

			return true;
		}

		private bool QueryGoToEvent(CommandData cmdData, ref CommandStatus status)
		{
			// When the edited object owns a stencil layout, returns false without touching status.
			if (m_Context?.GetSelectedElement()?.Instance?.OwnerObject?.Parts?.Get<StencilLayoutPart>() != null)
				return false;

			// Defaults to hidden, so every false return below leaves the command hidden.
			status.State = CommandState.Hidden;

			PatternInstanceElement clickElement = GetContextClickElement();
			if (clickElement == null)
				return false;

			string type = clickElement.Type;
			// && binds tighter than ||. Action items qualify on any layout, while images, text
			// blocks and user controls qualify only on web layouts. The QueryIsUserControl call
			// may itself set status to Enabled, which the next line repeats anyway.
			if (type == "LayoutActionItem" || WebLayoutHandler.IsWebLayout(clickElement) && (type == "LayoutImage" || type == "LayoutTextblock" || QueryIsUserControl(cmdData, ref status)))
			{
				status.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		private bool QueryWrapAsNewStencil(CommandData cmdData, ref CommandStatus status)
		{
			// With more than one selected control, returns false with status untouched. A null
			// control list makes the comparison false and lets the check continue.
			if (m_Context?.GetSelectedControls()?.Count() > 1)
				return false;

			PatternInstanceElement contextClickElement = m_Context.GetSelectedElement();
			// Requires the stencil feature flag, a selection outside any stencil, and a parent
			// that is not a grid, simple grid, tab or tab item.
			if (HiddenFeatureFlag.Stencil && contextClickElement != null
				&& !GxmlSerializer.IsOrIsInsideStencil(contextClickElement)
				&& !TableIsPartOfGridOrTab(contextClickElement))
			{
				status.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		private bool QueryIsUserControl(CommandData cmdData, ref CommandStatus status)
		{
			PatternInstanceElement clickElement = m_Context.GetSelectedElement();
			if (clickElement != null && LayoutReferenceHelper.IsUserControlElement(clickElement))
			{
				// Reads the control type id stored on the element and resolves its definition in
				// the element's model. Only definitions marked KBSpecific enable the command;
				// OnOpenUserControl checks this again before opening.
				int controlType = clickElement.Attributes.GetPropertyValue<int>("gxControlType");
				ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(clickElement.Instance.Model, controlType);
				if (!controlDef.KBSpecific)
				{
					return false;
				}

				status.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		private bool QueryWrapAsExistingStencil(CommandData cmdData, ref CommandStatus status)
		{
			if (m_Context?.GetSelectedControls()?.Count() > 1)
				return false;

			PatternInstanceElement clickElement = m_Context.GetSelectedElement();
			// Unlike the new-stencil query, a selection already inside a stencil still qualifies
			// here.
			if (HiddenFeatureFlag.Stencil && clickElement != null && !TableIsPartOfGridOrTab(clickElement))
			{
				status.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Always enabled; OnGoToClass itself decides whether a target exists and otherwise does
		/// nothing visible.
		/// </summary>
		private bool QueryOnGotoClass(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			return true;
		}

		private bool QueryOpenReferencedStencil(CommandData cmdData, ref CommandStatus status)
		{
			PatternInstanceElement clickElement = m_Context.GetSelectedElement();
			// Enabled only for elements that are a stencil or sit inside one, because
			// OnOpenReferencedStencil reads the stencil reference from that enclosing stencil.
			if (HiddenFeatureFlag.Stencil && clickElement != null
				&& GxmlSerializer.IsOrIsInsideStencil(clickElement))
			{
				status.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		private bool QueryUnwrapStencil(CommandData cmdData, ref CommandStatus status)
		{
			// Same test as opening a referenced stencil, but without the feature flag.
			PatternInstanceElement clickElement = m_Context.GetSelectedElement();
			if (clickElement != null && GxmlSerializer.IsOrIsInsideStencil(clickElement))
			{
				status.State = CommandState.Enabled;
				return true;
			}

			return false;
		}

		private bool QueryRemoveLabel(CommandData cmdData, ref CommandStatus status)
		{
			// Hidden by default. Shown only for data items whose label position is not already
			// None, then enabled or disabled by the read-only flag.
			status.State = CommandState.Hidden;

			PatternInstanceElement element = GetContextClickElement();
			if (element != null &&
				element.Type == "LayoutDataItem" &&
				element.Attributes.GetPropertyValue<string>("labelPosition") != "None")
			{
				status.Enable(!m_Context.Site.ReadOnly);
			}
			return true;
		}

		/// <summary>
		/// Insert, delete and the two move queries share one shape: hidden unless the clicked
		/// element is a tab item and the selection is editable. After that the read-only flag
		/// decides, plus the tab index for moves.
		/// </summary>
		private bool QueryInsertTabPage(CommandData cmdData, ref CommandStatus status)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
			{
				status.State = CommandState.Hidden;
				return true;
			}

			if (!GxmlSerializer.IsEditable(m_Context.GetSelectedElement()))
			{
				status.State = CommandState.Hidden;
				return true;
			}

			status.Enable(!m_Context.Site.ReadOnly);
			return true;
		}

		private bool QueryDeleteTabPage(CommandData cmdData, ref CommandStatus status)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
			{
				status.State = CommandState.Hidden;
				return true;
			}

			if (!GxmlSerializer.IsEditable(m_Context.GetSelectedElement()))
			{
				status.State = CommandState.Hidden;
				return true;
			}

			status.Enable(!m_Context.Site.ReadOnly);
			return true;
		}

		private bool QueryMoveTabLeft(CommandData cmdData, ref CommandStatus status)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
			{
				status.State = CommandState.Hidden;
				return true;
			}

			if (!GxmlSerializer.IsEditable(m_Context.GetSelectedElement()))
			{
				status.State = CommandState.Hidden;
				return true;
			}

			// Index 0 is already the leftmost tab. Example: with tabs at indexes 0, 1 and 2, the
			// first one disables move-left.
			status.State = !m_Context.Site.ReadOnly && element.Index > 0 ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		private bool QueryMoveTabRight(CommandData cmdData, ref CommandStatus status)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
			{
				status.State = CommandState.Hidden;
				return true;
			}

			if (!GxmlSerializer.IsEditable(m_Context.GetSelectedElement()))
			{
				status.State = CommandState.Hidden;
				return true;
			}

			// Enabled unless the tab is last among its siblings. With three tabs, index 2 fails 2
			// < 2 and disables move-right.
			status.State = !m_Context.Site.ReadOnly && element.Index < element.Parent.Children.Count - 1 ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		private bool QueryInsertTableRowBefore(CommandData cmdData, ref CommandStatus status)
		{
			// Before and after share one check with isDelete false, so they are enabled or
			// disabled together for the same click.
			return QueryInsertTableRow(false, ref status);
		}

		private bool QueryInsertTableRowAfter(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsertTableRow(false, ref status);
		}

		private bool QueryInsertTableRowDelete(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsertTableRow(true, ref status);
		}

		private bool QueryInsertTableRow(bool isDelete, ref CommandStatus status)
		{
			// Uses ClickTableParent and ClickPositionParent: the table around the clicked cell,
			// and that cell's row and column within it.
			PatternInstanceElement table = m_Context.ClickTableParent;

			if (!GxmlSerializer.IsEditable(m_Context.GetSelectedElement()))
			{
				status.State = CommandState.Hidden;
				return true;
			}

			// Hidden for anything that is not a table and for a click with a negative row. Flex
			// and Absolute table types get no row commands at all.
			if (table == null || !LayoutReferenceHelper.IsTableElement(table) ||
				m_Context.ClickPositionParent.Row < 0 ||
				(table.Attributes.GetPropertyValue<string>("tableType") == "Flex" ||
				 table.Attributes.GetPropertyValue<string>("tableType") == "Absolute"))
			{
				status.State = CommandState.Hidden;
				return true;
			}

			// Row 0 always allows insertion, even in an empty table; otherwise the row must exist.
			// Example with three rows: row 2 enables insert and delete, row 3 disables both. With
			// zero rows, row 0 enables insert but not delete, since 0 < 0 fails.
			if (!m_Context.Site.ReadOnly &&
				((!isDelete && m_Context.ClickPositionParent.Row == 0) || m_Context.ClickPositionParent.Row < PatternTableHelper.GetRowCount(table)))
			{
				status.State = CommandState.Enabled;
			}
			else
			{
				status.State = CommandState.Disabled;
			}

			return true;
		}

		private bool QueryInsertTableColumnBefore(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsertTableColumn(false, Strings.InsertCellBefore, ref status);
		}

		private bool QueryInsertTableColumnAfter(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsertTableColumn(false, Strings.InsertCellAfter, ref status);
		}

		private bool QueryInsertTableColumnDelete(CommandData cmdData, ref CommandStatus status)
		{
			return QueryInsertTableColumn(true, Strings.DeleteCell, ref status);
		}

		/// <summary>
		/// Unlike rows, Flex tables keep column commands; only Absolute tables and a negative
		/// column hide them. On responsive tables, responsiveText relabels the command, because
		/// there cells are inserted or deleted within a row rather than as whole columns.
		/// </summary>
		private bool QueryInsertTableColumn(bool isDelete, string responsiveText, ref CommandStatus status)
		{
			PatternInstanceElement table = m_Context.ClickTableParent;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table) ||
				m_Context.ClickPositionParent.Column < 0 ||
				table.Attributes.GetPropertyValue<string>("tableType") == "Absolute")
			{
				status.State = CommandState.Hidden;
				return true;
			}

			if (!GxmlSerializer.IsEditable(m_Context.GetSelectedElement()))
			{
				status.State = CommandState.Hidden;
				return true;
			}

			bool isResponsive = table.Attributes.GetPropertyValue<string>("tableType") == "Responsive";
			if (isResponsive)
			{
				status.Text = responsiveText;
			}

			// For a responsive delete, the bound is the number of cells in the clicked row, or
			// zero when the row index is past the last row. Every other case uses the table's
			// column count.
			int columnCount = isResponsive && isDelete ?
				(m_Context.ClickPositionParent.Row < table.Children.Count ? table.Children[m_Context.ClickPositionParent.Row].Children.Count : 0) :
				PatternTableHelper.GetColumnCount(table);
			// Column 0 is exempt for inserts, so an empty row still accepts a first cell. Example
			// with three columns: column 2 enables all three commands and column 3 disables them.
			// With zero columns, column 0 enables insert but disables delete.
			bool endOfRow = (isDelete || m_Context.ClickPositionParent.Column != 0) &&
				m_Context.ClickPositionParent.Column >= columnCount;
			if (!m_Context.Site.ReadOnly && !endOfRow)
			{
				status.State = CommandState.Enabled;
			}
			else
			{
				status.State = CommandState.Disabled;
			}

			return true;
		}

		private bool QueryChangeZOrder(CommandData cmdData, ref CommandStatus status)
		{
			PatternInstanceElement element = GetContextClickElement();

			// Hidden unless the site is editable, the element's parent cell is editable and the
			// element sits inside a canvas. SetZOrder re-checks the canvas condition.
			status.State = (m_Context.Site.ReadOnly || !GxmlSerializer.IsEditable(element?.Parent) || !LayoutReferenceHelper.InsideCanvas(element) ?
				CommandState.Hidden : CommandState.Enabled);

			return true;
		}

		#endregion

		#region Exec Methods

		private bool OnCut(CommandData cmdData)
		{
			// Delete runs only if copy succeeds; OnCopy always returns true, so both run and the
			// result is OnDelete's.
			return OnCopy(cmdData) &&
				   OnDelete(cmdData);
		}

		private bool OnCopy(CommandData cmdData)
		{
			// Collects the pattern elements tagged on selected non-root controls; controls without
			// a PatternInstanceElement tag are skipped.
			PatternInstanceElementCollection elements = new PatternInstanceElementCollection();
			foreach (Control c in m_Context.GetSelectedControls())
			{
				if (!IsRootControl(c))
				{
					PatternInstanceElement patternInstanceElement = c.Tag as PatternInstanceElement;
					if (patternInstanceElement != null)
					{
						elements.Add(patternInstanceElement);
					}
				}
			}

			// When every selected control was skipped, nothing is placed on the clipboard and its
			// earlier content stays. Otherwise the elements' XML is stored as text, which OnPaste
			// later parses.
			if (elements.Count > 0)
			{
				XmlDocument doc = GxmlSerializer.Serialize(elements);
				UIServices.Clipboard.SetData(doc.OuterXml, (TextFormat<string>)(s => s));
			}

			return true;
		}

		private bool OnPaste(CommandData data)
		{
			// Variables on the clipboard take priority and are inserted as data items under the
			// paste parent.
			IEnumerable<Variable> variables = UIServices.Clipboard.GetData<Variable>();
			if (variables != null && variables.Count() > 0)
			{
				return PatternDataItemHelper.InsertVariables(m_Context, GetParentToPaste(), variables);
			}

			// Text that does not parse as XML makes paste return false without changing anything;
			// valid XML goes through OnPasteXml.
			string clipboardText = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);
			XmlDocument xmlData = new XmlDocument();
			try
			{
				xmlData.LoadXml(clipboardText);
			}
			catch (XmlException)
			{
				xmlData = null;
			}
			if (xmlData != null)
				return OnPasteXml(xmlData);

			return false;
		}

		private PatternInstanceElement GetParentToPaste()
		{
			// The paste target starts at the selected element and moves out to the outermost
			// enclosing stencil, so pasted content never lands inside a stencil's own content.
			PatternInstanceElement parentToPaste = m_Context.GetSelectedElement();
			if (parentToPaste == null)
				return null;
			PatternInstanceElement mostExternalStencil = GxmlSerializer.GetMostExternalStencil(parentToPaste);
			if (mostExternalStencil != null)
			{
				parentToPaste = mostExternalStencil;
			}
			// A stencil target is replaced by its grandparent, the container holding the stencil
			// table. Null is returned instead when the root form's main table is missing or is
			// itself a stencil.
			if (GxmlSerializer.IsStencil(parentToPaste)) //if it's the very root table, switch the parentToPaste to the RootForm's Table
			{
				PatternInstanceElement normalParent = ((m_Context?.Host?.RootComponent as RootForm)?.MainTable as Layout.Controls.Table)?.Tag as PatternInstanceElement;
				if (normalParent == null || GxmlSerializer.IsStencil(normalParent))
					return null;
				parentToPaste = parentToPaste.Parent.Parent;
			}
			return parentToPaste;
		}

		private bool OnPasteXml(XmlDocument xml)
		{
			// A null target and a null result from Deserialize both count as failure.
			PatternInstanceElement parentToPaste = GetParentToPaste();
			if (parentToPaste == null)
				return false;

			var serializer = GxmlSerializer.Deserialize(parentToPaste, xml);
			return serializer != null;
		}

		private bool OnDelete(CommandData cmdData)
		{
			// Without a selection service, nothing is deleted.
			ISelectionService selector = m_Context.Get<ISelectionService>();
			if (selector != null)
			{
				ArrayList selection = new ArrayList();
				foreach (Control c in m_Context.GetSelectedControls())
				{
					if (IsRootControl(c))
					{
						selection.Add(c);
					}
					else
					{
						// Non-root controls are destroyed through the designer host; root controls
						// are set aside to form the remaining selection.
						m_Context.Host.DestroyComponent(c);
					}
				}
				// The selection is rewritten only when something was destroyed. Example: selecting
				// the RootForm plus two inner controls destroys the two and leaves the RootForm as
				// the only selected component.
				if (selection.Count < selector.SelectionCount)
				{
					selector.SetSelectedComponents(selection);
				}
			}

			return true;
		}

		private bool OnSelectAll(CommandData data)
		{
			ISelectionService selector = m_Context.Get<ISelectionService>();
			if (selector != null)
			{
				Control rootControl = m_Context.Host.RootComponent as Control;
				if (rootControl != null && rootControl.Controls.Count > 0)
				{
					// Selects the children of the root control's first child, replacing the
					// current selection. A root with no children selects nothing.
					selector.SetSelectedComponents(rootControl.Controls[0].Controls, SelectionTypes.Replace);
				}
			}

			return true;
		}

		private bool OnSelectAttributes(CommandData cmdData)
		{
			// Works on the first "table" element under the layout root and returns false when
			// there is none. The position is built from 0 and that table's child count.
			PatternInstanceElement layout = m_Context.LayoutRoot.SelectSingleElement("table");
			if (layout == null)
				return false;

			InsertPosition pos = new InsertPosition(0, layout == null ? 0 : layout.Children.Count);
			return PatternDataItemHelper.InsertAttribute(m_Context, layout, pos);
		}

		private bool OnSelectVariables(CommandData cmdData)
		{
			// Same placement rule as attribute selection, but inserts variables instead.
			PatternInstanceElement layout = m_Context.LayoutRoot.SelectSingleElement("table");
			if (layout == null)
				return false;

			InsertPosition pos = new InsertPosition(0, layout == null ? 0 : layout.Children.Count);
			return PatternDataItemHelper.InsertVariable(m_Context, layout, pos);
		}

		private bool OnInsertToolboxItem(CommandData commandData)
		{
			// Only a toolbox item whose drag data is a DataObject carrying a ToolboxItem under
			// that type's full name is accepted; anything else returns false.
			if (commandData.Parameters.Length > 0 && commandData.Parameters[0] is IToolboxItem item)
			{
				if (!(item.DragDataObject is DataObject data))
				{
					return false;
				}
				if (!(data.GetData(typeof(ToolboxItem).FullName) is ToolboxItem toolboxItem))
				{
					return false;
				}
				Control selectedControl = m_Context.GetSelectedControls().FirstOrDefault();
				// Walks up from the first selected control to the nearest container that accepts
				// this toolbox item.
				for (; selectedControl != null; selectedControl = selectedControl.Parent)
				{
					if (selectedControl is ILayoutItemContainer container && container.CanInsertItem(toolboxItem))
						break;
				}
				// With no selection or no accepting ancestor, the root form's main table is the
				// fallback. If that is also missing, the command returns false.
				if (selectedControl == null && m_Context.Host.RootComponent is RootForm root)
				{
					selectedControl = root.MainTable as Layout.Controls.Table;
				}
				if (selectedControl != null)
				{
					// Components created through the host that are not controls are not added to
					// the layout.
					foreach (IComponent component in toolboxItem.CreateComponents(m_Context.Host))
					{
						if (component is Control c2)
						{
							selectedControl.Controls.Add(c2);
						}
					}
					return true;
				}
			}
			return false;
		}

		private bool OnInsertAttributeVariable(CommandData cmdData)
		{
			// On a simple grid, the item goes into the column right after the clicked one.
			// Elsewhere it goes into the clicked table at the context's insert position.
			if (m_Context.OnSimpleGrid)
				return PatternDataItemHelper.InsertSimpleGridAttributeVariable(m_Context, m_Context.ClickTable, m_Context.ClickPosition.Column + 1);

			return PatternDataItemHelper.InsertAttributeVariable(m_Context, m_Context.ClickTable, m_Context.InsertPosition, false);
		}

		private bool OnInsertAction(CommandData cmdData)
		{
			// Check if we must insert the action on a table or something else
			PatternInstanceElement table = m_Context.ClickTable;
			if (table != null &&							// No element (inserting on the main table) or
				!PatternTableHelper.IsValidContainer(table))	// Something that cannot contain it (canvas)
			{
				return false;
			}

			// A null action skips the insertion, but the command still returns true.
			string action = ActionBar.InsertAction(m_Context.Site, m_Context.LayoutRoot);
			if (action != null)
			{
				//Add to group
				PatternInstanceElement elem = m_Context.ClickElement;
				// When the click was on an action group block, the target group is found by its
				// controlName. Example: controlName Group1 gives the path
				// actionGroups/actionGroup[@controlName='Group1'].
				if (elem != null && elem.Type == "LayoutActionGroupBlock")
				{
					string controlName = elem.Attributes.GetPropertyValueString("controlName");
					PatternInstanceElement actionGroup = m_Context.LayoutRoot.SelectSingleElement(
						string.Format("{0}/{1}[@{2}='{3}']", "actionGroups", "actionGroup", "controlName", controlName));

					if (actionGroup != null)
					{
						// The new item is created relative to the first child of the group's last
						// child, or relative to null when the group is empty.
						PatternInstanceElement lastItem = actionGroup.Children.LastOrDefault();
						if (lastItem != null)
							lastItem = lastItem.Children.FirstOrDefault();
						ActionBar.NewActionItem(m_Context.Factory, actionGroup, action, lastItem);
						return true;
					}
				}
				// Ordinary insertion is used when the click was not on a group block or no group
				// matched. The table may be null here, so it goes through CheckNullTable first.
				PatternDataItemHelper.InsertActionItem(m_Context, m_Context.CheckNullTable(table), m_Context.InsertPosition, action);
			}
			return true;
		}

		private bool OnGoToEvent(CommandData cmdData)
		{
			// Navigates through the site to the event of the clicked element.
			return ActionBar.GoToEvent(GetContextClickElement(), m_Context.Site);
		}

		private bool TableIsPartOfGridOrTab(PatternInstanceElement elem)
		{
			// Tests the element's parent type, not its own; a null element or parent gives false.
			string type = elem?.Parent?.Type;

			return type == "LayoutGrid" ||
				   type == "LayoutSimpleGrid" ||
				   type == "LayoutTab" ||
				   type == "LayoutTabItem";
		}

		private bool OnWrapAsNewStencil(CommandData cmdData)
		{
			PatternInstanceElement elem = m_Context.ClickElement;
			// Climbs past non-table elements whose parent is a grid or tab container. It stops at
			// the first table, or at an element whose parent is of another type.
			while (elem != null &&
				(!LayoutReferenceHelper.IsTableElement(elem) &&
				TableIsPartOfGridOrTab(elem)))
			{
				elem = elem.Parent;
			}
			if (elem == null)
				return false;

			XmlDocument clipboardContent = GxmlSerializer.Serialize(elem);
			string tableName = elem.Attributes.GetPropertyValue<string>("controlName");
			// Control names inside the serialized copy lose the table name plus underscore as
			// prefix. Example: with a table named Table1, Table1_Name becomes Name.
			GxmlSerializer.ReplacePrefixControlNames(clipboardContent.SelectSingleNode("/Root/Controls") as XmlElement, tableName + "_", "");

			IObjectsService objectsService = UIServices.Objects;
			_ = UIServices.KB;

			KBObjectDescriptor objectDescriptor = KBObjectDescriptor.Get<Jalnora.Elderen.Common.Objects.Stencil>();
			if (objectDescriptor == null)
				return false;

			// The stencil is created closed, then opened explicitly below at the layout part
			// matching the element's platform.
			CreateObjectOptions createObjectOptions = new CreateObjectOptions
			{
				Type = objectDescriptor,
				OpenAfterwards = false
			};

			Jalnora.Elderen.Common.Objects.Stencil stencil = objectsService.Create(createObjectOptions) as Jalnora.Elderen.Common.Objects.Stencil;
			if (stencil != null)
			{
				// The wrapped controls become the new stencil's layout document, built for web or
				// not according to the source element.
				stencil.StencilLayout.Document = StencilLayoutHandler.WrapControls(clipboardContent, WebLayoutHandler.IsWebLayout(elem));

				OpenDocumentOptions options = OpenDocumentOptions.ObjectVersion;
				options.Part = stencil.StencilLayout.Type;
				options.Position = new StencilLayoutPosition(stencil.StencilLayout, WebLayoutHandler.IsWebLayout(elem) ? "Web" : "SD");
				UIServices.DocumentManager.OpenDocument(stencil, options);

				// Declared as null first so the lambda can unsubscribe itself. On the new
				// stencil's first save, SwapStencil replaces the original element with the
				// stencil; until then the layout keeps the original controls.
				EventHandler<KBObjectEventArgs> afterSave_Stencil = null;
				afterSave_Stencil = (s, e) =>
				{
					GxmlSerializer.SwapStencil(elem, stencil);
					stencil.AfterSave -= afterSave_Stencil;
				};
				stencil.AfterSave += afterSave_Stencil;

			}
			return false;
		}

		private bool OnWrapAsStencilByDialog(CommandData cmdData)
		{
			SelectObjectOptions options = new SelectObjectOptions
			{
				MultipleSelection = false,
				SupportCreateAction = false,
				SetCardsLayout = true
			};
			// A single-selection picker limited to stencil objects, with no create action. An
			// empty result returns false.
			options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Stencil));

			IList<KBObject> objs = UIServices.SelectObjectDialog.SelectObjects(options);
			if (objs.Count > 0)
			{
				Stencil selectedStencil = objs.First() as Stencil;
				if (selectedStencil == null)
					return false;
				// Reuses the swap command, passing the clicked element and the chosen stencil as
				// its two parameters.
				return OnSwapWithStencil(new CommandData(m_Context.ClickElement, selectedStencil));
			}
			return false;
		}

		private bool OnUnwrapStencil(CommandData cmdData)
		{
			// Works on the outermost stencil around the clicked element, so unwrapping a nested
			// control unwraps the whole outer stencil.
			PatternInstanceElement tableElement = GxmlSerializer.GetMostExternalStencil(m_Context.ClickElement);
			tableElement.Attributes.ResetProperty("stencilRef");
			tableElement.Attributes.ResetProperty("stencilName");
			tableElement.Attributes.ResetProperty("isStencil");
			tableElement.Attributes.ResetProperty("stencilCache");
			// A table typed as Stencil becomes Tabular; other table types are kept.
			if (tableElement.Attributes.GetPropertyValue<string>("tableType") == "Stencil")
				tableElement.Attributes.SetPropertyValue("tableType", "Tabular");

			// Serialized after the element's stencil attributes are reset but before the element
			// is removed, because this XML copy is what gets reinserted. The same four attributes
			// are then also removed from the XML root table.
			XmlDocument layoutDoc = GxmlSerializer.Serialize(tableElement);
			XmlElement tableE = layoutDoc.SelectSingleNode("/Root/Controls/table") as XmlElement;
			tableE.RemoveAttribute("stencilRef");
			tableE.RemoveAttribute("stencilName");
			tableE.RemoveAttribute("isStencil");
			tableE.RemoveAttribute("stencilCache");
			// Control names inside drop the stencil table's name plus underscore as prefix, and
			// the table loses its own controlName.
			GxmlSerializer.ReplacePrefixControlNames(tableE, tableE.GetAttribute("controlName") + "_", "");
			tableE.RemoveAttribute("controlName");

			// Removes the old table from its parent with one of two methods, chosen by
			// CanBeDeleted, then deserializes the cleaned copy into the same parent.
			PatternInstanceElement p = tableElement.Parent;
			if (tableElement.CanBeDeleted())
				p.Children.RemoveElement(tableElement);
			else
				p.Children.Remove(tableElement);
			GxmlSerializer.Deserialize(p, layoutDoc);

			return false;
		}

		private bool OnInsertStencil(CommandData cmdData)
		{
			// Requires the root form's main table to exist and not be a stencil; otherwise nothing
			// is inserted and false is returned.
			if (((m_Context?.Host?.RootComponent as RootForm)?.MainTable as Layout.Controls.Table)?.Tag is PatternInstanceElement normalParent && !GxmlSerializer.IsStencil(normalParent))
			{
				Control selectedControl = m_Context?.GetSelectedControls()?.FirstOrDefault();
				PatternInstanceElement parentToInsert = selectedControl?.Tag as PatternInstanceElement;
				// The target defaults to the main table; a selected control moves the target out
				// to its outermost enclosing stencil.
				if (parentToInsert == null)
					parentToInsert = normalParent; //no control selected, insert on main table
				else
				{
					PatternInstanceElement externalMostStencil = GxmlSerializer.GetMostExternalStencil(parentToInsert);
					if (externalMostStencil != null)
					{
						parentToInsert = externalMostStencil;
					}
				}
				//Not possibe to insert inside a stencil
				if (GxmlSerializer.IsStencil(parentToInsert))
				{
					parentToInsert = parentToInsert.Parent.Parent;
				}

				Jalnora.Elderen.Common.Objects.Stencil stencilToInsert = cmdData.Parameters[0] as Jalnora.Elderen.Common.Objects.Stencil;
				// The stencil test is repeated after reading the parameter, so a grandparent that
				// is itself a stencil is lifted one more level.
				if (GxmlSerializer.IsStencil(parentToInsert))
				{
					parentToInsert = parentToInsert.Parent.Parent;
				}

				// The platform name passed to GetLayout follows the target: Web for web layouts,
				// SD otherwise.
				string platform = WebLayoutHandler.IsWebLayout(parentToInsert) ? "Web" : "SD";
				try
				{
					XmlDocument stencil = GxmlSerializer.GetLayout(stencilToInsert, platform);
					GxmlSerializer.Deserialize(parentToInsert, stencil);
					return true;
				}
				catch
				{
					// Any failure while loading or inserting the stencil layout shows an error
					// naming the stencil and returns false.
					StandardMessageBox.Error(string.Format(Messages.CouldNotRefreshStencil, stencilToInsert.Name));
				}
			}
			return false;
		}

		private bool OnDragAndDropStencil(CommandData cmdData)
		{
			// Parameters must be, in order, the parent element, the insert position and the
			// stencil. ExecuteCustomCommand builds exactly this triple after its stencil picker.
			PatternInstanceElement parent = cmdData.Parameters[0] as PatternInstanceElement;
			InsertPosition pos = cmdData.Parameters[1] as InsertPosition;
			Jalnora.Elderen.Common.Objects.Stencil dragAndDropStencil = cmdData.Parameters[2] as Jalnora.Elderen.Common.Objects.Stencil;

			// Resolves a free cell at the position to receive the stencil; the platform is still
			// decided by the original parent.
			PatternInstanceElement parentToInsert = PatternTableHelper.GetFreePatternCell(m_Context.Factory, parent, pos);

			string platform = WebLayoutHandler.IsWebLayout(parent) ? "Web" : "SD";
			try
			{
				XmlDocument stencil = GxmlSerializer.GetLayout(dragAndDropStencil, platform);
				GxmlSerializer.Deserialize(parentToInsert, stencil);
				return true;
			}
			catch
			{
				StandardMessageBox.Error(string.Format(Messages.CouldNotRefreshStencil, dragAndDropStencil.Name));
			}

			return false;
		}

		private bool OnOpenUserControl(CommandData cmdData)
		{
			PatternInstanceElement clickElement = m_Context.GetSelectedElement();
			if (clickElement != null)
			{
				int controlType = clickElement.Attributes.GetPropertyValue<int>("gxControlType");
				ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(clickElement.Instance.Model, controlType);
				// Only KB-specific user controls have an object to open; the definition id locates
				// it in the clicked element's model.
				if (controlDef != null && controlDef.KBSpecific)
				{
					Jalnora.Elderen.Common.Objects.UserControl userControl = Jalnora.Elderen.Common.Objects.UserControl.Get(clickElement.Instance.Model, controlDef.Id);
					return UIServices.DocumentManager.OpenDocument(userControl, OpenDocumentOptions.CurrentVersion);
				}
			}

			return false;
		}

		private bool OnSwapWithStencil(CommandData cmdData)
		{
			PatternInstanceElement table = cmdData.Parameters[0] as PatternInstanceElement;
			// Climbs from the given element, itself included, to its nearest table ancestor. A
			// second parameter that is not a Stencil returns false.
			while (table != null && !LayoutReferenceHelper.IsTableElement(table))
				table = table.Parent;
			if (table == null)
				return false;

			Stencil stencil = cmdData.Parameters[1] as Stencil;
			if (stencil == null)
				return false;
			GxmlSerializer.SwapStencil(table, stencil);
			// Marks the context as needing a control update after the swap.
			m_Context.UpdateControlNeeded = true;

			return true;
		}

        private bool OnOpenReferencedStencil(CommandData cmdData)
		{
			// Uses GetExternalStencil here, where unwrap uses GetMostExternalStencil. The
			// stencilRef on that element is resolved in the current model, and an unresolved
			// reference shows a message instead.
			PatternInstanceElement tableElement = GxmlSerializer.GetExternalStencil(m_Context.ClickElement);
			StencilReference stencilRef = tableElement.Attributes.GetPropertyValue<StencilReference>("stencilRef");
			Stencil stencil = stencilRef?.GetKBObject(UIServices.KB.CurrentModel) as Stencil;
			if (stencil != null)
			{
				OpenDocumentOptions options = OpenDocumentOptions.ObjectVersion;
				options.Part = stencil.StencilLayout.Type;
				options.Position = new StencilLayoutPosition(stencil.StencilLayout, WebLayoutHandler.IsWebLayout(tableElement) ? "Web" : "SD");
				UIServices.DocumentManager.OpenDocument(stencil, options);
			}
			else
			{
				MessageBox.Show("Referenced Stencil not found.");
			}
			return false;
		}

		private bool OnGoToEventTouch(CommandData cmdData)
		{
			// Exactly one parameter is required; its string form is passed to GoToEvent together
			// with the clicked element.
			if (cmdData.Parameters.Length != 1)
				return false;
			return ActionBar.GoToEvent(GetContextClickElement(), m_Context.Site, cmdData.Parameters[0].ToString());
		}

		private bool OnGoToClass(CommandData cmdData)
		{
			PatternInstanceElement clickElement = m_Context.GetSelectedElement();
			if (clickElement != null)
			{
				// Looks up the design system or theme that holds the element's class definitions,
				// then opens it positioned at the element's class.
				KBObject targetDesignSystem = null;

				if (WebLayoutHandler.IsWebLayout(clickElement))
				{
					// Web layouts take the theme returned by WBP.GetTheme for the owning object.
					ThemeWebReference theme = WBP.GetTheme(clickElement.Instance.OwnerObject);
					if (theme != null)
					{
						targetDesignSystem = theme.GetKBObject(UIServices.KB.CurrentModel);
					}
				}
				else
				{
					string activePlatform = WebLayoutHandler.GetLayoutPlatform(clickElement);
					PatternSettings patternSettings = PatternSettings.Get(UIServices.KB.CurrentModel.GetDesignModel(), WorkWithDevicesPattern.Definition);
					if (patternSettings != null)
					{
						PatternInstanceElement platforms = patternSettings.PatternPart.SelectSingleElement("/Config/Platforms");
						if (platforms != null)
						{
							// Other layouts scan the pattern's configured platforms. They take the
							// first platform with a Theme whose string form equals the active
							// platform, or simply the first with a Theme when the element reports
							// no platform.
							foreach (PatternInstanceElement platform in platforms.SelectElements("Platform"))
							{
								object themeV = platform.Attributes.GetPropertyValue("Theme");
								if (themeV != null && (activePlatform == ((object)platform).ToString() || activePlatform == null))
								{
									// A Theme value that is not a KB object leaves the target null
									// and still ends the search.
									targetDesignSystem = themeV as KBObject;
									break;
								}
							}
						}
					}
				}

				if (targetDesignSystem != null)
				{
					string currentClass = clickElement.Attributes.GetPropertyValueString("class");

					// A class value such as "Title Bold" holds several classes, so a dialog picks
					// one. Cancelling ends the command with true and no navigation.
					if (currentClass.Trim().Contains(" "))
					{
						GoToClassDialog goToClassDialog = new GoToClassDialog(currentClass);
						if (goToClassDialog.ShowDialog() == DialogResult.OK)
							currentClass = goToClassDialog.SelectedClass;
						else
							return true;
					}

					Guid part = Guid.Empty;
					IPosition pos = null;

					// Design systems need the class to exist in their styles. Themes set the part
					// at once but get a position only when the style is found. Navigation happens
					// only when both part and position are set.
					DesignSystem designSys = targetDesignSystem as DesignSystem;
					if (designSys != null)
					{
						if (designSys.DesignStyles.HasClass(currentClass))
						{
							part = typeof(DesignStylesPart).GUID;
							pos = new ClassPosition(designSys.DesignStyles, currentClass);
						}
					}
					else
					{
						// Any target that is not a DesignSystem is cast to Theme.
						Theme theme = (Theme)targetDesignSystem;
						part = typeof(ThemeStylesPart).GUID;
						ThemeStyle itemStyle = theme.ThemeStyles.GetStyle(currentClass);
						if (itemStyle != null)
							pos = new ThemeStylePosition(itemStyle);
					}
					if (part != Guid.Empty && pos != null)
					{
						OpenDocumentOptions options = OpenDocumentOptions.CurrentVersionPart(part, pos);
						UIServices.DocumentManager.OpenDocument(targetDesignSystem, options);
					}
				}
			}
			return true;
		}

		private bool OnRemoveLabel(CommandData cmdData)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element != null &&
				element.Type == "LayoutDataItem")
			{
				// Hides the data item's label by setting its position to None; other element types
				// are left alone.
				element.Attributes.SetPropertyValue("labelPosition", "None");
			}
			return true;
		}

		private PatternInstanceElement GetContextClickElement()
		{
			// The one place where the clicked element is read; the tab, label, event and z-order
			// handlers all go through it.
			return m_Context.ClickElement;
		}

		private bool OnInsertTabPage(CommandData cmdData)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
				return false;

			// Adds a sibling "item" element to the tab container through the factory.
			PatternInstanceElement newItem = m_Context.Factory.AddNewElement(element.Parent, "item");

			//Force responsive as the default
			if (WebLayoutHandler.IsWebLayout(element) &&
				newItem != null && newItem.Children.Count == 1 &&
				newItem.Children[0].Type == "LayoutTable")
			{
				// Applies only when the factory created exactly one LayoutTable child on a web
				// layout.
				newItem.Children[0].Attributes.SetPropertyValue("tableType", "Responsive");
			}
			return true;
		}

		private bool OnDeleteTabPage(CommandData cmdData)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
				return false;

			// Removes the tab item from its container.
			element.Parent.Children.RemoveElement(element);
			return true;
		}

		private bool OnMoveTabLeft(CommandData cmdData)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
				return false;

			// Moves the tab one index left within its container. Index 0 stays put and the command
			// still returns true.
			if (element.Index > 0)
				element.Parent.Children.MoveElement(element, element.Index - 1);

			return true;
		}

		private bool OnMoveTabRight(CommandData cmdData)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (element == null || element.Type != "LayoutTabItem")
				return false;

			// The last tab stays put. Example with three tabs: index 1 moves to 2, and index 2
			// does not move.
			if (element.Index < element.Parent.Children.Count - 1)
				element.Parent.Children.MoveElement(element, element.Index + 1);

			return true;
		}

		private bool OnInsertTableRowBefore(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTableParent;

			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			// The new row goes at the clicked row index, pushing the clicked row down; the after
			// variant uses row + 1.
			PatternTableHelper.InsertRow(m_Context.Factory, m_Context.CheckNullTable(table), m_Context.ClickPositionParent.Row);
			return true;
		}

		private bool OnInsertTableRowAfter(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTableParent;

			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			PatternTableHelper.InsertRow(m_Context.Factory, m_Context.CheckNullTable(table), m_Context.ClickPositionParent.Row + 1);
			return true;
		}

		private bool OnDeleteTableRow(CommandData cmdData)
		{

			PatternInstanceElement table = m_Context.ClickTableParent;

			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			// Deletes the clicked row of the table around the clicked cell.
			PatternTableHelper.DeleteRow(m_Context.Factory, m_Context.CheckNullTable(table), m_Context.ClickPositionParent.Row);
			return true;
		}

		private bool OnInsertTableColumnBefore(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTableParent;

			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			// Responsive tables insert a single cell in the clicked row; other tables insert a
			// whole column at the clicked column index.
			if (table.Attributes.GetPropertyValue<string>("tableType") == "Responsive")
				PatternTableHelper.InsertResponsiveCell(m_Context.Factory, m_Context.CheckNullTable(table),
					m_Context.ClickPositionParent.Row, m_Context.ClickPositionParent.Column);
			else
				PatternTableHelper.InsertColumn(m_Context.Factory, m_Context.CheckNullTable(table), m_Context.ClickPositionParent.Column);
			return true;
		}

		private bool OnInsertTableColumnAfter(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTableParent;

			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			// Same as insert-before, shifted one place right: clicking column 2 inserts at index
			// 3.
			if (table.Attributes.GetPropertyValue<string>("tableType") == "Responsive")
				PatternTableHelper.InsertResponsiveCell(m_Context.Factory, m_Context.CheckNullTable(table),
					m_Context.ClickPositionParent.Row, m_Context.ClickPositionParent.Column + 1);
			else
				PatternTableHelper.InsertColumn(m_Context.Factory, m_Context.CheckNullTable(table), m_Context.ClickPositionParent.Column + 1);
			return true;
		}

		private bool OnDeleteTableColumn(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTableParent;

			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			// Responsive tables lose only the clicked cell; other tables lose the whole column.
			if (table.Attributes.GetPropertyValue<string>("tableType") == "Responsive")
				PatternTableHelper.DeleteResponsiveCell(m_Context.Factory, m_Context.CheckNullTable(table),
					m_Context.ClickPositionParent.Row, m_Context.ClickPositionParent.Column);
			else
				PatternTableHelper.DeleteColumn(m_Context.Factory, m_Context.CheckNullTable(table), m_Context.ClickPositionParent.Column);
			return true;
		}

		private bool QuerySetDefaultNamedLayout(CommandData cmdData, ref CommandStatus status)
		{
			// Named-layout commands take the Grid control from the command context. Its Tag
			// element is the grid, whose children are the named tables.
			Grid grid = cmdData.Context as Grid;
			if (grid == null)
				return false;


			PatternInstanceElement element = grid.Tag as PatternInstanceElement;
			if (element == null)
				return false;

			string defaultLayoutName = PatternTableHelper.GetDefaultGridNamedTable(element);

			// Disabled when the shown layout is already the default named by
			// GetDefaultGridNamedTable.
			status.State = grid.SelectedNamedLayout == defaultLayoutName ? CommandState.Disabled : CommandState.Enabled;

			return true;
		}

		private bool QueryDeleteNamedLayout(CommandData cmdData, ref CommandStatus status)
		{
			Grid grid = cmdData.Context as Grid;
			if (grid == null)
				return false;


			PatternInstanceElement element = grid.Tag as PatternInstanceElement;
			if (element == null)
				return false;

			// The last remaining named table cannot be deleted: a grid with one child disables the
			// command.
			status.State = (m_Context.Site.ReadOnly || element.Children.Count <= 1) ? CommandState.Disabled : CommandState.Enabled;
			return true;
		}
		private bool OnSelectNamedLayout(CommandData cmdData)
		{
			// Parameters must be exactly the layout name followed by its table element.
			if (cmdData.Parameters.Length != 2
				|| !(cmdData.Parameters[0] is string)
				|| !(cmdData.Parameters[1] is PatternInstanceElement))
				return false;

			Grid grid = cmdData.Context as Grid;
			if (grid == null)
				return false;

			string namedLayoutName = (string)cmdData.Parameters[0];
			PatternInstanceElement table = (PatternInstanceElement)cmdData.Parameters[1];

			grid.SelectedNamedLayout = namedLayoutName;
			grid.TableElement = table;
			// Switching only changes what the grid shows and marks the context for a control
			// update; no element is modified.
			m_Context.UpdateControlNeeded = true;

			return false;
		}

		private bool OnSetDefaultNamedLayout(CommandData cmdData)
		{
			Grid grid = cmdData.Context as Grid;
			if (grid == null)
				return false;


			PatternInstanceElement element = grid.Tag as PatternInstanceElement;
			if (element == null)
				return false;

			// Stores the selected layout name in the grid element's defaultTable attribute.
			element.Attributes.SetPropertyValue("defaultTable", grid.SelectedNamedLayout);
			return true;
		}

		private bool OnAddNamedLayout(CommandData cmdData)
		{
			Grid grid = cmdData.Context as Grid;
			if (grid == null || grid.MainTable == null)
				return false;

			PatternInstanceElement table = grid.MainTable.Element;

			PatternInstanceElement element = grid.Tag as PatternInstanceElement;


			if (element == null || table == null)
				return false;

			using (PickName pd = new PickName(Strings.WriteGridLayoutName))
			{
				// Suggests a base name derived from the current number of named tables; for
				// example, a grid with one table passes 1.
				pd.ItemName = PatternTableHelper.GetBaseGridLayoutName(element.Children.Count);

				if (pd.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					grid.SelectedNamedLayout = pd.ItemName;

					// On OK, the grid's selected name is set first, then the shown main table is
					// copied into the grid element and the copy gets the chosen name.
					PatternInstanceElement copiedTable = InstanceEditorClipboard.CopyElement(element, table);
					copiedTable.Attributes.SetPropertyValue("layoutName", pd.ItemName);
				}
			}

			return true;
		}

		private bool OnRenameNamedLayout(CommandData cmdData)
		{
			Grid grid = cmdData.Context as Grid;
			if (grid == null || grid.MainTable == null)
				return false;

			PatternInstanceElement table = grid.MainTable.Element;

			if (table == null)
				return false;

			using (PickName pd = new PickName(Strings.WriteGridLayoutName))
			{
				// Prefills the current name. On OK, both the grid selection and the table's
				// layoutName change, so the two stay matched.
				pd.ItemName = grid.SelectedNamedLayout;

				if (pd.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					grid.SelectedNamedLayout = pd.ItemName;

					table.Attributes.SetPropertyValue("layoutName", pd.ItemName);
				}
			}

			return true;
		}

		private bool OnDeleteNamedLayout(CommandData cmdData)
		{
			Grid grid = cmdData.Context as Grid;
			if (grid == null || grid.MainTable == null)
				return false;

			PatternInstanceElement table = grid.MainTable.Element;

			PatternInstanceElement element = grid.Tag as PatternInstanceElement;

			if (element == null || table == null)
				return false;

			// Removes the shown named table, clears defaultTable when it pointed at that table,
			// and leaves the grid with no selected layout.
			element.Children.RemoveElement(table);

			string defaultLayout = element.Attributes.GetPropertyValue<string>("defaultTable");
			if (grid.SelectedNamedLayout == defaultLayout)
				element.Attributes.ResetProperty("defaultTable");

			grid.SelectedNamedLayout = null;

			return true;
		}

		private bool QueryConvertAbsolute(CommandData cmdData, ref CommandStatus status)
		{
			// Every convert query starts hidden, so the early returns keep the command hidden for
			// stencil content or a click outside any table.
			status.State = CommandState.Hidden;
			if (GxmlSerializer.IsOrIsInsideStencil(m_Context.GetSelectedElement()))
			{
				return true;
			}

			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
			{
				return false;
			}

			bool isAbsolute = LayoutReferenceHelper.IsCanvasElement(table);

			// The label shows the direction of the toggle: a canvas converts to a table, anything
			// else to a canvas.
			status.Text = isAbsolute ? Strings.ConvertToTable : Strings.ConvertToCanvas;
			status.Enable(!m_Context.Site.ReadOnly);

			return true;
		}

		private bool QueryConvertResponsive(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Hidden;
			if (GxmlSerializer.IsOrIsInsideStencil(m_Context.GetSelectedElement()))
			{
				return true;
			}
			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
			{
				return false;
			}

			// Responsive conversion is offered only on web layouts and not on Absolute tables; the
			// label again depends on the current type.
			if (!WebLayoutHandler.IsWebLayout(table))
				return true;

			string type = table.Attributes.GetPropertyValue<string>("tableType");

			if (type == "Absolute")
				return true;

			status.Text = type == "Responsive" ? Strings.ConvertToTabularTable : Strings.ConvertToResponsiveTable;
			status.Enable(!m_Context.Site.ReadOnly);

			return true;
		}

		private bool QueryConvertFlex(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Hidden;
			if (GxmlSerializer.IsOrIsInsideStencil(m_Context.GetSelectedElement()))
			{
				return true;
			}
			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
			{
				return false;
			}

			bool isFlex = LayoutReferenceHelper.IsFlexElement(table);

			// Flex tables revert to a tabular table on web layouts and to a plain table elsewhere.
			status.Text = isFlex ? (WebLayoutHandler.IsWebLayout(table) ? Strings.ConvertToTabularTable : Strings.ConvertToTable) : Strings.ConvertToFlex;
			status.Enable(!m_Context.Site.ReadOnly);

			return true;
		}

		private bool QueryConvertSmartTable(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Hidden;
			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
			{
				return false;
			}

			// Web layout is checked before the stencil test, so non-web layouts return false while
			// stencil content returns true; both leave the command hidden.
			if (!WebLayoutHandler.IsWebLayout(table))
				return false;

			if (GxmlSerializer.IsOrIsInsideStencil(m_Context.GetSelectedElement()))
			{
				return true;
			}
			// The icon and label show the type the table would become.
			if (LayoutReferenceHelper.IsSmartTableElement(table))
			{
				status.Image = (System.Drawing.Image)GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Table);
				status.Text = Strings.ConvertToTabularTable;
			}
			else
			{
				status.Image = (System.Drawing.Image)GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.SmartTable);
				status.Text = Strings.ConvertToSmartTable;
			}
			status.Enable(!m_Context.Site.ReadOnly);

			return true;
		}

		private bool QueryAddRootForm(CommandData cmdData, ref CommandStatus status)
		{
			status.State = CommandState.Hidden;
			PatternInstanceElement element = GetContextClickElement();
			// Offered only for a top-level table directly under the Layout element, and only when
			// the multi-form editor reports a root form. An empty table gets the UserRootForm
			// label instead of AddRootForm.
			if (element != null && LayoutReferenceHelper.IsTableElement(element) && element.Parent != null && element.Parent.Type == "Layout")
			{
				if (m_Context.MultiFormEditor != null && m_Context.MultiFormEditor.IsRootForm)
				{
					if (element.Children.Count == 0)
						status.Text = Strings.UserRootForm;
					else
						status.Text = Strings.AddRootForm;
					status.Enable(!m_Context.Site.ReadOnly);
				}
			}
			return true;
		}

		private bool OnAddRootForm(CommandData cmdData)
		{
			// Adds a root form of the Html kind through the multi-form editor; when there is no
			// editor, nothing happens.
			m_Context.MultiFormEditor?.AddRootForm(MultiForm.Html);
			return true;
		}

		private bool QuerySetAsRootForm(CommandData cmdData, ref CommandStatus status)
		{
			// Always hidden, whatever the context.
			status.State = CommandState.Hidden;
			return true;
		}

		private bool OnSetAsRootForm(CommandData cmdData)
		{
			m_Context.MultiFormEditor?.SetAsRootForm();
			return true;
		}

		private bool OnConvertAbsolute(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			// Toggles between Absolute and Tabular; wasAbsolute tells the name fixer which default
			// prefix the old name would carry.
			bool isAbsolute = LayoutReferenceHelper.IsCanvasElement(table);

			table.Attributes.SetPropertyValue("tableType",
				isAbsolute ? "Tabular" : "Absolute");
			FixTableCanvasControlName(table, isAbsolute);
			return true;
		}

		private bool OnConvertResponsive(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			string type = table.Attributes.GetPropertyValue<string>("tableType");

			// Toggles between Responsive and Tabular; any other type, Flex included, becomes
			// Responsive.
			table.Attributes.SetPropertyValue("tableType",
					type == "Responsive" ?
								   "Tabular" : "Responsive");
			FixTableCanvasControlName(table, false);
			return true;
		}

		private bool OnConvertFlex(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			string type = table.Attributes.GetPropertyValue<string>("tableType");

			// Flex becomes Tabular; any other type becomes Flex.
			string newType = type == "Flex" ?
								   "Tabular" : "Flex";
			table.Attributes.SetPropertyValue("tableType", newType);
			FixTableCanvasControlName(table, false);
			return true;
		}

		private bool OnConvertSmartTable(CommandData cmdData)
		{
			PatternInstanceElement table = m_Context.ClickTable;
			if (table == null || !LayoutReferenceHelper.IsTableElement(table))
				return false;

			string type = table.Attributes.GetPropertyValue<string>("tableType");

			// SmartTable becomes Tabular; any other type becomes SmartTable.
			string newType = type == "SmartTable" ?
								   "Tabular" : "SmartTable";
			table.Attributes.SetPropertyValue("tableType", newType);
			FixTableCanvasControlName(table, false);
			return true;
		}

		/// <summary>
		/// Calls SetControlNameIfNeeded only when the current name looks like the old type's
		/// default: its prefix followed only by digits. Names that do not match are left untouched.
		/// </summary>
		private void FixTableCanvasControlName(PatternInstanceElement tableElement, bool wasAbsolute)
		{
			string controlName = tableElement.Attributes.GetPropertyValue<string>("controlName");

			// Children of containers that prefix names with their own name strip that prefix
			// first; a name without the parent's prefix is left unchanged.
			if (LayoutDataItemControlNameResolver.NeedControlName(tableElement.Parent))
			{
				string parentControlName = Jalnora.Patterns.WorkWithDevices.Custom.LayoutDataItemControlNameResolver.GetControlName(tableElement.Parent);
				if (controlName.StartsWith(parentControlName))
				{
					controlName = controlName.Substring(parentControlName.Length);
				}
				else
				{
					return;
				}
			}

			string prefix;

			if (wasAbsolute)
				prefix = "Canvas";
			else
				prefix = "Table";

			if (!controlName.StartsWith(prefix))
				return;

			// Example: Canvas12 with wasAbsolute true passes, with only digits after Canvas, while
			// CanvasMain and Table3 do not. A bare prefix with no digits also passes.
			for (int i = prefix.Length; i < controlName.Length; i++)
			{
				if (!char.IsNumber(controlName, i))
					return;
			}
			InstanceEditorHelper.SetControlNameIfNeeded(m_Context.MultiFormEditor, tableElement);
		}

		/// <summary>
		/// compare folds every other cell's zOrder into bestZ, starting at 0, and the clicked
		/// element's cell gets the result. Elements not inside a canvas return false.
		/// </summary>
		private bool SetZOrder(Func<int, int, int> compare)
		{
			PatternInstanceElement element = GetContextClickElement();
			if (!LayoutReferenceHelper.InsideCanvas(element))
			{
				return false;
			}

			// The element's parent is its cell, and the cell's grandparent is the canvas, whose
			// children are rows of cells.
			PatternInstanceElement cell = element.Parent;
			PatternInstanceElement canvas = cell.Parent.Parent;

			int bestZ = 0;
			foreach (PatternInstanceElement row in canvas.Children)
			{
				foreach (PatternInstanceElement current in row.Children)
				{
					if (current != cell)
					{
						int z = current.Attributes.GetPropertyValue<int>("zOrder");
						bestZ = compare(bestZ, z);
					}
				}
			}
			cell.Attributes.SetPropertyValue("zOrder", bestZ);
			return true;
		}

		private bool OnBringToFront(CommandData cmdData)
		{
			// Each other cell whose z is at least the running value pushes it to z + 1. Example:
			// other cells at 2, 5 and 3 give 0→3→6→6, so the cell gets 6, above them all. With
			// only negative values it stays at 0.
			return SetZOrder((int z, int zCell) => zCell >= z ? zCell + 1 : z);
		}

		private bool OnSendToBack(CommandData cmdData)
		{
			// Mirror of bring-to-front: each z at most the running value pulls it to z − 1.
			// Example: others at 2 and −1 give 0→0→−2, so the cell gets −2.
			return SetZOrder((int z, int zCell) => zCell <= z ? zCell - 1 : z);
		}

		private bool ExecuteCustomCommand(CommandData cmdData)
		{
			// The first parameter selects the operation; the remaining parameters are read by
			// position and differ per case. Missing or wrongly typed parameters end in false.
			if (cmdData.Parameters.Length == 0 || !(cmdData.Parameters[0] is PatternCustomCommand))
				return false;
			PatternCustomCommand command = (PatternCustomCommand)cmdData.Parameters[0];
			switch (command)
			{
				case PatternCustomCommand.LayoutRefreshData:
					// Refresh needs exactly two parameters, the second being the designer loader
					// to refresh.
					if (cmdData.Parameters.Length == 2)
					{
						LayoutDesignerLoader site = cmdData.Parameters[1] as LayoutDesignerLoader;
						if (site != null)
						{
							site.RefreshData();
							return true;
						}
					}
					break;
				case PatternCustomCommand.LayoutInsertActionItem:
				case PatternCustomCommand.LayoutInsertDataItem:
				case PatternCustomCommand.LayoutInsertGridItem:
				case PatternCustomCommand.LayoutInsertSimpleGridItem:
				case PatternCustomCommand.LayoutInsertFactoryItem:
				case PatternCustomCommand.LayoutInsertActionGroup:
				case PatternCustomCommand.LayoutInsertStencilBySelectDialog:
					// Insert commands expect the table element at index 1 and the position at
					// index 2; a null table or position falls through to false.
					if (cmdData.Parameters.Length >= 3)
					{
						InsertPosition pos = cmdData.Parameters[2] as InsertPosition;
						if (pos != null)
						{
							PatternInstanceElement table = cmdData.Parameters[1] as PatternInstanceElement;
							if (table != null)
							{
								switch (command)
								{
									case PatternCustomCommand.LayoutInsertActionItem:
										// Action insertion returns true even when no action is
										// returned.
										string action = ActionBar.InsertAction(m_Context.Site, m_Context.LayoutRoot);
										if (action != null)
										{
											PatternDataItemHelper.InsertActionItem(m_Context, table, pos, action);
										}
										return true;
									case PatternCustomCommand.LayoutInsertDataItem:
										if (table.Type == "LayoutSimpleGrid")
										{
											PatternDataItemHelper.InsertSimpleGridAttributeVariable(m_Context, table, pos.Column);
										}
										else
										{
											// The optional fourth parameter is a typed object to
											// insert as a structure. Without it, stencil-owned
											// tables get a variable and others an attribute or
											// variable.
											ITypedObject att = cmdData.Parameters.Length >= 4 ? cmdData.Parameters[3] as ITypedObject : null;
											if (att == null)
											{
												if (table.Instance.OwnerObject is Jalnora.Elderen.Common.Objects.Stencil)
												{
													PatternDataItemHelper.InsertVariable(m_Context, table, pos);
												}
												else
												{
													PatternDataItemHelper.InsertAttributeVariable(m_Context, table, pos, false);
												}
											}
											else
											{
												PatternDataItemHelper.InsertStructure(m_Context, att, table, pos, false);
											}
										}
										return true;
									case PatternCustomCommand.LayoutInsertGridItem:
										PatternDataItemHelper.InsertGrid(m_Context, table, pos);
										return true;
									case PatternCustomCommand.LayoutInsertSimpleGridItem:
										PatternDataItemHelper.InsertSimpleGrid(m_Context, table, pos);
										return true;
									case PatternCustomCommand.LayoutInsertFactoryItem:
										// A factory command with fewer than four parameters
										// returns false.
										if (cmdData.Parameters.Length >= 4)
										{
											ILayoutItemFactory factory = cmdData.Parameters[3] as ILayoutItemFactory;
											PatternDataItemHelper.InsertNewItem(m_Context, table, pos, factory);
											return true;
										}
										break;
									case PatternCustomCommand.LayoutInsertActionGroup:
										PatternInstanceElement insertedGroup = PatternDataItemHelper.InsertActionGroup(m_Context, table, pos);
										// When the site supports positioning, it moves to the
										// newly inserted group.
										if (insertedGroup != null && m_Context.Site is IPositionable)
										{
											((IPositionable)m_Context.Site).CurrentPosition = new LayoutGroupPosition(insertedGroup);
										}
										return true;

									case PatternCustomCommand.LayoutInsertStencilBySelectDialog:
										SelectObjectOptions options = new SelectObjectOptions
										{
											MultipleSelection = false,
											SetCardsLayout = true,
											SelectFrom = table
										};
										options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Stencil));
										// The picker is restricted to stencils and scoped to the
										// target table. A chosen stencil is inserted through
										// OnDragAndDropStencil with the same table and position.
										Jalnora.Elderen.Common.Objects.Stencil sel = UIServices.SelectObjectDialog.SelectObject(options) as Jalnora.Elderen.Common.Objects.Stencil;

										if (sel != null)
										{
											OnDragAndDropStencil(new CommandData(table, pos, sel));
										}
										return true;
								}
							}
						}
					}
					break;
				case PatternCustomCommand.LayoutOutlinerDrop:
					// Outliner drops need exactly six parameters: target at 1, dragged items at 2,
					// insert-before element at 3, multi-form editor at 4 and the moveInto flag at
					// 5. A non-bool flag, a null target or a null insert-before element returns
					// false.
					if (cmdData.Parameters.Length == 6)
					{
						PatternInstanceElement items = cmdData.Parameters[2] as PatternInstanceElement;
						Jalnora.Elderen.Common.Parts.IMultiFormEditor mfEditor = cmdData.Parameters[4] as Jalnora.Elderen.Common.Parts.IMultiFormEditor;
						object result = cmdData.Parameters[5];
						if (result is bool)
						{
							bool moveInto = (bool)result;
							PatternInstanceElement target = cmdData.Parameters[1] as PatternInstanceElement;
							if (target != null)
							{
								PatternInstanceElement insertBeforeElement = cmdData.Parameters[3] as PatternInstanceElement;
								if (insertBeforeElement != null)
								{
									LayoutOutlinerItem.DoInsert(target, items, insertBeforeElement, mfEditor, moveInto);
									return true;
								}
							}
						}
					}
					break;
				case PatternCustomCommand.LayoutUpdateStencil:
				{
					PatternInstanceElement targetTableElement = cmdData.Parameters[1] as PatternInstanceElement;
					string oldStencilName = cmdData.Parameters[2] as string;
					// Refreshes stencil content under the given table element using the stencil's
					// previous name, then flags a control update.
					GxmlSerializer.RefreshStencils(targetTableElement, oldStencilName);
					m_Context.UpdateControlNeeded = true;
					return true;
				}
			}
			return false;
		}

		private bool OnShowHotTrack(CommandData cmdData)
		{
			// Flips hot-track display; the query reports the current value as the checked state.
			m_Context.HotTrackActive = !m_Context.HotTrackActive;
			return true;
		}

		private bool QueryShowHotTrack(CommandData cmdData, ref CommandStatus status)
		{
			status.Checked = m_Context.HotTrackActive;
			status.State = CommandState.Enabled;
			return true;
		}

		private bool OnResponsiveSizes(CommandData cmdData)
		{
			ResponsiveSizesUITypeEditor.ShowResponsiveSizesToolWindow();
			return true;
		}

		private bool QueryResponsiveSizes(CommandData cmdData, ref CommandStatus status)
		{
			// Shown only when the clicked table is Responsive; the execute side opens the
			// responsive sizes tool window regardless of the click.
			if (m_Context.ClickTable != null && "Responsive" == m_Context.ClickTable.Attributes.GetPropertyValue<string>("tableType"))
			{
				status.State = CommandState.Enabled;
			}
			else
			{
				status.State = CommandState.Hidden;
			}
			return true;
		}
		#endregion Exec Methods

		#region ICommandTaget Members

		/// <summary>
		/// Both interface members only forward to the chain filled by Initialize.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return m_Commands.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return m_Commands.QueryState(cmdKey, cmdData, ref status);
		}

		#endregion
	}
}
