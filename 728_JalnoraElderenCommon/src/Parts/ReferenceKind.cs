namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// Link types a part gives the references it records (the int an EntityReferenceTo takes):
	/// BusinessComponent marks the objects a service group's source exposes. The value is made for
	/// this build, after Jalnora.Architecture.Common.References.ReferenceTypes (101, 102); nothing
	/// in the tree gives it.
	/// </summary>
	public enum ReferenceKind
	{
		BusinessComponent = 103
	}
}
