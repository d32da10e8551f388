/*
 * Resolves knowledge-base objects by name and type for the parser and keeps each outcome in a
 * scoped cache keyed by module. Every lookup goes through the list-based GetObject, which first
 * asks the model's object collection and then falls back to the parser info's resolver. Callable
 * lookups limit the types to one of two program-type lists, chosen by parser type. When such a
 * lookup finds nothing and is not ambiguous, it accepts the object currently being parsed if the
 * name matches.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Language.ComponentModel
{
    public class SavedObjectFinder : ObjectFinder
    {
        public SavedObjectFinder(ParserInfo info) : base(info) { }

        private static List<Guid> CommonProgramTypes = new List<Guid>
                                  {@ObjClass.API,
                                   @ObjClass.DataProvider,
                                   @ObjClass.DataSelector,
                                   @ObjClass.Menu,
                                   @ObjClass.Procedure,
                                   @ObjClass.Query,
                                   @ObjClass.QueryDashboard,
                                   @ObjClass.Report,
                                   @ObjClass.Transaction,
                                   @ObjClass.WebPanel,
                                   @ObjClass.WorkPanel};

        private static List<Guid> SDActionsProgramTypes = new List<Guid>
                                  {@ObjClass.SuperApp,
                                   @ObjClass.API,
                                   @ObjClass.Dashboard,
                                   @ObjClass.DataProvider,
                                   @ObjClass.DataSelector,
                                   @ObjClass.Procedure,
                                   @ObjClass.Query,
                                   @ObjClass.SDPanel,
                                   @ObjClass.Transaction,
                                   @ObjClass.WebPanel,
                                   @ObjClass.WorkWithDevices};

		/// <summary>
		/// A null type becomes a null list, which means no type filter rather than an empty one.
		/// </summary>
		public override ResolveResult GetObject(Module fromModule, Guid? type, string name)
		{
            return GetObject(fromModule, type == null ? 
                                            null : 
                                            new List<Guid> { type.Value },
                                         name);
		}       

        public override ResolveResult GetObject(Module fromModule, IList<Guid> types, string name)
        {
            if (fromModule == null)
                throw new ArgumentNullException("fromModule");

            // The key joins the name with the type GUIDs in the given order, e.g.
            // GetObject::Customer::g1,g2. Without types it is just GetObject::Customer, and a
            // reordered list of the same types gets its own entry.
            string scopedValueIdentifier = "GetObject::" + name;
            if (types != null)
            {
                scopedValueIdentifier += "::" + string.Join(",", types);
            }
            ResolveResult result;
            // Misses are cached too, because the result is stored whatever it holds, so a repeated
            // miss in the same module is not queried again.
            if (!ScopedValuesCache.TryGetValue(fromModule.Key, scopedValueIdentifier, out result))
            {
                fromModule.Model.Objects.ResolveByTypeName(fromModule, types, name, out result);
                if (!result.IsMatch)
                {
                    // The fallback resolver takes at most one type, so it gets one only when
                    // exactly one was requested. With several types it searches untyped, and the
                    // Contains check below filters the hit.
                    Guid? typeToCheck = null;
                    if (types != null)
                    {
                        if (types.Count == 1)
                        {
                            typeToCheck = types[0];
                        }
                    }
                    KBObject obj = Info.ResolveObject(fromModule, typeToCheck, name);
                    if (obj != null && (types == null || types.Contains(obj.Type)))
                    {
                        result = new ResolveResult(typeToCheck, name, new KBObject[] { obj });
                    }
                }
                ScopedValuesCache.SetValue(fromModule.Key, scopedValueIdentifier, result);
            }

            return result;
        }

        public override ResolveResult GetCallableObject(Module fromModule, string name)
        {
            return GetObjectFromTypes(fromModule, name, GetProgramTypes());
        }

        public override ResolveResult ResolveCallableObject(Module fromModule, string name, params Guid[] additionalTypes)
        {
            // The static list is copied before appending, so the shared program-type lists stay
            // unchanged between calls.
            List<Guid> extended = new List<Guid>(GetProgramTypes());
            if (additionalTypes != null)
                extended.AddRange(additionalTypes);

            return GetObjectFromTypes(fromModule, name, extended);
        }

        public override bool IsValidCallableType(Guid type)
        {
            return GetProgramTypes().Contains(type);
        }

        private ResolveResult GetObjectFromTypes(Module fromModule, string name, List<Guid> typesFilter)
        {
            // A null name yields a null ResolveResult, not a no-match one.
            if (name == null)
                return null;

            ResolveResult result = GetObject(fromModule, typesFilter, name);
            // This lets the object being parsed be found by its own name, compared ignoring case.
            // It applies only when it lives in the Objects namespace and its type is in the
            // filter.
            if (!result.IsMatch && !result.IsAmbiguous && Info.CurrentObject != null)
            {
                if (string.Compare(name, Info.CurrentObject.Name, true) == 0 &&
                    Info.CurrentObject.TypeDescriptor.Namespace == "Objects" &&
                    typesFilter.Contains(Info.CurrentObject.Type))
                {
                    result = new ResolveResult(Info.CurrentObject.Type, name, new KBObject[] { Info.CurrentObject });
                }
            }
            return result;
        }

        private List<Guid> GetProgramTypes()
        {
            // SD actions, SD events and panels use the list with SuperApp, Dashboard, SDPanel and
            // WorkWithDevices. Every other parser type uses the common list with Menu, Report,
            // QueryDashboard and WorkPanel.
            if (Info.Type == ParserType.SDAction || Info.Type == ParserType.SDEvent || Info.Type == ParserType.Panel)
            {
                return SDActionsProgramTypes;
            }

            return CommonProgramTypes;
        }
 	}
}
