/*
 * Maps generator types to TypeScript code: a constructor expression, a class or component name, a
 * module path to import from, and a category tag. Each method first asks the shared types service
 * for an external type reference and, when one exists, takes its answer from that reference.
 * Otherwise it branches on the prefix of the type string (BC/, BCL/, SDT/, UIMODEL/, the
 * UI-actions prefix, USERCONTROL/, Unknown) and turns the rest of the string into an object name
 * with TypeToObjectName. GetCtor calls GetComponent and GetName for names and recurses into type
 * parameters, so naming changes must stay consistent across these methods.
 */
using Jalnora.Generators;
using System.Collections.Generic;
using System.Linq;

namespace SolneTo.SmartDevices.Extensions.Types
{
    public class TypescriptTypesManager : TypesManager
    {
        /// <summary>
        /// Returns the TypeScript expression that creates an instance, or null when a BC/COMMON
        /// type has fewer than two parameters.
        /// </summary>
        public override string GetCtor(GeneratorType generatorType)
        {
            IReference typeReference = Web.Generator.Services.Services.Types.GetTypeReference(generatorType.Type);
            if (typeReference != null)
            {
                // The reference's alias, when present, is used as the class name instead of its
                // component name.
                string name = typeReference.GetAliasName();
                if (name == null)
                {
                    name = GetComponent(generatorType);
                }

                // The reference's constructor is a format pattern: {0} gets the class name and {1}
                // the comma-joined parameter names. For example, "new {0}<{1}>()" with Foo and
                // parameters number and string gives "new Foo<number, string>()".
                string ctor = typeReference.GetConstructor();
                if (ctor != null)
                {
                    IEnumerable<string> parametersNames = generatorType.Parameters?.Select(p => GetName(p));
                    // With no parameters only {0} is supplied, so such references need a pattern
                    // that uses just {0}.
                    if(parametersNames == null)
                    {
                        return string.Format(ctor, name);
                    }
                    return string.Format(ctor, name, string.Join(", ", parametersNames));
                }
                // With no constructor pattern, a generic type gets its parameter names in angle
                // brackets, as in new Foo<number>(), and any other type gets new Foo().
                if (generatorType.Parameters != null && generatorType.Parameters.Length > 0)
                    return string.Format("new {0}<{1}>()", name, string.Join(", ", generatorType.Parameters.Select(p => GetName(p))));
                else
                    return string.Format("new {0}()", name);
            }

            // UI models and UI actions receive the generated code's this in their constructor.
            if (generatorType.Type.StartsWith("UIMODEL/"))
            {
                return string.Format("new {0}UIModel(this)",
                    TypeToObjectName(generatorType.Type.Substring("UIMODEL/".Length)));
            }

            if (generatorType.Type.StartsWith(UIACTIONS_PREFIX))
            {
                return string.Format("new {0}UIActions(this)",
                    TypeToObjectName(generatorType.Type.Substring(UIACTIONS_PREFIX.Length)));
            }
            
            // Every BC kind shares the BC/ prefix, so the specific kinds are tested inside.
            // BC/DATA/Customer yields "new " plus the object name of Customer plus "Data()".
            if (generatorType.Type.StartsWith("BC/"))
            {
                string type = generatorType.Type;
                if (type.StartsWith("BC/SERVICE/"))
                {
                    return "new " + TypeToObjectName(type.Substring("BC/SERVICE/".Length)) + "Service()";
                }
                else if (type.StartsWith("BC/DATA/"))
                {
                    return "new " + TypeToObjectName(type.Substring("BC/DATA/".Length)) + "Data()";
                }
                else if (type.StartsWith("BC/COMMON/"))
                {                   
                    // Composes two parameters: the first one's constructor expression, found
                    // recursively, and the second one's component name as a member of this.
                    // BC/COMMON/Wrapper with parameters giving new A() and B yields new
                    // Wrapper(new A(),this.B).
                    if (generatorType.Parameters.Length >= 2)
                    {                        
                        return string.Format("new {0}({1},{2})",type.Substring("BC/COMMON/".Length),GetCtor(generatorType.Parameters[0]),"this."+GetComponent(generatorType.Parameters[1]));                       
                    }
                    return null;
                }
                else
                {
                    return "new " + type + "()";
                }
            }

            // BCL and SDT types both get the Data suffix, which BC data types use as well.
            if (generatorType.Type.StartsWith("BCL/"))
            {
                return string.Format("new {0}Data()", TypeToObjectName(generatorType.Type.Substring("BCL/".Length)));
            }

            if (generatorType.Type.StartsWith("SDT/"))
            {
                return string.Format("new {0}Data()", TypeToObjectName(generatorType.Type.Substring("SDT/".Length)));
            }

            if (generatorType.Type.StartsWith("USERCONTROL/"))
            {
                string name = generatorType.Type.Substring("USERCONTROL/".Length);
                return "new UI" + TypeToObjectName(name) + "Element()";
            }

            // Unknown types become a null literal, matching the any type that GetComponent
            // declares for them.
            if (generatorType.Type.StartsWith("Unknown"))
            {
                return "null";
            }

            // Any other type falls back to new plus GetName's result.
            return string.Format("new {0}()", GetName(generatorType));
        }

