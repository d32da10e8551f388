/*
 * Lets property definitions apply only to knowledge base models of one model type, with no
 * dependencies on other definitions.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.GXplorer.BL
{
	public class KBModelApplyResolver: IApplyResolver
	{
		private ModelType m_ModelType;

		public KBModelApplyResolver(ModelType type)
		{
			m_ModelType = type;
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			// The direct cast throws when the bag is not a PropertyManager; an owner that is not a
			// KBModel is not applicable.
			KBModel kbModel = ((PropertyManager)properties).Owner as KBModel;

			return (kbModel != null) && (kbModel.Type == m_ModelType);
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
