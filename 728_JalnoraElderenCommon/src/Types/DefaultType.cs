/*
 * Infers a typed object's data type, attribute or domain from the words of its name. Calculate
 * splits the name into components and first tries the whole name, then retries without a trailing
 * "collection" word, and finally falls back to a Boolean type for names starting with "is" or
 * "has". CalculateNoBooleanCheck does each lookup over progressively shorter suffixes of the
 * components. ResetType clears any earlier attribute or domain base before a new type is applied,
 * so only one source of type stays on the object.
 */
using System;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Types
{
	internal static class DefaultType
	{
		/// <summary>
		/// Returns true when a type was applied to obj; a null or empty name, or one yielding no
		/// components, returns false and leaves obj untouched.
		/// </summary>
		public static bool Calculate(ITypedObject obj)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			if (obj.Name == null || obj.Name.Length == 0)
				return false;

			string[] components = Jalnora.Common.Helpers.Strings.Format.GetNameComponents(obj.Name);
			if (components.Length == 0)
				return false;

			// All components are tried first, so a name whose last word is "Collection" still
			// matches a type literally named that way before the collection rule applies.
			if (CalculateNoBooleanCheck(obj, SplitUpper(components, components.Length)))
				return true;

			// Needs more than one component, so a name that is just "Collection" is never treated
			// as a collection of nothing; the comparison ignores case.
			bool checkCollection = components.Length > 1 &&
				String.Compare(components[components.Length - 1], "collection", true) == 0;
			if (checkCollection && CalculateNoBooleanCheck(obj, SplitUpper(components, components.Length - 1)))
			{
				obj.IsCollection = true;
				return true;
			}

			//Boolean type pattern match.
			//This is the last check because variables are called Is.* or Has.*
			if (components.Length > 1)
			{
				string first = components[0].ToLowerInvariant();
				if (first == "is" || first == "has")
				{
					ResetType(obj);
					DataType.SetType(obj.Model, obj, new DataType(obj.Model, obj.GetType(), new DataTypeCaps(eDBType.Boolean,
						new QualifiedName(string.Empty, "Boolean")), string.Empty), false);
					// With components [Is, Active, Collection] the type is Boolean and
					// IsCollection is set; [Is, Collection] has only two components, so it stays a
					// plain Boolean.
					if (checkCollection && components.Length > 2)
						obj.IsCollection = true;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Splits leading runs of capitals into single letters, keeping the last capital with the
		/// rest: "ABCDef" becomes A, B, C, Def, so acronym prefixes can be dropped one letter at a
		/// time by the suffix search.
		/// </summary>
		private static string[] SplitUpper(string[] nameComponents, int length)
		{
			List<string> result = new List<string>();
			for (int i = 0; i < length; i++)
			{
				string component = nameComponents[i];
				while (component.Length > 1 && Char.IsUpper(component[0]) && Char.IsUpper(component[1]))
				{
					result.Add(component[0].ToString());
					component = component.Substring(1);
				}
				result.Add(component);
			}
			return result.ToArray();
		}

		/// <summary>
		/// For components [Customer, Id] it tries "CustomerId" then "Id", returning at the first
		/// data type, attribute or domain found; the longest match wins.
		/// </summary>
		private static bool CalculateNoBooleanCheck(ITypedObject obj, string[] nameComponents)
		{
			int len = nameComponents.Length;
			//Iterate by length to support xxx_IntegerAttribute or [Integer]Attribute or xxVariableTypeName
			for (int i = 0; i < len; i++)
			{
				string typeName = String.Join(String.Empty, nameComponents, i, len - i);

				DataType type = DataType.FromString(obj.Model, typeName, obj.GetType(), true);
				if (type != null)
				{
					ResetType(obj);
					DataType.SetType(obj.Model, obj, type, false);
					return true;
				}
				else if (obj is IAttributeTypedObject)
				{
					Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(obj.Model, typeName);
					if (att != null)
					{
						ResetType(obj);
						((IAttributeTypedObject)obj).AttributeBasedOn = att;
						return true;
					}
				}
				// Not an else branch: a domain is still tried when the object is attribute-typed
				// but no attribute of that name exists.
				if (obj is IDomainTypedObject)
				{
					Domain dom = Domain.ResolveName(obj.Model.RootModule, typeName);
					if (dom != null)
					{
						ResetType(obj);
						((IDomainTypedObject)obj).DomainBasedOn = dom;
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Clears both bases so that setting a data type, attribute or domain never leaves a stale
		/// reference from a previous inference.
		/// </summary>
		private static void ResetType(ITypedObject obj)
		{
			if (obj is IAttributeTypedObject && ((IAttributeTypedObject)obj).AttributeBasedOn != null)
				((IAttributeTypedObject)obj).AttributeBasedOn = null;
			if (obj is IDomainTypedObject && ((IDomainTypedObject)obj).DomainBasedOn != null)
				((IDomainTypedObject)obj).DomainBasedOn = null;
		}
	}
}
