namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// Where an object's native default is hosted; DefaultManager parses it from the object's
	/// default part source and from KBObject.KBSource.
	/// </summary>
	public enum HostedIn
	{
	}
}
