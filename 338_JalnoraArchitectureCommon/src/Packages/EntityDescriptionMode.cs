/*
 * Picks the end of a reference to describe (origin, target, or both), as passed to
 * IObjectTypeProvider.GetEntityReferenceDescription.
 */
namespace Jalnora.Architecture.Common.Packages
{
	public enum EntityDescriptionMode
	{
		From,
		To,
		Both
	}
}