        /// <summary>
        /// Returns the TypeScript type or class name used in declarations. The prefix cases give
        /// the same names GetCtor constructs, so for example a BC service is declared as a name
        /// ending in Service and built with that name.
        /// </summary>
        public override string GetComponent(GeneratorType generatorType)
        {
            IReference typeReference = Web.Generator.Services.Services.Types.GetTypeReference(generatorType.Type);
            if (typeReference != null)
            {
                return typeReference.GetComponentName();
            }

            if (generatorType.Type.StartsWith("BC/"))
            {
                string type = generatorType.Type;
                if (type.StartsWith("BC/SERVICE/"))
                {
                    return string.Format("{0}Service", TypeToObjectName(type.Substring("BC/SERVICE/".Length)));
                }
                else if (type.StartsWith("BC/DATA/"))
                {
                    return string.Format("{0}Data", TypeToObjectName(type.Substring("BC/DATA/".Length)));
                }
                else if (type.StartsWith("BC/COMMON/"))
                {
                    return string.Format("{0}", type.Substring("BC/COMMON/".Length));
                }
                return string.Format("{0}", type);
            }

            if (generatorType.Type.StartsWith("BCL/"))
            {
                return string.Format("{0}Data", TypeToObjectName(generatorType.Type.Substring("BCL/".Length)));
            }

            if (generatorType.Type.StartsWith("SDT/"))
            {
                return string.Format("{0}Data", TypeToObjectName(generatorType.Type.Substring("SDT/".Length)));
            }

            if (generatorType.Type.StartsWith("UIMODEL/"))
            {
                return string.Format("{0}UIModel",
                    TypeToObjectName(generatorType.Type.Substring("UIMODEL/".Length)));
            }
            if (generatorType.Type.StartsWith(UIACTIONS_PREFIX))
            {
                return string.Format("{0}UIActions",
                    TypeToObjectName(generatorType.Type.Substring(UIACTIONS_PREFIX.Length)));
            }
            
            if (generatorType.Type.StartsWith("USERCONTROL/"))
            {
                string name = generatorType.Type.Substring("USERCONTROL/".Length);
                return "UI" + TypeToObjectName(name) + "Element";
            }

            if (generatorType.Type.StartsWith("Unknown"))
            {
                // Unknown types are declared as TypeScript any.
                return "any";
            }

            // Default: the object name of the whole type string.
            return TypeToObjectName(generatorType.Type);
        }

