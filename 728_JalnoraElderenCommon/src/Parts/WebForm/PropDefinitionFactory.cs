/*
 * Caches property definitions under a key built from the file and object names, so each pair is
 * built at most once per process, under a lock on the shared table. The two helpers pass a file
 * under the Definitions folder beside the executing assembly. The file name only forms the cache
 * key: the definition itself is built from the base type, the object name and a loader type name
 * derived from that object name.
 */
using System.Collections;
using System.Reflection;
using System.IO;

using Jalnora.Common.Properties;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class PropDefinitionFactory
	{
		static readonly Hashtable m_allPropDefinition = new Hashtable();
		static readonly string m_definitionsPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Definitions\\";

		public static PropDefinitionCollection GetPropDefinition(string defFile, string defObject, System.Type baseType)
		{
			// Example: "C:\App\Definitions\ControlDefinition.xml" with "Button" gives the key
			// "C:\App\Definitions\ControlDefinition.xml+Button".
			string propDefinitionId = defFile + "+" + defObject;
			lock (m_allPropDefinition)
			{
				object definition = m_allPropDefinition[propDefinitionId];
				if (definition == null)
				{
					try
					{
						definition = new PropertiesDefinition(baseType, defObject, "Jalnora.Elderen.Resolvers." + defObject + "DefinitionLoader, Jalnora.Elderen.Resolvers");
						PropertiesObjectExtensibility.ExtendPropertyDefinition((PropertiesDefinition) definition);
					}
					catch (System.Exception e)
					{
						ExceptionManager.LogException(e);
						// On any failure the error is logged and a definition built from the
						// object name alone is cached, so later calls reuse that fallback and do
						// not retry the loader.
						definition = new PropertiesDefinition(defObject);
					}
					m_allPropDefinition[propDefinitionId] = definition;
				}
				return definition as PropDefinitionCollection;
			}
		}

		public static PropDefinitionCollection GetWinControlPropDefinition(string defObject)
		{
			return GetPropDefinition(m_definitionsPath + "FormObjDefinition.xml", defObject, null);
		}

		public static PropDefinitionCollection GetControlPropDefinition(string defObject)
		{
			return GetPropDefinition(m_definitionsPath + "ControlDefinition.xml", defObject, null);
		}
	}
}
