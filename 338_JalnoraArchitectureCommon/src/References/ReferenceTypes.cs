namespace Jalnora.Architecture.Common.References
{
	/// <summary>
	/// Link types of the references that knowledge base objects keep, beside the framework's own
	/// (Jalnora.Udm.Framework.References.LinkType, 1 to 4): BasedOn links an attribute to the
	/// domain or attribute it is based on; Search marks a reference used by a search. The values
	/// are made for this build; nothing in the tree gives them.
	/// </summary>
	public static class ReferenceTypes
	{
		public const int BasedOn = 101;
		public const int Search = 102;
	}
}
