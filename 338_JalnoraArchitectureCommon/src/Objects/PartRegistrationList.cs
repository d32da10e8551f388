using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The model part classes known by their Guid, and the modules that hold them.
	/// </summary>
	internal static class PartRegistrationList
	{
		private static readonly Dictionary<Guid, Type> s_Types = new Dictionary<Guid, Type>();
		private static readonly List<System.Reflection.Module> s_KBModules = new List<System.Reflection.Module>();

		internal static void Register(Guid guid, Type type)
		{
			lock (s_Types)
			{
				s_Types[guid] = type;
				if (!s_KBModules.Contains(type.Module))
					s_KBModules.Add(type.Module);
			}
		}

		public static int GetKBModulesCount()
		{
			return s_KBModules.Count;
		}

		public static System.Reflection.Module GetKBModule(int index)
		{
			return s_KBModules[index];
		}

		/// <summary>
		/// The class registered with this Guid; null when there is none.
		/// </summary>
		public static Type GetTypeOf(Guid guid)
		{
			lock (s_Types)
			{
				Type type;
				return s_Types.TryGetValue(guid, out type) ? type : null;
			}
		}
	}
}
