/*
 * Lazily creates one composite property inspector on the first GetPropertyInspector call and
 * returns that same instance afterwards. It is identified by the property service Guid.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Core.UI.Services
{
	public class PropertyService : AbstractService, IPropertyService
	{
		IPropertyInspector m_PropertyInspector = null;

		#region IPropertyInspector

		public IPropertyInspector GetPropertyInspector()
		{
			if (m_PropertyInspector == null)
			{
				m_PropertyInspector = new CompositePropertyInspector();
			}
			return m_PropertyInspector;
		}

		#endregion

		#region GuidId Members

		public override Guid Id
		{
			get { return UIServicesGuid.SPropertyService; }
		}

		#endregion
	}
}
