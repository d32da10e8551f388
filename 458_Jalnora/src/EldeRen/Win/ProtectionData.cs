namespace Elderen.Win
{
	internal class ProtectionData
	{
		/// <summary>
		/// A const string is copied into calling assemblies, so a new value needs those assemblies
		/// rebuilt.
		/// </summary>
		internal const string DLL_HASH = "9cKN0FC6D4KKVg54ANuZcxTOxsNHjS5LNCaTfEFyeZlLMIO6rfjK+ZULPDu7ZUX9";
	}
}
