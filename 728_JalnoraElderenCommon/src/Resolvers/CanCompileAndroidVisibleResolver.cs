/*
 * Shows a property only while AndroidNoCompile is false and ANDROID_EXEC_TYPE is not "KBN"; both
 * properties it reads are reported as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class CanCompileAndroidVisibleResolver : IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return !properties.GetPropertyValue<bool>("AndroidNoCompile") && !"KBN".Equals(properties.GetPropertyValue("ANDROID_EXEC_TYPE"));
		}

		public string[] GetDependencies()
		{
			return CanCompileAndroidVisibleResolver.s_Depedencies;
		}
		private static readonly string[] s_Depedencies = new string[]
		{
			"AndroidNoCompile",
			"ANDROID_EXEC_TYPE"
		};
	}
}
