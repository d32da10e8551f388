/*
 * Property names shared by the factory switch and the resolvers.
 */
namespace GeneXus.uc.DashboardViewer.Resolvers
{
	/// <summary>
	/// The names must stay compile-time constants because the factory uses them as case labels.
	/// </summary>
	static class DashboardViewerProperties
	{
		public const string ApplicationNamespace = "ApplicationNamespace";
		public const string ObjectCall = "ObjectCall";
        public const string TranslationType = "TranslationType";
    }
}
