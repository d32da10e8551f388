/*
 * Internal delta giving an element, a component key, and its old and new values.
 */
namespace Jalnora.Packages.Patterns.Objects
{
	internal interface IDifferenceDeltaOperation : IDeltaOperation
	{
		PatternInstanceElement Element { get; }
		string ComponentKey { get; }
		object OldValue { get; }
		object NewValue { get; }
	}
}
