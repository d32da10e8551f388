namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for GXRectangle.
	/// </summary>
	public class IGXRectangleConstants
	{
	}
}
