/*
 * Builds a default Android package name of the form com.<prefix>.<kb>.<object> from the object
 * found in the property bag, and is recomputed when Name changes. When no object can be found it
 * yields an empty string and reports failure.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AndroidPackageNameDefaultResolver : IDefaultResolver
	{
		public const string DefaultVersion = "DefaultVersion";

		/// <summary>
		/// DefaultVersion 1 selects the "jalnora" prefix and anything else "elderen". For
		/// example, KB "My KB" with object "Main" gives com.elderen.mykb.main.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string defaultName = properties.GetPropertyValue<int>(DefaultVersion) == 1 ? "jalnora" : "elderen";

			KBObject obj = ResolverHelper.GetObject(properties);
			if (obj != null)
			{
				string kbName = ToIdentifier(obj.KB.Name);
				string objName = ToIdentifier(obj.Name);
				value = "com." + defaultName + "." + kbName + "." + objName;
				return true;
			}

			value = "";
			return false;
		}

		/// <summary>
		/// Removes spaces, lowercases, passes the result through Format.MakeIdentifier with "_",
		/// and appends "_" when AndroidPackageNameValidResolver reports a Java keyword, so no
		/// segment is a reserved word; the final ToLower also lowercases anything MakeIdentifier
		/// produced.
		/// </summary>
		internal static string ToIdentifier(string name)
		{
			string identifier = name.Replace(" ", "").ToLower();
			identifier = Format.MakeIdentifier(identifier, "_");
			
			if (AndroidPackageNameValidResolver.IsJavaKeyword(identifier))
				identifier += "_";

			return identifier.ToLower();
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name" };
		}
	}
}
