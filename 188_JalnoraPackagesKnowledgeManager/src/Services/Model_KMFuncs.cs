using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.KnowledgeManager.Services
{
	/// <summary>
	/// Model read and write entry points; both bodies are empty, so calling them changes nothing.
	/// </summary>
	public class Model_KMFuncs
	{
		#region Read
		public static void ReadFrom(XPathNavigator nav, KBModel model, KBModel obj)
		{
		}
		#endregion
        #region Write
		public static void WriteTo()
		{
		}
		#endregion


	}
}
