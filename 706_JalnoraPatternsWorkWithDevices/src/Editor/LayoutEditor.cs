/*
 * Routes events from a mouse hook to the design-time layout form under the pointer, and also holds
 * a reflection helper that removes a designer command set's status handlers from a static table.
 * Each hook handler finds the form by walking up from the hit control to its design site and
 * taking that host's root component. It then passes on the press, release, move or double click
 * with the event's coordinates. The form last moved over is kept in a static field, so leaving it
 * raises one mouse-leave. Moves and double clicks over a form are marked cancelled, as are right
 * presses and releases, and a right release also opens the form's own context menu.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows.Forms.Design;
using Jalnora.Packages.Patterns.UI;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class LayoutEditor
	{
		/// <summary>
		/// Form that took the most recent move; it is cleared once the pointer is over no form, so
		/// OnMouseLeave fires once per exit.
		/// </summary>
		static Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls.RootForm s_LastForm;

		/// <summary>
		/// One hook instance shared by every caller; the handlers are static, so each event finds
		/// its form through GetRootForm rather than through an editor instance.
		/// </summary>
		static readonly MouseHook s_MouseHook = new MouseHook();

		private LayoutEditor()
		{
		}

		public static void InstallMouseHook()
		{
			// Le instalamos el hook al mouse cuando se abre el Layout Editor
			s_MouseHook.Install();
			// Every call to this method adds one more subscription to each of the four events.
			s_MouseHook.MouseDown += MouseHook_MouseDown;
			s_MouseHook.MouseUp += MouseHook_MouseUp;
			s_MouseHook.MouseMove += MouseHook_MouseMove;
			s_MouseHook.MouseDoubleClick += MouseHook_MouseDoubleClick;
		}

		static void MouseHook_MouseDown(object sender, MouseHookEventArgs e)
		{
			if (e.Button == MouseButtons.Right && e.Control is TableLayoutPanel)
			{
				// Se hace esto para evitar el menú contextual con las opciones del form designer.
				e.Cancel = true;
			}

			// This runs after the table-panel check, so a right press on the panel is cancelled
			// whether or not a form is found.
			RootForm form = GetRootForm(e.Control);
			if (form != null)
			{
				form.OnMouseDown(e.Button, e.X, e.Y);
				if (e.Button == MouseButtons.Right)
				{
					// A right press over a form is consumed here; the context menu is opened on
					// the matching release instead.
					e.Cancel = true;
				}
			}
		}

		static void MouseHook_MouseUp(object sender, MouseHookEventArgs e)
		{
			// Any exception from focusing the editor or from the form's handlers is swallowed, so
			// nothing propagates back into the hook callback.
			try
			{
				// Focus goes to the nearest enclosing editor before the form handles the release.
				IEditorWithEvents editorWithEvents = FindEditorWithEvents(e.Control);
				if (editorWithEvents != null)
				{
					editorWithEvents.OnTriggerFocus();
				}

				RootForm form = GetRootForm(e.Control);
				if (form != null)
				{
					form.OnMouseUp(e.Button, e.X, e.Y);
					if (e.Button == MouseButtons.Right)
					{
						form.OnContextMenu(e.X, e.Y);
						e.Cancel = true;
					}
				}
			}
			catch { }
		}
		
		static void MouseHook_MouseMove(object sender, MouseHookEventArgs e)
		{
			try
			{
				RootForm form = GetRootForm(e.Control);
				if (form != null)
				{
					form.OnMouseMove(e.X, e.Y);
					// Remembered so a later move over a non-form control can send this form its
					// leave notice.
					s_LastForm = form;
					
					e.Cancel = true;
				}
				else if (s_LastForm != null)
				{
					// The pointer has moved off every design form, so the form last hovered gets
					// its leave before the field is cleared.
					s_LastForm.OnMouseLeave();
					s_LastForm = null;
				}
			}
			catch { }
		}

		static void MouseHook_MouseDoubleClick(object sender, MouseHookEventArgs e)
		{
			try
			{
				RootForm form = GetRootForm(e.Control);
				if (form != null)
				{
					form.OnDoubleClick(e.Button, e.X, e.Y);
					e.Cancel = true;
				}
			}
			catch { }
		}

		/// <summary>
		/// Walks up the parent chain, starting with the control itself, and returns the nearest one
		/// that implements IEditorWithEvents; it returns null when the top is reached.
		/// </summary>
		private static IEditorWithEvents FindEditorWithEvents(Control control)
		{
			while(control != null)
			{
				IEditorWithEvents e = control as IEditorWithEvents;
				if(e != null)
				{
					return e;
				}

				control = control.Parent;
			}

			return null;
		}



		/// <summary>
		/// The do-while reads Site before the first step to Parent, so the control itself is
		/// checked first; the control must be non-null, which GetRootForm checks before calling.
		/// </summary>
		private static ISite FindSite(Control control)
		{
			ISite site = null;
			do
			{
				site = control.Site;
				control = control.Parent;
			}
			while(site == null && control != null);

			return site;
		}

		/// <summary>
		/// Esta función retorna el formulario raíz del form si el control mouse encima del mismo, 
		/// o si no está mosueando el form, retorna null.
		/// </summary>
		private static RootForm GetRootForm(Control control)
		{
			if (control == null)
				return null;

			// Del control exterior, el TableLayoutPanel, busco el de adentro
			if (control.Controls.Count > 0 && control.Controls[0] is RootForm)
				control = control.Controls[0];

			// El root control del trabajo es el único que es del tipo Root
			ISite site = FindSite(control);
			if (site == null) return null;

			IDesignerHost controlHost = site.Container as IDesignerHost;
			if (controlHost == null) return null;
			// The host's root component is returned rather than the hit control, so any control
			// inside the designed form resolves to the same RootForm; a site whose container is
			// not an IDesignerHost gives null.
			return controlHost.RootComponent as RootForm;
		}

	}

	/// <summary>
	/// Reads the root designer's private command set by reflection so that DoClear can remove that
	/// set's entries from a static status table kept by the nested CommandSetItem type.
	/// </summary>
	internal class ClearControlCommandSetWorkaround
	{
		private readonly object commandSet;

		internal ClearControlCommandSetWorkaround(DesignSurface designSurface)
		{
			IDesignerHost host = designSurface.GetService(typeof(IDesignerHost)) as IDesignerHost;
			if (host != null && host.RootComponent != null)
			{
				var ddd = host.GetDesigner(host.RootComponent) as DocumentDesigner;
				// A private field read by name; it gives null if no field of that name exists
				// anywhere in the designer's type hierarchy.
				commandSet = GetFieldValue(ddd, "commandSet");
			}
		}
	
		internal void DoClear()
		{
			// The nested type is resolved from the same assembly as the command set's runtime
			// type.
			var commandSetItemType = commandSet.GetType().Assembly.GetType("System.Windows.Forms.Design.CommandSet+CommandSetItem");
			// The field is static, so no instance is passed and the type is given explicitly.
			var commandStatusHash = GetFieldValue(null, "commandStatusHash", commandSetItemType) as Hashtable;

			// Matching keys are collected first and removed afterwards, because a Hashtable throws
			// if it is changed while its keys are being enumerated.
			List<EventHandler> toRemove = new List<EventHandler>();
			foreach (EventHandler eh in commandStatusHash.Keys)
			{
				object target = eh.Target;
				// This is a reference comparison, so only handlers bound to this designer's
				// command set are removed and other sets' entries stay.
				if (target == commandSet)
				{
					toRemove.Add(eh);
				}
			}

			foreach (EventHandler eh in toRemove)
			{
				commandStatusHash.Remove(eh);
			}
		}
		
		/// <summary>
		/// Looks for an instance or static non-public field on the given type, then recurses
		/// through base types until object; it returns null if none is found.
		/// </summary>
		private static System.Reflection.FieldInfo GetFieldInfo(object obj, string fieldName, Type objType)
		{
			System.Reflection.FieldInfo ret = objType.GetField(fieldName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy | System.Reflection.BindingFlags.GetField);
			if (ret != null)
			{
				return ret;
			}

			if (objType == typeof(object))
			{
				return null;
			}
			
			return GetFieldInfo(obj, fieldName, objType.BaseType);
		}
		
		private static System.Reflection.FieldInfo GetFieldInfo(object obj, string fieldName)
		{
			return GetFieldInfo(obj, fieldName, obj.GetType());
		}
		
		/// <summary>
		/// The object must be non-null, since the type to search is taken from its runtime type.
		/// </summary>
		private static object GetFieldValue(object obj, string fieldName)
		{
			return GetFieldValue(obj, fieldName, obj.GetType());
		}

		private static object GetFieldValue(object obj, string fieldName, Type type)
		{
			System.Reflection.FieldInfo fi = GetFieldInfo(obj, fieldName, type);
			if (fi == null)
			{
				return null;
			}
			return fi.GetValue(obj);
		}

		private static void SetFieldValue(object obj, string fieldName, object fieldValue, Type type)
		{
			System.Reflection.FieldInfo fi = GetFieldInfo(obj, fieldName, type);
			if (fi == null)
			{
				return;
			}
			fi.SetValue(obj, fieldValue);
		}
		
		private static void SetFieldValue(object obj, string fieldName, object fieldValue)
		{
			SetFieldValue(obj, fieldName, fieldValue, obj.GetType());
		}
	}
}
