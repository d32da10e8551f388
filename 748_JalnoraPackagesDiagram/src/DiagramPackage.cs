namespace Jalnora.Packages.Diagram
{
	/// <summary>
	/// The diagram package. Written from its callers: its type's id is the package id under which the
	/// diagram's context menu and command keys are looked up (no file gives another).
	/// </summary>
	public class DiagramPackage
	{
	}
}
