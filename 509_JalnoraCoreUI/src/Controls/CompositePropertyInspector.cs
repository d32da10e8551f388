/*
 * Hosts one property-editing control that fills this tool window and swaps it to suit the current
 * selection. An object that implements ICompositeObject gets a designer it creates itself, tracked
 * by its DesignerType string. Any other object, including null, gets a DefaultPropertiesDesigner,
 * marked by an empty designer type. Before a designer is replaced, the old one is released and, if
 * it was the default grid, unhooked and disposed, so mDesigner and mCurrentDesigner must always
 * change together. Save always goes to the navigator. Clipboard and undo commands go to the grid's
 * filter box when it has focus, and everything else goes to the base tool window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Location;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// Esta clase es el encargado de actuar como property inspector de diversos componentes. 
	/// Puede mostrar adentro propiedades en un PropertyGrid o en el diseñador de un ICompositeObject.
	/// </summary>
	public class CompositePropertyInspector : AbstractToolWindow, IPropertyInspector, IPositionable
	{
		/// <summary>
		/// Selection set through SelectedObjects; the getter returns it only when the current
		/// designer is not a PropertyGridEx, and the setter replaces null with an empty array.
		/// </summary>
		object[] m_tandemObjects = new object[0];
		object mSelectedObject = null;

		public event EventHandler SelectedObjectsModified;

		/// <summary>
		/// DesignerType of the composite designer on show; the empty string marks the default grid,
		/// and is also the value before any designer exists.
		/// </summary>
		string mCurrentDesigner = "";

		/// <summary>
		/// The single docked control in this window; it stays null until the first selection is
		/// made.
		/// </summary>
		IPropertiesDesigner mDesigner = null;

		private readonly Icon m_Icon = Jalnora.Core.UI.Resources.Images.Properties;

		/// <summary>
		/// Initializes a new instance of the <b>CompositePropertyInspector</b> class.
		/// </summary>
		public CompositePropertyInspector()
		{
			Width = ScreenDPI.ScaleWidth(400);
		}

		///<Summary>
		/// Defines the container icon image.
		/// </Summary>
		public override Icon Icon
		{
			get
			{
				return m_Icon;
			}
		}
		public override Guid Id { get { return ToolWindowsGuid.PropertiesView; } }

		//Implementacion de la posicion en el PropertyGridEx.

		public IPosition CurrentPosition
		{
			get
			{
				// Only the grid-based designer reports or accepts a position; composite designers
				// give null and ignore assignments.
				PropertyGridEx pgd = mDesigner as PropertyGridEx;

				if (pgd != null)
				{
					KBObject o = SelectedObject as KBObject;

					// A position exists only when the selection is a KBObject and a property row
					// is selected in the grid.
					if (o != null && !string.IsNullOrEmpty(pgd.SelectedPropertyName))
						return new Jalnora.Architecture.Common.Location.KBObjectPropertyPosition(o, pgd.SelectedPropertyName);
				}
				return null;
			}
			set
			{
				PropertyGridEx pgd = mDesigner as PropertyGridEx;

				if (pgd != null)
				{
					// A position that is not an IPropertyPosition is ignored.
					IPropertyPosition propPos = value as IPropertyPosition;

					if (propPos != null)
					{
						pgd.SelectedPropertyName = propPos.PropertyName;
					}
				}

			}
		}

		public IEnumerable<Form> Forms
		{
			get 
			{
				// Gives an empty list instead of null before any designer exists.
				if (mDesigner == null)
					return new List<Form>();

				return mDesigner.Forms;
			}
		}

		//Bloquea o des bloquea los comandos en funcion de si el focus esta en el PropertyGrid o no.
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			PropertyGridEx pgd = mDesigner as PropertyGridEx;

			// Save is checked before the focus test, so it reaches the navigator whether or not
			// the filter box has focus.
			if (cmdKey == CommandKeys.Core.Save)
				return UIServices.Navigator.GetNavigator().QuerySelectionSave(ref status);

			if (pgd != null && pgd.FilterContainsFocus)
			{
				if (cmdKey == CommandKeys.Core.Copy || cmdKey == CommandKeys.Core.Paste || cmdKey == CommandKeys.Core.SelectAll)
				{
					status.State = CommandState.Enabled;
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Cut)
				{
					// Cut is enabled only when some filter text is selected, for example a
					// selection length of 3.
					status.Enable(pgd.FilterSelectionLength > 0);
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Undo)
				{
					status.Enable(pgd.FilterCanUndo);
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Redo)
				{
					// Redo is shown as disabled while the filter has focus, matching Exec, which
					// accepts Redo but does nothing.
					status.State = CommandState.Disabled;
					return true;
				}
			}

			return base.QueryState(cmdKey, commandData, ref status);
		}

		//Ejecuta comandos en funcion de si el focus se encuentra sobre el PropertyGrid o no.
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			PropertyGridEx pgd = mDesigner as PropertyGridEx;

			if (cmdKey == CommandKeys.Core.Save)
				return UIServices.Navigator.GetNavigator().SaveSelection();

			if (pgd != null && pgd.FilterContainsFocus)
			{
				if (cmdKey == CommandKeys.Core.SelectAll)
				{
					pgd.FilterSelectAll();
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Copy)
				{
					pgd.FilterCopy();
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Cut)
				{
					pgd.FilterCut();
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Paste)
				{
					pgd.FilterPaste();
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Undo)
				{
					// Undo is guarded by FilterCanUndo, but the command counts as handled either
					// way.
					if (pgd.FilterCanUndo)
						pgd.FilterUndo();
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Redo)
				{
					return true;
				}
			}

			return base.Exec(cmdKey, commandData);
		}

		public object SelectedObject
		{
			get { return mSelectedObject; }
			set 
			{
				// The value is stored before a designer is chosen, and at the end it is passed to
				// whichever designer is active.
				mSelectedObject = value;

				ICompositeObject compositeObject = mSelectedObject as ICompositeObject;

				if (compositeObject != null)
				{
					// A new designer is built only if none exists or the DesignerType differs; two
					// composites with the same type share one designer, which is just refreshed.
					if (mDesigner == null || compositeObject.DesignerType != mCurrentDesigner)
					{
						if (mDesigner != null)
							mDesigner.Release();

						// Runs while mDesigner and mCurrentDesigner still describe the outgoing
						// designer, because it reads both to decide whether to dispose.
						DisposeDefaultPropertiesDesigner();

						Controls.Clear();
						mDesigner = compositeObject.CreateDesigner(value);
						((Control)mDesigner).Dock = DockStyle.Fill;
						Controls.Add((Control)mDesigner);
						mCurrentDesigner = compositeObject.DesignerType;
					}
				}
				else
				{
					// For a non-composite value, an existing default grid (empty type) is reused;
					// any composite designer is replaced.
					if (mDesigner == null || mCurrentDesigner != string.Empty)
					{
						if (mDesigner != null)
							mDesigner.Release();

						DisposeDefaultPropertiesDesigner();

						Controls.Clear();

						DefaultPropertiesDesigner c = new DefaultPropertiesDesigner();
						// Edits in this grid are raised again as SelectedObjectsModified.
						c.PropertyValueChanged += PropDesigner_PropertyValueChanged;
						mDesigner = c;
						((Control)c).Dock = DockStyle.Fill;
						Controls.Add(c);
						mCurrentDesigner = string.Empty;
					}
				}
				// Both branches leave mDesigner set, so this refresh runs on the reused or the new
				// designer.
				mDesigner.Refresh(value);
			}
		}

		void DisposeDefaultPropertiesDesigner()
		{
			// Only the default grid is disposed here; composite designers just get Release from
			// the callers.
			if (mCurrentDesigner == string.Empty)
			{
				DefaultPropertiesDesigner defProsDesigner = mDesigner as DefaultPropertiesDesigner;

				if (defProsDesigner != null)
				{
					defProsDesigner.PropertyValueChanged -= PropDesigner_PropertyValueChanged;
					defProsDesigner.Dispose();
				}
			}
		}

		/// <summary>
		/// Metodo que de un evento cuando las propiedades del KBObject son modificadas.
		/// </summary>
		private void OnSelectedObjectsModified(object sender, EventArgs e)
		{
			SelectedObjectsModified?.Invoke(sender, e);
		}

		void PropDesigner_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			OnSelectedObjectsModified(s, e);
		}

		public object[] SelectedObjects
		{
			get
			{
				// While a grid is shown, its own selection is the answer, not the stored array.
				PropertyGridEx propGrid = mDesigner as PropertyGridEx;
				if (propGrid != null)
					return propGrid.SelectedObjects;

				return m_tandemObjects;
			}
			set
			{
				m_tandemObjects = value ?? new object[] { };

				DefaultPropertiesDesigner propGrid = mDesigner as DefaultPropertiesDesigner;
				// A default grid that already exists is reused; any other designer is released and
				// replaced.
				if (propGrid == null)
				{
					if (mDesigner != null)
						mDesigner.Release();

					DisposeDefaultPropertiesDesigner();

					Controls.Clear();

					propGrid = new DefaultPropertiesDesigner();
					mDesigner = propGrid;
					propGrid.Dock = DockStyle.Fill;
					Controls.Add(propGrid);
					mCurrentDesigner = string.Empty;
				}
				propGrid.SelectedObjects = value;
			}
		}

		public void Clear()
		{
			// Setting null goes through the setter, which switches to the default grid and
			// refreshes it with null.
			SelectedObject = null;
			m_tandemObjects = new object[] { };
		}

		public void WriteError(string message)
		{
		}

		public void WriteMessage(string message)
		{
		}

		public void WriteWarning(string message)
		{
		}

		public override void Reset()
		{
			// Clear leaves a default grid in place, which is then released.
			Clear();
			if (mDesigner != null)
				mDesigner.Release();
		}

		#region IPropertyInspector Members

		bool IPropertyInspector.Visible
		{
			// Exposes the control's Visible flag as read-only through the interface.
			get { return base.Visible; }
		}

		#endregion


	}
}
