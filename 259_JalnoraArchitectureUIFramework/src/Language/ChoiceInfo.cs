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
			objDashboard,
			EventChoice,
			EventSuffixChoice
		}

		/// <summary>
		/// The name shown in the choice list.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The text the choice inserts; empty when picking it inserts nothing more.
		/// </summary>
		public string Text { get; set; }

		public string Description { get; set; }

		public ChoiceType Type { get; set; }
	}
}
