namespace Jalnora.Common
{
	/// <summary>
	/// The product's name in lower case, for matching texts that name it.
	/// </summary>
	public static class ProductNames
	{
		public const string Genexus = "elderen";
	}
}
