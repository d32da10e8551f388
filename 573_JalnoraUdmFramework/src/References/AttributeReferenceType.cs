namespace Jalnora.Udm.Framework.References
{
	/// <summary>
	/// How a structure refers to an attribute, given as the link type of the reference: where the
	/// attribute is defined. The value is made for this build (past the LinkType constants).
	/// </summary>
	public enum AttributeReferenceType
	{
		Definition = 11
	}
}
