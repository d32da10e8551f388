/*
 * Finds typed parts of a knowledge-base object and collects the source references of a part. Each
 * typed getter runs the same linear search over the object's Parts, matching the exact runtime
 * type, and returns null when nothing matches. GetSourceReferences walks a part's references,
 * keeps only Source links, and turns each one whose target is a callable object or an attribute
 * into a SourceReference tagged 0 or 1.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    public  class PartHelper
    {
        public static GxVariablesPart GetVariablesPart(GxKBObject obj)
        {
           return GetPart(obj, typeof(GxVariablesPart)) as GxVariablesPart;
        }

        public static GxThemeStylePart GetThemeStylePart(GxKBObject obj)
        {
            return GetPart(obj, typeof(GxThemeStylePart)) as GxThemeStylePart;
        }

		
        public static GxStructurePart GetTransactionStructurePart(GxKBObject obj)
        {
           return GetPart(obj, typeof(GxStructurePart)) as GxStructurePart;
        }
        public static GxEXOStructurePart GetExoStructurePart(GxKBObject obj)
        {
            return GetPart(obj, typeof(GxEXOStructurePart)) as GxEXOStructurePart;
        }
        public static GxSDTStructurePart GetSDTStructurePart(GxKBObject obj)
        {
            return GetPart(obj, typeof(GxSDTStructurePart)) as GxSDTStructurePart;
        }

        public static GxPatternPart GetPatternPart(GxKBObject obj)
        {
            return GetPart(obj, typeof(GxPatternPart)) as GxPatternPart;
        }

        public static bool IsPartDefault(GxKBObjectPart part)
        {
             return KBObjectHelper.CheckDefault(part.InnerPart);

        }

        /// <summary>
        /// Uses an exact type comparison rather than "is", so a subclass of the requested part type
        /// does not match; the first match wins, and null means the object has no such part.
        /// </summary>
        private static GxKBObjectPart GetPart(GxKBObject obj, Type type)
        {
            foreach (GxKBObjectPart p in obj.Parts)
            {
                if (p.GetType() == type)
                {
                    return p as GxKBObjectPart;
                }
            }
            return null;
        }

        public PartHelper()
        {
        }


        /// <summary>
        /// Errors while reading references are traced, not thrown, so the returned list may be
        /// partial: entries added before the failure are kept.
        /// </summary>
        internal static List<SourceReference> GetSourceReferences(KBObjectPart part)
        {
            List<SourceReference> sourceReferences = new List<SourceReference>();

            try
            {
                foreach (Jalnora.Udm.Framework.References.EntityReference reference in part.GetPartReferences())
                {
                    // Only Source links count; every other link type is skipped.
                    if (reference.LinkType == Jalnora.Udm.Framework.References.EntityReferenceType.Source)
                    {
                        KBObject destObj = Jalnora.Architecture.Common.Objects.KBObject.Get(part.Model, reference.To);

                        // Callable objects are tagged 0 and attributes 1. A target that is
                        // neither, including a null result from KBObject.Get, is left out.
                        if ((destObj is Jalnora.Elderen.Common.Objects.ICallableObject))
                        {
                            sourceReferences.Add(new SourceReference(0, destObj.Name, new GxEntityKey(destObj.Key)));
                        }
                        else if (destObj is Jalnora.Elderen.Common.Objects.Attribute)
                        {
                            sourceReferences.Add(new SourceReference(1, destObj.Name, new GxEntityKey(destObj.Key)));
                        }
                    }
                }
            }
            catch
            {
                // Identifies the failing part by key type, id and version; the exception object
                // itself is not passed to the trace.
                Jalnora.Common.Tracing.TraceManager.Error(String.Format("An error ocurred when obtaining the references of KBObjectPart: Type:{0} Id:{1} Version:{2}",
                        part.Key.Type, part.Key.Id, part.VersionId), null);
            }

            return sourceReferences;
        }
    }
    /// <summary>
    /// A reference record holding an integer kind (0 for callable, 1 for attribute when built by
    /// GetSourceReferences), a name and an optional entity key. The public parameterless
    /// constructor leaves every field at its default. Setters are internal, so outside code can
    /// only read.
    /// </summary>
    public class SourceReference
    {
        int m_type;
        string m_name;
        GxEntityKey m_key;

        internal SourceReference(int type, string name)
            : this(type, name, null)
        {
        }

        internal SourceReference(int type, string name, GxEntityKey key)
        {
            m_type = type;
            m_name = name;
            m_key = key;
        }

        public SourceReference()
        {
        }

        public int Type
        {
            get { return m_type; }
            internal set { m_type = value; }
        }

        public string Name
        {
            get { return m_name; }
            internal set { m_name = value; }
        }

        public GxEntityKey Key
        {
            get { return m_key; }
            internal set { m_key = value; }
        }

        /// <summary>
        /// Prefers the serialized key; when the key is null, as after the two-argument constructor,
        /// the name is returned as the identifier.
        /// </summary>
        public string KeyString
        {
            get { return Key != null ? Key.Serialize() : m_name; }
        }
    }
}
