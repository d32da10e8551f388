/*
 * Lists the object type Guids the debugger accepts and says whether a type is one of them. Types
 * yields five fixed Guids. IsDebuggable caches them in a list on its first call and checks
 * membership. Descriptors asks the package manager for one descriptor per type and builds a new
 * list on each read.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Debugx.Common
{
	/// <summary>
	/// Manages the Guids of KBObject types that can be debugged.
	/// </summary>
	public class DebuggableObjectTypes
	{
		static List<Guid> m_types = null;

		public static IEnumerable<Guid> Types
		{
			get
			{
				yield return typeof(WebPanel).GUID;
				yield return typeof(Transaction).GUID;
				yield return typeof(Report).GUID;
				yield return typeof(Procedure).GUID;
				yield return typeof(Jalnora.Elderen.Common.Objects.DataProvider).GUID;
			}
		}

		public static bool IsDebuggable(Guid type)
		{
			
			// The list is filled only once, on first use, and later calls reuse it.
			if (m_types == null)
			{
				m_types = new List<Guid>();
				foreach (Guid t in Types)
				{
					m_types.Add(t);
				}
			}
			return m_types.Contains(type);
		}

		public static IList<KBObjectDescriptor> Descriptors
		{
			get
			{
				IList<KBObjectDescriptor> result = new List<KBObjectDescriptor>();
				foreach (Guid type in Types)
				{
					result.Add(PackageManager.Manager.GetKBObjectDescriptor(type));
				}
				return result;
			}
		} 
	}
}
