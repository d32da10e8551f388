namespace Jalnora.Udm.Framework.References
{
	/// <summary>
	/// Link kinds of a part's references to the objects its source names, compared against
	/// EntityReference.LinkType. The value is made for this build, after LinkType's; nothing in the
	/// tree gives it.
	/// </summary>
	public sealed class EntityReferenceType
	{
		public const int Source = 6;
	}
}
