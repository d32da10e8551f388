namespace Jalnora.Aldanix.Common.CustomTypes
{
	/// <summary>
	/// The value of the knowledge base's yes/no workflow properties (written from its callers in
	/// 157: the deploy-on-build, GAM roles synchronization and new-version properties).
	/// </summary>
	public enum YesNo
	{
		No,
		Yes
	}
}
