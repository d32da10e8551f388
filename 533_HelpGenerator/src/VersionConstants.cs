    /// <summary>
    /// Holds one string constant, inlined at compile time into any code that reads it.
    /// </summary>
    internal class VersionConstants 
	{
		public const string ComponentsVersion = "15.12-SNAPSHOT";
 	}
