namespace Jalnora.Udm.Framework.References
{
	/// <summary>
	/// Strength of a reference, passed as its link type. Strong is the link type 1 the other
	/// references pass; a value made for this build.
	/// </summary>
	public enum ReferenceStrength
	{
		Strong = 1,
	}
}
