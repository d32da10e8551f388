using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// A choice offered by the choice managers of the languages.
	/// </summary>
	public class ChoiceInfo
	{
		/// <summary>
		/// The kinds of choices a choice manager offers.
		/// </summary>
		public enum ChoiceType
		{
			None,
			objAttribute,
			objFormData,
			objFunction,
			objProcedure,
			objSDT,
			objTransaction,
			objVariable,
			objWebAPI,
			objWorkAPI,
			objWebComponent,
			objDomain,
			objExternalObject,
			objRules,
			objNoneKBObject,
			objDevice,
			objSDPanel,
			objDashboard
		}
	}
}
