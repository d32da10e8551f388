/*
 * Turns a pattern specification into the names and literals written into generated C#: type names,
 * collection types, property and variable names, method qualifiers, attribute .NET types and
 * default-value expressions. GetTypeName is the base for most type names. IsSimpleCollection
 * detects a type that only wraps one repeated child, and it drives the collection helpers and the
 * parent lookup. The only shared state is a static CSharpCodeProvider used to check identifiers.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Language;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Microsoft.CSharp;
using System.Linq;

namespace Jalnora.Packages.Patterns.CodeGen
{
	public static class CodeGeneratorHelper
	{
		/// <summary>
		/// Returns empty for the settings specification or when no parent types are declared. With
		/// exactly one parent whose Type is set, it returns that parent's ClassName. Every other
		/// case falls back to the full name of KBObject.
		/// </summary>
		public static string GetInstanceParentObject(SpecificationRoot specification)
		{
			if (specification == specification.PatternDefinition.SettingsSpecification)
			{
				return string.Empty;
			}

			// If the pattern declares multiple parents, defaults to KBObject.
			if (specification.PatternDefinition.ParentTypes.Count == 0)
				return string.Empty;
			else if (specification.PatternDefinition.ParentTypes.Count == 1)
			{
				var parent = specification.PatternDefinition.ParentTypes[0];
				if (parent != null && parent.Type != null)
				{
					return parent.ClassName;
				}
			}
			return typeof(KBObject).FullName;
		}

		/// <summary>
		/// A root type is named after the pattern plus "Instance" or "Settings"; any specification
		/// other than the instance one counts as settings. Other types become prefix + name +
		/// "Element": type "level" gives "LevelElement" in the instance specification and
		/// "SettingsLevelElement" in the settings one.
		/// </summary>
		public static string GetTypeName(SpecificationType type)
		{
			string name;
			if (type == type.Specification.GetRootType())
			{
				string instance = (type.Specification == type.PatternDefinition.InstanceSpecification ? "Instance" : "Settings");
				string typeName = type.PatternDefinition.Name + instance;
				return typeName;
			}

			name = string.Empty;
			if (type.Specification == type.PatternDefinition.SettingsSpecification)
				name = "Settings";
			return string.Format(CultureInfo.InvariantCulture, "{1}{0}Element", Capitalize(type.Name), name);
		}

		/// <summary>
		/// Accepts only wrappers that pass IsSimpleCollection. For a wrapper of multiple "level"
		/// children it gives "Jalnora.Common.Collections.IBaseCollection&lt;LevelElement&gt;", or
		/// BaseCollection when useConcreteType is true.
		/// </summary>
		public static string GetCollectionTypeName(SpecificationType type, bool useConcreteType)
		{
			if (IsSimpleCollection(type))
				return string.Format(CultureInfo.InvariantCulture, "Jalnora.Common.Collections.{1}<{0}>", GetTypeName(type.ChildrenElements[0].SpecificationType), useConcreteType ? "BaseCollection" : "IBaseCollection");
			throw new GxException("Type is not a simple collection");
		}

		public static bool IsSimpleCollection(SpecificationType type)
		{
			// The type must have exactly one child, that child must be multiple, and the type must
			// have no attributes of its own.
			bool isSimple = type.ChildrenElements.Length == 1 && type.ChildrenElements[0].Multiple && type.Attributes.Length == 0;
			// Un "Row" sin atributos, con un único hijo, el cual es plural podria ser en realidad un mixed_children del cual solo tenemos un tipo hoja pero es colección, en ese caso:
			// No es una simple colección según la definición! Simple collection son donde colección es el hijo pero el hijo es opaco.
			// Hay que checkear esa condición.
			if (isSimple)
			{
				// Scans every type in the specification by name, so a type that appears anywhere
				// as a multiple child is rejected even though its own shape qualifies.
				foreach (SpecificationType containerType in type.Specification.Types)
				{
					int containerIndex = Array.FindIndex(containerType.ChildrenElements, otherTypeChild => otherTypeChild.Type == type.Name && otherTypeChild.Multiple);
					if (containerIndex != -1)
						return false;
				}
			}
			return isSimple;
		}

		public static bool IsMixedCollection(SpecificationType type)
		{
			IList<SpecificationChildElement> collections;
			return IsMixedCollection(type, out collections);
		}

		/// <summary>
		/// Keys only on ChildrenType.Mixed. On false, the list is a new empty one, so callers never
		/// get null.
		/// </summary>
		public static bool IsMixedCollection(SpecificationType type, out IList<SpecificationChildElement> collections)
		{
			if (type.ChildrenType == ChildrenType.Mixed)
			{
				collections = type.ChildrenElements.Where(c => c.Multiple).ToList();
				return true;
			}
			collections = new List<SpecificationChildElement>();
			return false;
		}

		public static IList<SpecificationChildElement> GetCollectionChildren(SpecificationType type)
		{
			List<SpecificationChildElement> result = new List<SpecificationChildElement>();
			foreach (SpecificationChildElement child in type.ChildrenElements)
			{
				if (child.Multiple || IsSimpleCollection(child.SpecificationType))
				{
					result.Add(child);
				}
			}
			return result;
		}

		/// <summary>
		/// A type with a base type gets "override" even when it also has derived types. Only a type
		/// with no base type and at least one derived type gets "virtual".
		/// </summary>
		public static string MethodQualifier(SpecificationType type)
		{
			if (type.BaseType != null)
				return "override";
			if (type.DerivedTypes.Count > 0)
				return "virtual";
			return string.Empty;
		}

		/// <summary>
		/// Collects, across the whole specification, the types that contain this type or any of its
		/// DerivedTypes; the HashSet counts each container once. One container gives its type name.
		/// Several give the interface name built from the root: "IWorkWithInstanceElement" for root
		/// "WorkWithInstance". None throws PatternDefinitionException.
		/// </summary>
		public static string BestParentTypeName(SpecificationType type)
		{
			if(type == null)
				throw new ArgumentNullException("type");

			HashSet<SpecificationType> types = new HashSet<SpecificationType>();

			List<SpecificationType> baseTypes = new List<SpecificationType>();
			baseTypes.Add(type);
			baseTypes.AddRange(type.DerivedTypes);

			foreach(SpecificationType parentType in type.Specification.Types)
			{
				foreach(SpecificationType childType in baseTypes)
					if(IsParentOf(parentType, childType))
						types.Add(parentType);
			}

			if(types.Count==1)
				return GetTypeName(Enumerable.First(types));

			if (types.Count>1)
				return string.Format("I{0}Element", GetTypeName(type.Specification.GetRootType()));

			// No inheritance left
			throw new PatternDefinitionException(Resources.Messages.FormatCodeGenTypeWithNoParent(type.Name));
		}

		/// <summary>
		/// A wrapper child counts when its item type has the searched name, so the type that owns
		/// the wrapper is credited. A direct child with that name counts only when otherType is not
		/// itself a wrapper, so the wrapper is never reported as the parent.
		/// </summary>
		static bool IsParentOf(SpecificationType otherType, SpecificationType type)
		{
			foreach(SpecificationChildElement child in otherType.ChildrenElements)
			{
				if(IsSimpleCollection(child.SpecificationType) && child.SpecificationType.ChildrenElements[0].Type==type.Name)
					return true;
				if(!IsSimpleCollection(otherType) && child.SpecificationType.Name==type.Name)
					return true;
			}
			return false;
		}

		public static string GetAttributeName(SpecificationAttribute att)
		{
			return Capitalize(att.Name);
		}

		public static string GetAttributeVarName(SpecificationAttribute att)
		{
			return EnsureValidIdentifier(Uncapitalize(att.Name));
		}

		/// <summary>
		/// Checks in this order: reference, theme class, enumerated, code, mapped .NET type, custom
		/// type; the first match wins. A reference with exactly one target uses that class; zero or
		/// several targets fall back to KBObject. If nothing matches, it throws GxException.
		/// </summary>
		public static string GetAttributeType(SpecificationAttribute att)
		{
			if (att.IsReferenceType())
			{
				SpecificationReferenceInfo info = att.GetReferenceInfo();
				if (info.Types.Count == 1)
					return info.Types[0].ClassName;
				return typeof(KBObject).FullName;
			}
			if (att.IsThemeClassType())
			{
				return typeof(PatternThemeClassReference).FullName;
			}
			else if (att.IsEnumeratedType())
			{
				// Enumerated types are handled as strings
				return typeof(string).FullName;
			}
			else if (att.IsCodeType())
			{
				return typeof(string).FullName;
			}
			else
			{
				Type t = SpecTypeMapper.GetCorrespondingType(att.PatternDefinition, att.Type);
				if (t != null)
					return t.FullName;
				else if (att.IsCustomType())
				{
					SpecificationCustomTypeInfo ctInfo = SpecTypeMapper.GetCustomTypeInfo(att.PatternDefinition, att.Type);
					if (ctInfo != null)
					{
						return ctInfo.TypeDefinition.ClassName;
					}
				}
			}
			throw new GxException(string.Format("Failed trying to calculate .Net type for attribute {0}.", att.Name));
		}

		/// <summary>
		/// Returns C# source text, not a value. Null becomes "null", and strings go between double
		/// quotes as they are. Bools map to "true"/"false" because bool.ToString gives "True".
		/// Anything else uses ToString.
		/// </summary>
		public static string GetAttributeDefaultValue(SpecificationAttribute specAtt)
		{
			if (specAtt.IsCustomType())
				return GetCustomTypeDefaultValue(specAtt);

			object o = specAtt.GetDefaultValue();
			// Estamos recibiendo null y en este caso deberiamos pasar String.Empty
			if (o == null && specAtt.IsCodeType())
			{
				o = string.Empty;
			}


			if (o is CodeString)
			{
				o = ((CodeString)o).Data;
			}
			if (o == null)
				return "null";
			else if (o is string)
				return "\"" + (string)o + "\"";
			else if (o is bool)
				return (bool)o ? "true" : "false";
			else
				return o.ToString();
		}

		/// <summary>
		/// An empty DefaultValue gives default(ClassName) for basic types and "null" otherwise. A
		/// set value is emitted raw for int and quoted for string; any other basic type throws. A
		/// non-basic type yields default(FullName) with an inline note.
		/// </summary>
		static string GetCustomTypeDefaultValue(SpecificationAttribute specAtt)
		{
			PatternCustomTypeDefinition ctd = specAtt.GetCustomTypeInfo().TypeDefinition;

			if (string.IsNullOrEmpty(specAtt.DefaultValue))
			{
				return ctd.IsBasicType ? string.Format("default({0})", ctd.ClassName) : "null";
			}
			else
			{
				if (ctd.IsBasicType)
				{
					if (ctd.Type == typeof(string))
					{
						return "\"" + specAtt.DefaultValue + "\"";
					}
					else if (ctd.Type == typeof(int))
					{
						return specAtt.DefaultValue;
					}
					else
					{
						throw new GxException("Unexpected basic type for custom type: " + ctd.Type.ToString());
					}
				}
				else
				{
					return string.Format("default({0}) /* Custom types with default values are currently not supported for code generation */", ctd.Type.FullName);
				}
			}
		}

		/// <summary>
		/// Only multiple children are pluralized, and only when Pluralizer does not already judge
		/// the name plural; GetChildVarName uses the raw name instead.
		/// </summary>
		public static string GetChildName(SpecificationChildElement child)
		{
			string name = child.Name;
			if (child.Multiple && !Pluralizer.IsNounPlural(name))
				name = Pluralizer.ToPlural(name);
			return Capitalize(name);
		}

		public static string GetChildVarName(SpecificationChildElement child)
		{
			return EnsureValidIdentifier(Uncapitalize(child.Name));
		}

		public static string GetChildType(SpecificationChildElement child)
		{
			return GetChildType(child, false);
		}

		/// <summary>
		/// Here the collection comes from the child being multiple, not from a wrapper type; a
		/// single child yields just its element type name.
		/// </summary>
		public static string GetChildType(SpecificationChildElement child, bool useConcreteType)
		{
			if (child.Multiple)
				return string.Format(CultureInfo.InvariantCulture, "Jalnora.Common.Collections.{1}<{0}>", GetTypeName(child.SpecificationType), useConcreteType ? "BaseCollection" : "IBaseCollection");
			return GetTypeName(child.SpecificationType);
		}

		public static SpecificationAttribute GetCollectionKeyAttribute(SpecificationChildElement child)
		{
			return GetCollectionItemType(child).KeyAttribute;
		}

		public static string GetCollectionItemName(SpecificationChildElement child)
		{
			return Capitalize(GetCollectionItemType(child).Name);
		}

		public static string GetCollectionItemTypeName(SpecificationChildElement child)
		{
			return GetTypeName(GetCollectionItemType(child));
		}

		public static string GetCollectionItemVarName(SpecificationChildElement child)
		{
			return Uncapitalize(GetCollectionItemType(child).Name) + "Element";
		}

		/// <summary>
		/// The wrapper test runs first, so a child whose type is a wrapper resolves to the item
		/// inside it. A plain multiple child resolves to its own type, and anything else throws.
		/// </summary>
		static SpecificationType GetCollectionItemType(SpecificationChildElement child)
		{
			if (IsSimpleCollection(child.SpecificationType))
				return child.SpecificationType.ChildrenElements[0].SpecificationType;
			if (child.Multiple)
				return child.SpecificationType;
			throw new GxException("Child is not a collection");
		}

		/// <summary>
		/// "[ElementName]" maps to "ElementName"; other entries map to attribute property names,
		/// with "Name" appended for references. With customer a reference,
		/// "description;[ElementName];customer" gives Description, ElementName, CustomerName. An
		/// empty string throws.
		/// </summary>
		public static string[] GetCaptionParameters(SpecificationType type)
		{
			if (type.CaptionParameters == string.Empty)
				throw new GxException(string.Format("Type {0} doesn't have caption parameters.", type.Name));
			string[] props = type.CaptionParameters.Split(';');
			for (int i = 0; i < props.Length; ++i)
			{
				if (props[i] != "[ElementName]")
				{
					SpecificationAttribute specAtt = type.FindAttribute(props[i]);
					props[i] = GetAttributeName(specAtt);
					if (specAtt.IsReferenceType())
						props[i] = props[i] + "Name";
				}
				else
				{
					props[i] = "ElementName";
				}
			}
			return props;
		}

		/// <summary>
		/// Needs a non-empty string: Substring(0, 1) throws ArgumentOutOfRangeException on "".
		/// Uncapitalize has the same rule.
		/// </summary>
		public static string Capitalize(string s)
		{
            return s.Substring(0, 1).ToUpper() + s.Substring(1);
		}

		static string Uncapitalize(string s)
		{
            return s.Substring(0, 1).ToLower() + s.Substring(1);
		}

		public static string MakeIdentifier(string s)
		{
			return Common.Helpers.Strings.Format.MakeIdentifier(s);
		}

		static string EnsureValidIdentifier(string s)
		{
			if (s_CodeProvider.IsValidIdentifier(s))
				return s;
			return "@" + s;
		}

		static CSharpCodeProvider s_CodeProvider = new CSharpCodeProvider();
	}
}
