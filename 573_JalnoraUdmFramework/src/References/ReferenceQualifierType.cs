namespace Jalnora.Udm.Framework.References
{
	/// <summary>
	/// What a table's reference to one of its attributes is, given as the link type of the
	/// reference: a plain reference. The value is made for this build (past the LinkType constants).
	/// </summary>
	public enum ReferenceQualifierType
	{
		Reference = 12
	}
}
