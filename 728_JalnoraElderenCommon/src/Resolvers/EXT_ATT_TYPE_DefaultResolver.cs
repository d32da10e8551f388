/*
 * Supplies the default attribute type: the description attribute that COL_COUNTDefaultResolver
 * finds, with its Type cast to int, or eDBType.UNDEFINED when there is no such attribute.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class EXT_ATT_TYPE_DefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            ITypedObject att = COL_COUNTDefaultResolver.GetDescriptionAttribute(properties);
            if (att != null)
            {
                value = (int) att.Type;
                return true;
            }
            // Both paths return true, so this resolver always supplies a value and never reports a
            // failure.
            value = (int)eDBType.UNDEFINED;
            return true;
		}

		public string[] GetDependencies()
		{
            return Array.Empty<string>();
		}
	}
}
