/*
 * Attribute-or-variable reference converted through AttributeReferenceOrVariableConverter.
 * ATT_PREFIX is the Attribute type's lowercase GUID plus a hyphen, and marks attribute references
 * in stored strings.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(AttributeReferenceOrVariableConverter))]
	public class AttributeReferenceOrVariable : ControlAttVarReference
	{
		public AttributeReferenceOrVariable(ITypedObject tobj)
			: base(tobj)
		{ }

		public static readonly string ATT_PREFIX = typeof(Objects.Attribute).GUID.ToString().ToLower() + "-";
	}
}
