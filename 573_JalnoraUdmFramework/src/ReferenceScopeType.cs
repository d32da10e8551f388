namespace Jalnora.Udm.Framework
{
	/// <summary>
	/// The scope a reference's target is looked up in, given as the link type of the reference:
	/// a menu option's object is found in the model. The value is made for this build (past the
	/// LinkType constants); nothing in the tree gives it.
	/// </summary>
	public enum ReferenceScopeType
	{
		Model = 10
	}
}
