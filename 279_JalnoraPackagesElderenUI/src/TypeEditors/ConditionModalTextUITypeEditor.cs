/*
 * Modal text editor whose only change from its base is to report the conditions part type.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ConditionModalTextUITypeEditor : ModalTextUITypeEditor
	{
		protected override Guid GetPartType()
		{
			return PartType.Conditions;
		}
	}
}
