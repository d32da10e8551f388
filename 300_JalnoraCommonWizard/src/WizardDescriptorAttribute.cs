/*
 * Class attribute naming, by type, the wizard descriptor for a data class.
 */
using System;

namespace Jalnora.Common.Wizard
{
	[AttributeUsage(AttributeTargets.Class)]
	public partial class WizardDescriptorAttribute : Attribute
	{
		System.Type _Type;

		public WizardDescriptorAttribute(Type type)
		{
			_Type = type;
		}
	}

}
