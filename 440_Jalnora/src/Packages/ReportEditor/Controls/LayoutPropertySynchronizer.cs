/*
 * Keeps a report's page layout model and the designer's report document in step in both
 * directions. Margin and page width edits made in the designer arrive through the host's component
 * change service, which is only subscribed to once the designer has loaded, and are copied into
 * the layout model. Layout model property changes are pushed to the document and announced through
 * the same service. Each copy runs with the other direction's marker paused, so the change event
 * that the copy itself raises is not sent back. Font changes also reset default fonts on matching
 * controls in every band.
 */
using System.Linq;
using System.Drawing.Printing;
using System.ComponentModel.Design;

using Jalnora.Common.Helpers.Events;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Layout;

using DevExpress.XtraReports.UserDesigner;

namespace Jalnora.Packages.ReportEditor.Controls
{
	internal class LayoutPropertySynchronizer
	{
		/// <summary>
		/// Document-side change kinds; a kind is paused while a model value is being written into
		/// the document.
		/// </summary>
		protected enum ControlEvents
		{
			RightMargin,
			PageWidth
		}

		readonly ReportDocument m_Control;
		readonly ReportLayout m_Component;
		/// <summary>
		/// Keyed by document change kind and checked in OnControlChanged, so a write coming from
		/// the model is not copied back.
		/// </summary>
		readonly PauseResumeMarkers<ControlEvents> m_ControlEventMarkers =
			new PauseResumeMarkers<ControlEvents>();
		/// <summary>
		/// Keyed by model property name such as RPT_PAPER_WIDTH and checked first in
		/// OnComponentPropertyChanged.
		/// </summary>
		readonly PauseResumeMarkers<string> m_ComponentEventMarkers =
			new PauseResumeMarkers<string>();
		IComponentChangeService m_ChangeService;

		#region Constructors

		public LayoutPropertySynchronizer(ReportDocument control, ReportLayout component)
		{
			m_Control = control;
			m_Component = component;

			InitialSyncrhronize();
			AttachToComponentEvents();
			AttachToControlEvents();
		}

		#endregion
		#region Central management of events management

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

		#region Control Events
		void AttachToControlEvents()
		{
			m_Control.DesignerLoaded += OnDesignerLoaded;
		}

		/// <summary>
		/// The change service comes from the document's site; if it is still null at this point,
		/// designer edits are not picked up for this load.
		/// </summary>
		private void OnDesignerLoaded(object sender, DesignerLoadedEventArgs e)
		{
			if (ChangeService != null)
				ChangeService.ComponentChanged += OnControlChanged;
		}

		void OnControlChanged(object sender, System.ComponentModel.Design.ComponentChangedEventArgs e)
		{
			// FireControlChanged reports changes with a null member, so this check also skips the
			// notifications this class raises itself.
			if (e.Component == m_Control && e.Member != null)
			{
				switch(e.Member.Name)
				{
					case "Margins":
						// The margin is copied while RPT_RIGHT_MARGIN is paused, so the model's
						// resulting change event does not write it back to the document.
						if(!IsControlEventPaused(ControlEvents.RightMargin))
							RunWithPausedComponentEvent("RPT_RIGHT_MARGIN", () => m_Component.RightMargin = m_Control.Margins.Right);

						break;

					case "PageWidth":
						if (!IsControlEventPaused(ControlEvents.PageWidth))
							RunWithPausedComponentEvent("RPT_PAPER_WIDTH", () => m_Component.PaperWidth = m_Control.PageWidth);

						break;
				}
			}
		}
		#endregion

		#region Component Events
		void AttachToComponentEvents()
		{
			m_Component.PropertyValueChanged += OnComponentPropertyChanged;
			m_Component.OnHasDependant += OnComponentHasDependant;
		}

		/// <summary>
		/// Each property named as affected is replayed through the normal handler with null old and
		/// new values, so handlers must read current values from the model, not from the event
		/// arguments.
		/// </summary>
		void OnComponentHasDependant(object sender, PropertyValueChangedArgs e)
		{
			foreach (var propertyName in e.PropertiesAffected)
				OnComponentPropertyChanged(sender, new PropertyValueChangedArgs(sender, propertyName, null, null));
		}

		protected virtual void OnComponentPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			if (IsComponentEventPaused(e.Name))
				return;

			switch (e.Name)
			{
				case "RPT_PAPER_WIDTH":
				{
					RunWithPausedControlEvent(ControlEvents.PageWidth, () =>
					{
						// Paper kind is set to custom before the width is written, because the
						// width comes from the model and need not match a standard paper size.
						m_Control.PaperKind = PaperKind.Custom;
						m_Control.PageWidth = m_Component.PaperWidth;
						FireControlChanged();
					});
					break;
				}
				// Paper height and text mode have no document property copied here; only a change
				// notification is raised.
				case "RPT_PAPER_HEIGHT":
					FireControlChanged();
					break;
				case "RPT_RIGHT_MARGIN":
				{
					RunWithPausedControlEvent(ControlEvents.RightMargin, () =>
					{
						m_Control.Margins.Right = m_Component.RightMargin;
						FireControlChanged();
					});

					break;
				}
				case "RPT_TEXT_MODE":
					FireControlChanged();
					break;
				case "RPT_ATT_FONT":
					// After the report-wide attribute font changes, attribute controls whose
					// RPT_FONT is still default have it reset; label controls get the same
					// treatment for RPT_TXT_FONT.
					FixComponentsDefaultFont<ReportAttribute>();
					FireControlChanged();
					break;
				case "RPT_TXT_FONT":
					FixComponentsDefaultFont<ReportLabel>();
					FireControlChanged();
					break;
			}
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Looked up lazily from the document's site and cached once found; returns null while the
		/// document has no site or the site offers no such service.
		/// </summary>
		IComponentChangeService ChangeService
		{
			get
			{
				if (m_ChangeService == null && m_Control.Site != null)
					m_ChangeService = m_Control.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
				return m_ChangeService;
			}
		}

		/// <summary>
		/// Reports the whole document as changed, with no member and no old or new value.
		/// </summary>
		protected void FireControlChanged()
		{
			if (ChangeService != null)
				ChangeService.OnComponentChanged(m_Control, null, null, null);
		}

		void InitialSyncrhronize()
		{
		}

		/// <summary>
		/// Walks every band of the layout and, for each control of type TRepComp, calls
		/// ResetProperty on RPT_FONT only when IsPropertyDefault reports it as default; other
		/// control types and non-default fonts are left alone.
		/// </summary>
		void FixComponentsDefaultFont<TRepComp>()
			where TRepComp : PropertiesObject, IReportComponent
		{
			foreach (IReportBand band in m_Component.ReportBands)
			{
				foreach (var item in band.Controls.OfType<TRepComp>())
				{
					if (item.IsPropertyDefault("RPT_FONT"))
						item.ResetProperty("RPT_FONT");
				}
			}
		}

		#endregion
	}
}
