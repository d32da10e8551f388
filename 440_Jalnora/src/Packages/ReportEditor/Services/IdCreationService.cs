/*
 * Assigns and checks numeric IDs for report components in a designer container. The IDs come from
 * the ReportComponent of each IReportControl in the container. A new ID is one above the highest
 * existing ID. A valid ID is positive and not already used in the host's container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Packages.ReportEditor.Controls;

namespace Jalnora.Packages.ReportEditor.Services
{
	public class IdCreationService : IIdCreationService
	{
		private IDesignerHost designerHost;

		public IdCreationService(IDesignerHost host)
		{
			this.designerHost = host;
		}

		private IEnumerable<IReportComponent> GetReportComponents(IContainer container)
		{
			foreach (object cmp in container.Components)
			{
				IReportControl reportControl = cmp as IReportControl;
				if (reportControl != null && reportControl.ReportComponent != null)
				{
					yield return reportControl.ReportComponent;
				}
			}
		}

		private bool ContainsId(IContainer container, int id)
		{
			foreach (IReportComponent component in GetReportComponents(container))
			{
				if (component.Id == id)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Works on the container passed in. For example, IDs 3 and 7 give 8, and an empty
		/// container gives 1; gaps are not reused.
		/// </summary>
		public int CreateId(IContainer container)
		{
			int resId = 0;
			foreach (IReportComponent cmp in GetReportComponents(container))
			{
				if (cmp.Id > resId)
				{
					resId = cmp.Id;
				}
			}
			return resId + 1;
		}

		public bool IsValidId(int id)
		{
			// Zero and negative IDs are never valid.
			if (id <= 0)
			{
				return false;
			}
			// Uniqueness is checked against the designer host's own container, not a container
			// passed by the caller.
			return !ContainsId(this.designerHost.Container, id);
		}

		public void ValidateId(int id)
		{
			if (!IsValidId(id))
			{
				// Throws a plain Exception carrying the localized InvalidId text.
				throw new System.Exception(Jalnora.Editors.Common.Report.Resources.InvalidId);
			}
		}
	}
}
