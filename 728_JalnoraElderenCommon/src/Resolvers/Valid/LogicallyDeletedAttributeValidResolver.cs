/*
 * Allows no value, or an attribute reference whose attribute is found by key, and not inferred,
 * among the owning transaction level's attributes. Non-attribute values and bags not owned by
 * TransactionLevelProperties through a PropertyManager fail.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Structure;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class LogicallyDeletedAttributeValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag properties, object value)
		{
			// Property can be empty
			if (value == null)
				return true;

			// If value is set, should only be an attribute non inferred of the structure
			Jalnora.Elderen.Common.Objects.Attribute att = (value as AttributeVariableReference)?.TypedObject as Jalnora.Elderen.Common.Objects.Attribute;
			if (att != null)
			{
				if (properties is PropertyManager propManager && 
					propManager.Owner is TransactionLevelProperties tlp)
				{
					// Matching is by Key, so an inferred copy of the same attribute is not enough.
					return tlp.Level.Attributes.Any(a => a.Key == att.Key && !a.IsInferred);
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
