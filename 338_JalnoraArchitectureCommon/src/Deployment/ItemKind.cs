namespace Jalnora.Architecture.Common.Deployment
{
	/// <summary>
	/// Represents the type of the deployment item. 
	/// </summary>
	public enum ItemKind
	{
		/// <summary>
		/// A directory to deploy.
		/// </summary>
		Directory = 0,

		/// <summary>
		/// A file to deploy.
		/// </summary>
		File
	}
}
