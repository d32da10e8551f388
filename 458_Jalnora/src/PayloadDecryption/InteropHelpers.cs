namespace PayloadDecryption
{
	/// <summary>
	/// Looks up the product's hidden strings by id. The hidden strings are not decoded here, so
	/// every id gives an empty string.
	/// </summary>
	internal static class InteropHelpers
	{
		internal static string DecryptString(int id)
		{
			return string.Empty;
		}
	}
}
