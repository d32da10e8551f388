using System.Collections.Generic;
using Jalnora.Common.Helpers;
using System.Reflection;
using System.IO;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Static Factory class to create PropertyResolverFactory given a PropertiesObject
	/// </summary>
	public static class PropObjResolverFactory
	{
		private static Dictionary<string, IResolverFactory> m_resolvers = new Dictionary<string, IResolverFactory>();

		/// <summary>
		/// Get an initialized factory from the objectClass passed as parameter
		/// </summary>
		/// <param name="objectClass">Object Class</param>
		/// <returns>Resolver for this type.</returns>
		public static IResolverFactory GetResolver(string objectClass)
		{
			// The lock covers both lookup and creation, so each class builds its factory at most
			// once.
			lock (m_resolvers)
			{
				if (!m_resolvers.ContainsKey(objectClass))
				{
					// A null result is cached too, so a class with no factory is not probed again.
					IResolverFactory resolver = GetInstance(objectClass);
					m_resolvers[objectClass] = resolver;
					return resolver;
				}
				return m_resolvers[objectClass];
			}
		}

		/// <summary>
		/// Adds a resolver factory for the specified object class
		/// </summary>
		/// <param name="objectClass"></param>
		/// <param name="factory"></param>
		public static void AddResolverFactory(string objectClass, IResolverFactory factory)
		{
			lock (m_resolvers)
			{
				// Replaces any factory already cached or loaded for the class.
				m_resolvers[objectClass] = factory;
			}
		}

		private static IResolverFactory GetInstance(string objDef)
		{
			// Null or empty class names give no factory and are cached as null by the caller.
			if (string.IsNullOrEmpty(objDef))
				return null;

			string def = ScanDefinition(objDef);
			// With no matching definition assembly next to this one, the type is looked up in the
			// default resolvers assembly.
			if (def.Length == 0)
				def = "Jalnora.Elderen.Resolvers";

			// The type name is formed from the class, e.g. class "X" looks for
			// "Jalnora.Elderen.Resolvers.XPropertyResolverFactory".
			System.Type resolverType = TypeLoader.GetType("Jalnora.Elderen.Resolvers." + objDef + "PropertyResolverFactory", def);

			if (resolverType != null)
			{
				// The factory type needs a public parameterless constructor.
				return (IResolverFactory)System.Activator.CreateInstance(resolverType);
			}
			return null;
		}

		private static string ScanDefinition(string objDef)
		{
			// Definition assemblies are only searched in the folder of the executing assembly.
			string location = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

			string file = objDef + "Definition.dll";

			if (File.Exists(Path.Combine(location, file)))
				return objDef + "Definition";
			return "";
		}
	}
}
