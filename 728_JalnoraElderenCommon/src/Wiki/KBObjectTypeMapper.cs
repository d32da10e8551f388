/*
 * Maps knowledge-base object types to wiki names, prefixes and descriptors. The first read of
 * KnownTypes calls LoadTypes, which scans every package descriptor and keeps the ones whose parts
 * include DocumentationPart, leaving out Report and Language. That cached dictionary then feeds
 * the Descriptors array and the Guid-to-prefix and Guid-to-description lookups. Those lookups fall
 * back to DefaultDescriptor, the wiki page descriptor, for Guids not in the set. The string checks
 * parse their argument as a Guid and compare it with fixed object classes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Wiki
{
	public class KBObjectTypeMapper
	{
		/// <summary>
		/// Orders descriptors by Description using string.CompareTo, so both arguments must be
		/// KBObjectDescriptor instances or the cast throws.
		/// </summary>
		public class DescriptorComparer : System.Collections.IComparer
		{
			public int Compare(object x, object y)
			{
				return ((KBObjectDescriptor)x).Description.CompareTo(((KBObjectDescriptor)y).Description);
			}
		}

		public static System.Collections.IComparer Comparer { get; } = new DescriptorComparer();

		/// <summary>
		/// IsCreatable accepts only these two classes.
		/// </summary>
		private static IEnumerable<Guid> CreatableObjects { get; } = new List<Guid>() { ObjClass.Image, ObjClass.WikiFileKBObject };

		/// <summary>
		/// Null until the first KnownTypes read runs LoadTypes, then reused for the life of the
		/// process.
		/// </summary>
		private static Dictionary<Guid, KBObjectDescriptor> m_knownTypes;
		/// <summary>
		/// Keys are lower-cased descriptions built by GetDescriptorKey, mapped to the descriptor
		/// Id.
		/// </summary>
		private static Dictionary<string, Guid> DescriptorMappingDescriptionToGuid { get; } = new Dictionary<string, Guid>();

		public static KBObjectDescriptor DefaultDescriptor { get; } = PackageManager.Manager.GetKBObjectDescriptor(typeof(WikiPageKBObject).GUID);

		public static KBObjectDescriptor[] Descriptors
		{
			get
			{
				// Each call returns a new array copy, so callers may sort it, for example with
				// Comparer, without changing the cache.
				KBObjectDescriptor[] ret = new KBObjectDescriptor[KnownTypes.Count];
				KnownTypes.Values.CopyTo(ret, 0);
				return ret;
			}
		}

		public static string GetWikiType(KBObject obj)
		{
			// Types outside the known set fall back to the descriptor registered for the type,
			// then to the type Guid in text form.
			KBObjectDescriptor descriptor = KnownTypes.ContainsKey(obj.Type) ? KnownTypes[obj.Type] : null;

			if (descriptor == null)
			{
				descriptor = KBObjectDescriptor.GetFromType(obj.Type);
			}

			if (descriptor == null)
				return obj.Type.ToString();

			// Both known and registered types resolve to the descriptor's Description text.
			return GetWikiType(descriptor);
		}

		public static string GetWikiType(KBObjectDescriptor descriptor)
		{
			return descriptor.Description;
		}

		private static Dictionary<Guid, KBObjectDescriptor> KnownTypes
		{
			get
			{
				if (m_knownTypes == null)
				{
					LoadTypes();
				}
				return m_knownTypes;
			}
		}

		private static void LoadTypes()
		{
			m_knownTypes = new Dictionary<Guid, KBObjectDescriptor>();

			Guid checkType = typeof(DocumentationPart).GUID;
			foreach (KBObjectDescriptor desc in PackageManager.Manager.GetKBObjectDescriptors())
			{
				// A descriptor is kept only if it is enabled, its Id has not been seen yet (the
				// first one wins) and it is composable with a DocumentationPart.
				if (Enabled(desc.Id) && !m_knownTypes.ContainsKey(desc.Id) && ((KBComposableEntityDescriptor)desc).Parts.Contains(checkType))
				{
					m_knownTypes[desc.Id] = desc;

					// If two kept descriptors share a description that differs only in case, the
					// later one overwrites this mapping.
					DescriptorMappingDescriptionToGuid[GetDescriptorKey(desc)] = desc.Id;
				}
			}
		}

		private static string GetDescriptorKey(KBObjectDescriptor descriptor)
		{
			return NormalizeDescriptorKey(descriptor.Description);
		}

		private static string NormalizeDescriptorKey(string key)
		{
			// ToLower uses the current culture's casing rules.
			return key.ToLower();
		}

		private static bool Enabled(Guid guid)
		{
			return (guid != ObjClass.Report && guid != ObjClass.Language);
		}

		public static bool IsCreatable(Guid guid)
		{
			return CreatableObjects.Contains(guid);
		}

		public static bool IsImage(string type)
		{
			// new Guid throws FormatException for text that is not a Guid; IsFile and IsWikiType
			// behave the same way.
			return new Guid(type) == ObjClass.Image;
		}

		public static bool IsFile(string type)
		{
			return new Guid(type) == ObjClass.WikiFileKBObject;
		}

		public static bool IsWikiType(string type)
		{
			Guid guid = new Guid(type);
			return guid == ObjClass.WikiPageKBObject || guid == ObjClass.WikiFileKBObject || guid == Jalnora.Architecture.Common.KBObjectClasses.Category;
		}

		public static KBObjectDescriptor GetDescriptorFromPrefix(string prefix)
		{
			// The match ignores case and returns the first hit in the cache's enumeration order,
			// or null when nothing matches.
			return Descriptors.FirstOrDefault(x => string.Compare(x.Prefix, prefix, true) == 0);
		}

		public static string GetPrefixFromGuid(Guid guid)
		{
			// An unknown Guid yields the wiki page prefix instead of failing.
			if (!KnownTypes.ContainsKey(guid))
			{
				return DefaultDescriptor.Prefix;
			}
			return KnownTypes[guid].Prefix;
		}

		public static KBObjectDescriptor GetDescriptorFromDescription(string typeDescription)
		{
			return Descriptors.FirstOrDefault(x => string.Compare(x.Description, typeDescription, true) == 0);
		}

		public static string GetDescriptionFromGuid(Guid guid)
		{
			if (!KnownTypes.ContainsKey(guid))
			{
				return DefaultDescriptor.Description;
			}
			return KnownTypes[guid].Description;
		}

		public static string GetQualifiedNameForDisplay(KBObject obj)
		{
			// Name "Orders" in module "Sales" gives "Orders, Sales"; without a module the result
			// is the Name alone, or "" when Name is null.
			if (!String.IsNullOrEmpty(obj.QualifiedName.ModuleName))
				return obj.Name + ", " + obj.QualifiedName.ModuleName;
			else
				return obj.Name ?? "";
		}
	}
}
