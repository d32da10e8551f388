namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>The layer a reference between entities is made for.</summary>
	public enum UdmLinkKind
	{
		BL,
	}
}