        /// <summary>
        /// Returns the import path for the type, or null when no branch applies, which includes UI
        /// models, UI actions and Unknown types. Paths take the form TypeToPath(name)/OnlyName of
        /// the lowercased name.
        /// </summary>
        public override string GetLocation(GeneratorType generatorType)
        {
            IReference typeReference = Web.Generator.Services.Services.Types.GetTypeReference(generatorType.Type);
            if (typeReference != null)
            {
                return typeReference.GetModuleName();
            }

            if (generatorType.Type.StartsWith("BC/"))
            {
                string type = generatorType.Type;
                if (type.StartsWith("BC/SERVICE/"))
                {
                    string typeProvider = type.Substring("BC/SERVICE/".Length);
                    return string.Format("{0}/{1}", TypeToPath(typeProvider), OnlyName(typeProvider.ToLower()));
                }

                else if (type.StartsWith("BC/DATA/"))
                {
                    string typeProvider = type.Substring("BC/DATA/".Length);
                    return string.Format("{0}/{1}", TypeToPath(typeProvider), OnlyName(typeProvider.ToLower()));
                }
                else if (type.StartsWith("BC/COMMON/"))
                {
                    // All BC/COMMON types share one base business-component module.
                    return "gx/base/business-component";
                }

                else
                {
                    string typeProvider = type.Substring("BC/".Length);
                    return string.Format("{0}/{1}", TypeToPath(typeProvider), OnlyName(typeProvider.ToLower()));
                }
            }


            if (generatorType.Type.StartsWith("BCL/"))
            {
                string type = generatorType.Type.Substring("BCL/".Length);
                string pathType = type;
                // Everything from the first dash on is dropped before the path is built, so
                // BCL/Customer-Level uses only Customer for both the folder and the file.
                int i = type.IndexOf('-');
                if (i >= 0)
                    pathType = type.Substring(0, i);
                return string.Format("{0}/{1}", TypeToPath(pathType), OnlyName(pathType.ToLower()));
            }

            if (generatorType.Type.StartsWith("SDT/"))
            {
                string type = generatorType.Type.Substring("SDT/".Length);
                string pathType = type;
                int i = type.IndexOf('-');
                if (i >= 0)
                    pathType = type.Substring(0, i);
                return string.Format("{0}/{1}", TypeToPath(pathType), OnlyName(pathType.ToLower()));
            }           

            if (generatorType.Type.StartsWith("USERCONTROL/"))
            {
                string name = generatorType.Type.Substring("USERCONTROL/".Length);
                // User controls are imported from usercontrols/<path>/ui-<lowercased name>.
                return "usercontrols/" + TypeToPath(name) + "/ui-" + OnlyName(name.ToLower());
            }

            return null;
        }

        /// <summary>
        /// Returns the category tag templates branch on: EXT_TYPE for external references, a BC
        /// tag, SDT_DATA, UC, or an empty string for any other type.
        /// </summary>
        public override string GetBase(GeneratorType generatorType)
        {
            IReference typeReference = Web.Generator.Services.Services.Types.GetTypeReference(generatorType.Type);
            if (typeReference != null)
            {
                return "EXT_TYPE";
            }

            if (generatorType.Type.StartsWith("BC/"))
            {
                string type = generatorType.Type;
                if (type.StartsWith("BC/SERVICE/"))
                {
                    return "BC_SERVICE";
                }
                else if (type.StartsWith("BC/DATA/"))
                {
                    return "BC_DATA";
                }
                else if (type.StartsWith("BC/COMMON/"))
                {
                    return "BC_COMMON";
                }
                else
                {
                    // A BC/ type of no listed kind counts as BC data, the same as BCL/ types
                    // below.
                    return "BC_DATA";
                }
            }

            if (generatorType.Type.StartsWith("BCL/"))
            {
                return "BC_DATA";
            }

            if (generatorType.Type.StartsWith("SDT/"))
            {
                return "SDT_DATA";
            }

            if (generatorType.Type.StartsWith("USERCONTROL/"))
            {
                return "UC";
            }

            return "";
        }
    }
}
