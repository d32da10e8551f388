/*
 * Defaults the C# compiler path to csc.exe in the framework folder that PathHelper returns for
 * FrameworkVersion.Version4030319. It always succeeds.
 */
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DotNetCompilerDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = Path.Combine(PathHelper.GetFrameworkPath(FrameworkVersion.Version4030319), "csc.exe");
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
