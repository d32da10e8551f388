namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Link types of references to an object as a whole. Standard is the link type 1 the other
	/// references pass; a value made for this build.
	/// </summary>
	public enum ObjectPartTypes
	{
		Standard = 1,
	}
}
