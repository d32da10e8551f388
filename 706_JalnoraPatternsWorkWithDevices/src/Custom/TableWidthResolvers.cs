/*
 * Gives every table a 100% width by default, whatever its contents, and reports tableType as its
 * only dependency.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Packages.Patterns;
using Patterns = Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class TableWidthResolvers : IResolver, IDefaultResolver
	{
		static readonly string[] s_Dependencies = new string[] { "tableType" };

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The default reads neither tableType nor any other property, so Flex and other tables
			// get the same 100% width.
			value = ElementStyle.Style100Percent;
			return true;
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
