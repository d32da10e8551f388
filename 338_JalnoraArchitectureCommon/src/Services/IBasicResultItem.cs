/*
 * Minimal display data for a result: the object name, the type name and an icon.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Architecture.Common.Services
{
	public interface IBasicResultItem
	{
		string ObjectName { get; }
		string ObjectTypeName { get; }
		System.Drawing.Icon Icon { get; }
	}
}
