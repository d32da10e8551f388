/*
 * Lazily creates one outliner control, returns that same control from every GetOutliner call, and
 * refills it from an items descriptor.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Core.UI.Services
{
	public class OutlinerService : AbstractService, IOutlinerService
	{
		GxOutliner m_Outliner = null;

		#region IOutlinerService Members

		public IOutliner GetOutliner()
		{
			if (m_Outliner == null)
			{
				m_Outliner = new GxOutliner();
			}
			return m_Outliner;
		}

		/// <summary>
		/// Does nothing until GetOutliner has created the control, or when the descriptor or its
		/// main item is null. Any exception while the descriptor is applied is logged and not
		/// rethrown.
		/// </summary>
		public void Reload(IOutlinerItemsDescriptor desc)
		{
			if (m_Outliner == null)
			{
				return;
			}
			try
			{
				if (desc == null)
				{
					return ;
				}
				IOutlinerItem root = desc.MainItem;
				if (root == null)
				{
					return;
				}
				IOutlinerItemsDescriptor2 desc2 = desc as IOutlinerItemsDescriptor2;
				IOutlinerItemsDescriptor3 desc3 = desc as IOutlinerItemsDescriptor3;
				// A descriptor without IOutlinerItemsDescriptor2 makes the outliner read-only.
				// Without IOutlinerItemsDescriptor3, any earlier external command target is
				// cleared.
				m_Outliner.ReadOnly = (desc2 == null) || desc2.ReadOnly;
				m_Outliner.ExternalCommandTarget = (desc3 == null) ? null : desc3.CommandTarget;
				m_Outliner.Root = root;
				m_Outliner.SelectItem(desc.SelectionResolver);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		#endregion

		#region GuidId Members

		public override Guid Id
		{
			get { return UIServicesGuid.SOutlinerService; }
		}

		#endregion
	}
}
