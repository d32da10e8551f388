/*
 * Default resolver that always succeeds and gives a FileType pointing to Android/debug.keystore
 * under the startup path; it declares no dependencies.
 */
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System.IO;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class AndroidKeystoreDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = KeyStoreDefaultPath;
			return true;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "The interface is prepared to return more values.")]
		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Builds a new FileType on each read, so it follows the current PathHelper.StartupPath.
		/// </summary>
		public static FileType KeyStoreDefaultPath
		{
			get
			{
				return new FileType(Path.Combine(PathHelper.StartupPath, "Android", "debug.keystore"));
			}
		}
	}
}
