/*
 * Binds one designer control to one report model component and keeps them in step in both
 * directions. Model property changes arrive by name through PropertyValueChanged, are converted
 * and written to the control, and are then announced through the host's change service; control
 * parent, location, size and text events are written back to the model. Position and size go
 * through ReportControlHelper, whose result depends on the model's text mode. Two sets of pause
 * markers, one per direction, are set around each write so the event it raises on the other side
 * is ignored instead of echoed back. Subclasses add type-specific properties by overriding
 * OnComponentPropertyChanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

using Jalnora.Common.Helpers.Events;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Layout;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jalnora.Packages.ReportEditor.Controls
{
	internal class PropertySynchronizer
	{
		/// <summary>
		/// Control-side event kinds; a kind is paused while a model value is written into the
		/// control, and the matching control handler then returns early.
		/// </summary>
		protected enum ControlEvents
		{
			Parent,
			Location,
			Size,
			Name,
			Text
		}

		readonly XRControl m_Control;
		readonly ReportComponent m_Component;

		/// <summary>
		/// Used both as the model property name set in SetKBObjectToComponent and as the marker
		/// paused around parent handling.
		/// </summary>
		const string propKBObjectName = "KBObject";

		/// <summary>
		/// When true, the control shows the model's TranslatedText instead of Text, both at
		/// construction and on RPT_TEXT changes.
		/// </summary>
		readonly bool m_UsesTranslation;
		readonly PauseResumeMarkers<ControlEvents> m_ControlEventMarkers =
			new PauseResumeMarkers<ControlEvents>();
		readonly PauseResumeMarkers<string> m_ComponentEventMarkers =
			new PauseResumeMarkers<string>();
		IComponentChangeService m_ChangeService;

		#region Constructors

		/// <summary>
		/// Translation is off for this overload.
		/// </summary>
		public PropertySynchronizer(XRControl control, ReportComponent component) :
			this(control, component, false)
		{
		}

		public PropertySynchronizer(XRControl control, ReportComponent component, bool usesTranslation)
		{
			m_Control = control;
			m_Component = component;
			m_UsesTranslation = usesTranslation;

			// Initial text is set before any handler is attached, so it causes no write-back to
			// the model.
			InitialSyncrhronize();
			AttachToComponentEvents();
			AttachToControlEvents();
		}

		#endregion

		#region Central management of events management

		/// <summary>
		/// Copies the control's current name into InternalName; skipped while a model-driven rename
		/// is being applied, since the control name then already came from the model.
		/// </summary>
		public void OnControlRenamed()
		{
			if (IsControlEventPaused(ControlEvents.Name))
				return;
			RunWithPausedComponentEvent("RPT_INTERNAL_NAME", () => m_Component.InternalName = m_Control.Name);
		}

		protected void RunWithPausedControlEvent(ControlEvents name, System.Action action)
		{
			m_ControlEventMarkers.RunPaused(name, action);
		}

		protected void ResetControlEvent(ControlEvents name)
		{
			m_ControlEventMarkers.Reset(name);
		}

		protected bool IsControlEventPaused(ControlEvents name)
		{
			return m_ControlEventMarkers.IsPaused(name);
		}

		protected void RunWithPausedComponentEvent(string name, System.Action action)
		{
			m_ComponentEventMarkers.RunPaused(name, action);
		}

		protected void ResetComponentEvent(string name)
		{
			m_ComponentEventMarkers.Reset(name);
		}

		protected bool IsComponentEventPaused(string name)
		{
			return m_ComponentEventMarkers.IsPaused(name);
		}
		#endregion

		#region Component Events
		void AttachToComponentEvents()
		{
			m_Component.PropertyValueChanged += OnComponentPropertyChanged;
			m_Component.OnHasDependant += OnComponentHasDependant;
		}

		/// <summary>
		/// Replays each affected property name as its own change with null old and new values, so
		/// handlers read current values from the model.
		/// </summary>
		void OnComponentHasDependant(object sender, PropertyValueChangedArgs e)
		{
			foreach (var propertyName in e.PropertiesAffected)
				OnComponentPropertyChanged(sender, new PropertyValueChangedArgs(sender, propertyName, null, null));
		}

		protected virtual void OnComponentPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			// A model change that this class started from a control event is ignored here.
			if(IsComponentEventPaused(e.Name))
				return;

			switch(e.Name)
			{
				case "RPT_HEIGHT":
				{
					RunWithPausedControlEvent(ControlEvents.Size, () =>
						{
							m_Control.Height = ComponentToControlHeight(m_Component.Height);
							FireControlChanged();
						});
					break;
				}
				case "RPT_INTERNAL_NAME":
				{
					// Renaming goes through the site when there is one; if it throws, the model's
					// InternalName is set back to the old value carried by the event.
					RunWithPausedControlEvent(ControlEvents.Name, delegate 
						{
							try
							{
                                SetNameToControl(m_Component.InternalName);
								FireControlChanged();
							}
							catch
							{
								m_Component.InternalName = e.OldValue.ToString();
							}
						});
					break;
				}
				case "RPT_TEXT":
				{
					RunWithPausedControlEvent(ControlEvents.Text, delegate
						{
							string text = m_UsesTranslation ? m_Component.TranslatedText : m_Component.Text;
							// Returns without notifying when the control already shows this text;
							// this also ends the round trip from OnControlTextChanged, which
							// writes the model without pausing RPT_TEXT.
							if (m_Control.Text == text)
								return;

							m_Control.Text = text;
							FireControlChanged();
						});
					break;
				}
				case "RPT_WORDWRAP":
				{
					// Word wrap, the colours and the border cases below have no control-side
					// handler here, so they are written without a pause marker.
					m_Control.WordWrap = m_Component.WordWrap;
					FireControlChanged();
					break;
				}
				case "RPT_WIDTH":
				{
					RunWithPausedControlEvent(ControlEvents.Size, () =>
						{
							m_Control.Width = ComponentToControlWidth(m_Component.Width);
							FireControlChanged();
						});
					break;
				}
				case "RPT_X":
				{
					RunWithPausedControlEvent(ControlEvents.Location, () =>
						{
							m_Control.Left = ComponentToControlX(m_Component.X);
							FireControlChanged();
						});
					break;
				}
				case "RPT_Y":
				{
					RunWithPausedControlEvent(ControlEvents.Location, () =>
						{
							m_Control.Top = ComponentToControlY(m_Component.Y);
							FireControlChanged();
						});
					break;
				}
				case "RPT_FORECOLOR":
				{
					m_Control.ForeColor = m_Component.ForeColor;
					FireControlChanged();
					break;
				}
				case "RPT_BACKCOLOR":
				{
					m_Control.BackColor = m_Component.BackColor;
					FireControlChanged();
					break;
				}
				case "RPT_BORDERCOLOR":
				{
					m_Control.BorderColor = m_Component.BorderColor;
					FireControlChanged();
					break;
				}
				case "RPT_BORDERWIDTH":
				{
					m_Control.BorderWidth = m_Component.BorderWidth;
					FireControlChanged();
					break;
				}
				case "RPT_BORDERS":
				{
					// Borders are carried over by integer value: the model value is converted to
					// int, formatted, and parsed back as BorderSide, keeping the same numeric
					// value.
					m_Control.Borders = (BorderSide)Enum.Parse(typeof(BorderSide), Convert.ToInt32(m_Component.Borders).ToString());
					FireControlChanged();
					break;
				}
				case "RPT_FONT":
				{
					// The font is applied first; width and height are then re-applied from the
					// model with Size paused, so any size change this causes on the control is not
					// written back.
					m_Control.Font = m_Component.Font;
					RunWithPausedControlEvent(ControlEvents.Size, () =>
					{
						m_Control.Width = ComponentToControlWidth(m_Component.Width);
						m_Control.Height = ComponentToControlHeight(m_Component.Height);
					});
					FireControlChanged();
					break;
				}
				case "RPT_ALIGNMENT":
				{
					// Alignment is mapped into TextAlignment by integer value, the same way as
					// borders.
					m_Control.TextAlignment = (TextAlignment)Enum.Parse(typeof(TextAlignment), Convert.ToInt32(m_Component.Alignment).ToString());
					FireControlChanged();
					break;
				}
			}
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Looked up from the control's site on first use and cached once found; returns null while
		/// the control is not sited.
		/// </summary>
		protected IComponentChangeService ChangeService
		{
			get
			{
				if (m_ChangeService == null && m_Control.Site != null)
					m_ChangeService = m_Control.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
				return m_ChangeService;
			}
		}

		/// <summary>
		/// Announces the whole control as changed, with null member and values; does nothing
		/// without a change service.
		/// </summary>
		protected void FireControlChanged()
		{
			if (ChangeService != null)
				ChangeService.OnComponentChanged(m_Control, null, null, null);
		}

		#endregion
		#region Control Events

		protected void AttachToControlEvents()
		{
			m_Control.ParentChanged += OnControlParentChanged;
			m_Control.LocationChanged += OnControlLocationChanged;
			m_Control.SizeChanged += OnControlSizeChanged;
			m_Control.TextChanged += OnControlTextChanged;
		}

		void OnControlParentChanged(object sender, ChangeEventArgs e)
		{
			if (IsControlEventPaused(ControlEvents.Parent))
				return;

			// Control renaming is detected when the Parent is assigned to it by the XRDesignSurface/XRReport
			// In this way we are catching the rename as an explicit change and not as internal implementation by the control.
			// This is important because sporadically XRControls are deleted and insrted and this event is fired
			// even if not reflecting the change on our model
			if (m_Control.Name != m_Component.InternalName)
				OnControlRenamed();

			// The KBObject marker is paused so the model's KBObject change made in
			// SetKBObjectToComponent is not handled as a model change.
			RunWithPausedComponentEvent(propKBObjectName, delegate
				{
					if (e.OldValue != null)
					{
						// The previous parent is told of the removal only when it implements
						// IReportBandControl.
						var oldContainerControl = e.OldValue as IReportBandControl;
						if (oldContainerControl != null)
						{
							oldContainerControl.OnControlRemoved(m_Control);
						}
					}
					// A null parent means the control was removed; only the old container is
					// notified then.
					if (m_Control.Parent != null)
					{
						SetKBObjectToComponent(m_Control.Parent);
					}
				});
		}

		void OnControlLocationChanged(object sender, ChangeEventArgs e)
		{
			if (IsControlEventPaused(ControlEvents.Location))
				return;

			// Positions are rounded to whole units before comparing, so sub-unit moves are
			// ignored: moving from (10.4, 20.2) to (10.6, 20.4) rounds to (10, 20) and (11, 20),
			// so only X is written.
			Point old = Point.Round((PointF)e.OldValue);
			Point current = Point.Round((PointF)e.NewValue);

			if (current.Y != old.Y)
			{
				// The value written is the control's current Top converted to model units, not the
				// rounded event value.
				RunWithPausedComponentEvent("RPT_Y", () => m_Component.Y = ControlToComponentY(m_Control.Top));
			}
			if (current.X != old.X)
			{
				RunWithPausedComponentEvent("RPT_X", () => m_Component.X = ControlToComponentX(m_Control.Left));
			}
		}

		void OnControlSizeChanged(object sender, ChangeEventArgs e)
		{
			if (IsControlEventPaused(ControlEvents.Size))
				return;

			// Sizes are compared the same way; a width change from 99.6 to 100.3 rounds to 100
			// both times and writes nothing.
			Size old = Size.Round((SizeF)e.OldValue);
			Size current = Size.Round((SizeF)e.NewValue);

			if (current.Width != old.Width)
			{
				RunWithPausedComponentEvent("RPT_WIDTH", () => m_Component.Width = ControlToComponentWidth(m_Control.Width));
			}
			if (current.Height != old.Height)
			{
				RunWithPausedComponentEvent("RPT_HEIGHT", () => m_Component.Height = ControlToComponentHeight(m_Control.Height));
			}
		}

		void OnControlTextChanged(object sender, EventArgs e)
		{
			if (IsControlEventPaused(ControlEvents.Text))
				return;

			// Written without pausing RPT_TEXT; the resulting model change reaches the RPT_TEXT
			// case, which skips the write when the text it reads back equals the control's.
			m_Component.Text = m_Control.Text;
		}
		#endregion

		/// <summary>
		/// Only a translated control needs initial text; otherwise the control keeps its existing
		/// text.
		/// </summary>
		void InitialSyncrhronize()
		{
			if (m_UsesTranslation)
				m_Control.Text = m_Component.TranslatedText;
		}

		/// <summary>
		/// A sited control is renamed through its site, so the design host applies the name; an
		/// unsited control is renamed directly.
		/// </summary>
		void SetNameToControl(string name)
		{
			if (m_Control.Site != null)
			{
				m_Control.Site.Name = name;
			}
			else
			{
				m_Control.Name = name;
			}
		}

		/// <summary>
		/// Runs only when the new parent implements IReportControl with a ReportComponent model;
		/// otherwise nothing is copied or announced.
		/// </summary>
		void SetKBObjectToComponent(XRControl parent)
		{
			// When the control is placed in a band it should set it's KBObject 
			IReportControl parentControl = parent as IReportControl;
			if (parentControl == null)
				return;

			var parentComponent = parentControl.ReportComponent as ReportComponent;
			if (parentComponent == null)
				return;

			m_Component.SetPropertyValue(propKBObjectName, parentComponent.KBObject);

			// When a control is placed in a band, it should be added as a child
			var parentBandComponent = parentControl.ReportComponent as ReportBand;
			// A band parent also adopts the model as a child, when the model is a ReportElement.
			var component = m_Component as ReportElement;
			if (parentBandComponent != null && component != null)
				parentBandComponent.AddChild(component);

			// A non-null model font is applied to the control and the model size re-applied, as in
			// the RPT_FONT case.
			if (m_Component.Font != null)
			{
				m_Control.Font = m_Component.Font;
				RunWithPausedControlEvent(ControlEvents.Size, () =>
				{
					m_Control.Width = ComponentToControlWidth(m_Component.Width);
					m_Control.Height = ComponentToControlHeight(m_Component.Height);
				});
			}

			FireControlChanged();
		}

		#region Control/Component properties convertion methods

		/// <summary>
		/// Each conversion passes the model's current IsTextMode to ReportControlHelper, so the
		/// same number can convert differently once text mode changes.
		/// </summary>
		protected int ComponentToControlX(int componentX)
		{
			return ReportControlHelper.ComponentToControlX(componentX, m_Component.IsTextMode);
		}

		protected int ComponentToControlWidth(int componentWidth)
		{
			return ReportControlHelper.ComponentToControlWidth(componentWidth, m_Component.IsTextMode);
		}

		protected int ComponentToControlY(int componentY)
		{
			return ReportControlHelper.ComponentToControlY(componentY, m_Component.IsTextMode);
		}

		protected int ComponentToControlHeight(int componentHeight)
		{
			return ReportControlHelper.ComponentToControlHeight(componentHeight, m_Component.IsTextMode);
		}
		protected int ControlToComponentX(int controlX)
		{
			return ReportControlHelper.ControlToComponentX(controlX, m_Component.IsTextMode);
		}

		protected int ControlToComponentWidth(int controlWidth)
		{
			return ReportControlHelper.ControlToComponentWidth(controlWidth, m_Component.IsTextMode);
		}

		protected int ControlToComponentY(int controlY)
		{
			return ReportControlHelper.ControlToComponentY(controlY, m_Component.IsTextMode);
		}

		protected int ControlToComponentHeight(int controlHeight)
		{
			return ReportControlHelper.ControlToComponentHeight(controlHeight, m_Component.IsTextMode);
		}
		#endregion
	}
}
