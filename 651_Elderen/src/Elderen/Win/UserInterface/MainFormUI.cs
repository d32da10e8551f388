namespace Elderen.Win.UserInterface
{
	/// <summary>
	/// Names of the main window's product.
	/// </summary>
	internal static class MainFormUI
	{
		/// <summary>
		/// The product's code name: the hidden string that VersionInfo.VersionInfoSetup passes in the
		/// same place to PathHelper.SetAssemblyInfo.
		/// </summary>
		public static string ConceptualNameCode
		{
			get { return fSXDa7xV83eBFZD8ls.StringTable.Get(11066); }
		}
	}
}
