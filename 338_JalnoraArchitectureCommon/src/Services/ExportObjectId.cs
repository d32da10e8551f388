namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// The identity of an exported object, by its type and name.
	/// </summary>
	public class ExportObjectId
	{
		public const string PROP_TYPE = "Type";
		public const string PROP_NAME = "Name";
	}
}
