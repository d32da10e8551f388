/*
 * Distinguishes Subtype members from Supertype members in the Groups editor items.
 */
namespace Jalnora.Packages.Editors.Groups.Items
{
	internal enum GroupMemberAttribute { Subtype, Supertype }
}
