/*
 * Extra descriptor state: the backing PropDefinition, a category, default and validity flags, a
 * settable error flag, a display name, dependants and a PropertyManager.
 */
namespace Jalnora.Common.Properties
{
	public interface ICustomPropertyDescriptor
	{
		PropDefinition Definition { get; }
		string Category { get; }
		bool IsDefaultValue { get; }
		string FormattedDisplayName { get; }
		string[] Dependants { get; }
		bool HasValidValue { get; }
		bool ValueError { get; set; }
		PropertyManager Manager { get; }
	}
}
