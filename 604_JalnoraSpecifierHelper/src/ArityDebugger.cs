/*
 * Exposes knowledge-base attribute lookups as flat methods that return an int and fill out
 * parameters, plus a routine that walks a raw table in memory. Each AttributeInfo lookup fetches
 * the attribute through Requests.Interop.GetAttribute. It returns 1 when the attribute is found,
 * or 0 with every out parameter set to an empty string, zero or false. all_formulas builds a
 * shared reference cache on its first call and reuses it afterwards. DaemonBase sets
 * ReferenceCache back to null when it restarts or ends its model object cache, so the next call
 * rebuilds it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using System.Collections;
using System.Runtime.InteropServices;

namespace Jalnora.Specifier.Helper
{
    public class ArityDebugger
    {
        public static void Assert(String str)
        {
        }

        /// <summary>
        /// Treats ebx as the address of consecutive pointers and visits the first 20 slots. The
        /// offset grows by IntPtr.Size after each successful slot read, giving offsets 0, 8, …, 152
        /// in a 64-bit process.
        /// </summary>
        public static void Debug(long ebx)
        {
            LinkedList<Var> l = new LinkedList<Var>();
            IntPtr ptr = new IntPtr(ebx);

            int offset = 0;
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    IntPtr p;
                    p = Marshal.ReadIntPtr(ptr, offset);
                    offset += IntPtr.Size;

                    // Each pointed-to record starts with a 16-bit arity, followed directly by a
                    // null-terminated ANSI name.
                    Int16 arity = Marshal.ReadInt16(p);

                    p = new IntPtr(p.ToInt64() + 2); /* we are after the pointer advancing 2 bytes = sizeof(Int16) */
                    String name = Marshal.PtrToStringAnsi(p);

                    Int32 index = Marshal.ReadInt32(p);
                }
                catch { }
            }
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public class Var
    {
    }


    

    public class AttributeInfo
    {
        /// <summary>
        /// Built lazily by all_formulas over attribute-to-attribute references of the model passed
        /// on that first call, and reused until DaemonBase sets it to null.
        /// </summary>
        public static ReferenceKeyCache ReferenceCache;

        //Returns if attri exists in the knowledge base
        public static int i_attri_info(int modelId, int attriId, out string name, out int type, out int length, out int decimals, out int sign, out string picture, out string title, out string valueList)
        {
            Jalnora.Elderen.Common.Objects.Attribute attri = Requests.Interop.GetAttribute(modelId, attriId);

            // Even on the not-found path every out parameter must be assigned, so strings become
            // empty and numbers zero.
            if (attri == null)
            {
                name = string.Empty;
                type = 0;
                length = 0;
                decimals = 0;
                sign = 0;
                picture = string.Empty;
                title = string.Empty;
                valueList = string.Empty;
                return 0;
            }

            name = attri.GetSignificantName();
            type = (int)attri.Type;
            length = attri.Length;
            decimals = attri.Decimals;
            // Signedness is flattened to 1 or 0 for callers that expect an int flag.
            sign = attri.Signed ? 1 : 0;
            object pv = attri[PropertiesNames.Picture];
            // A missing Picture property yields an empty string rather than null.
            picture = (pv != null) ? pv.ToString() : string.Empty;
            // Under the RPG or COBOL generator with the attribute-description flag on, the
            // description replaces the title.
            title = UseAttributeNameForDscriptionSubstitution() ? attri.Description : attri.Title;
            // valueList is returned empty even for a found attribute.
            valueList = string.Empty;

            return 1;
        }

        /// <summary>
        /// Shared by i_attri_info and i_attri_title so both choose the same text; true only when
        /// both the generator check and the hidden file flag hold.
        /// </summary>
        private static bool UseAttributeNameForDscriptionSubstitution()
        {
            return (Global.CurrentGenerator == Generator.RPG || Global.CurrentGenerator == Generator.COBOL) &&
                HiddenFeatureFlag.GetFileFlag(HiddenFeatureFlag.AttributeDescriptionFlag);
        }

        //Returns if attri exists in the knowledge base
        public static int i_attri_type(int modelId, int attriId, out int type, out int length, out int decimals, out bool signed)
        {
            Jalnora.Elderen.Common.Objects.Attribute attri = Requests.Interop.GetAttribute(modelId, attriId);

            if (attri == null)
            {
                type = 0;
                length = 0;
                decimals = 0;
                signed = false;
                return 0;
            }

            type = (int)attri.Type;
            length = attri.Length;
            decimals = attri.Decimals;
            signed = attri.Signed;

            return 1;
        }

        //Returns if attri exists in the knowledge base
        public static int i_attri_pic(int modelId, int attriId, out string picture)
        {
            Jalnora.Elderen.Common.Objects.Attribute attri = Requests.Interop.GetAttribute(modelId, attriId);

            if (attri == null)
            {
                picture = string.Empty;
                return 0;
            }
            object pv = attri[PropertiesNames.Picture];
            picture = (pv != null) ? pv.ToString() : string.Empty;
            return 1;
        }

        //Returns if attri exists in the knowledge base
        public static int i_attri_name(int modelId, int attriId, out string name, out string fullName)
        {
            Jalnora.Elderen.Common.Objects.Attribute attri = Requests.Interop.GetAttribute(modelId, attriId);

            if (attri == null)
            {
                name = string.Empty;
                fullName = string.Empty;
                return 0;
            }

            // name comes from GetSignificantName while fullName is the stored Name, so the two can
            // differ.
            name = attri.GetSignificantName();
            fullName = attri.Name;
            return 1;
        }

        //Returns if attri exists in the knowledge base
        public static int i_attri_title(int modelId, int attriId, out string title)
        {
            Jalnora.Elderen.Common.Objects.Attribute attri = Requests.Interop.GetAttribute(modelId, attriId);

            if (attri == null)
            {
                title = string.Empty;
                return 0;
            }

            title = UseAttributeNameForDscriptionSubstitution() ? attri.Description : attri.Title;
            return 1;
        }

        //Returns if attri exists in the knowledge base, saving all the attris
        //that use the current one in a formula
        public static int all_formulas(int modelId, int attriId, out IEnumerable<int> attributes)
        {
            KBModel model = Requests.Interop.GetModel(modelId);
            // Unlike the other lookups, existence is checked through the model's object set, and
            // attributes stays null when the attribute is absent.
            attributes = null;

            if (!model.Objects.Exists(Jalnora.Elderen.Common.ObjClass.Attribute, attriId))
                return 0;

            List<int> attrs = new List<int>();

            // The cache covers only attributes referencing attributes. It is built from the model
            // of the first call, and later calls with another modelId reuse it until it is
            // cleared.
            if (ReferenceCache == null)
            {
                Guid[] objClasses = new Guid[] { ObjClass.Attribute };
                ReferenceCache = new ReferenceKeyCache(model, objClasses, objClasses);
            }

            foreach (EntityKeyReference refKeyRef in ReferenceCache.GetReferencesTo(EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(attriId)))
            {
                Jalnora.Elderen.Common.Objects.Attribute referencingAttri = Jalnora.Elderen.Common.Objects.Attribute.Get(model, refKeyRef.Key.Id);
                // Only referencing attributes that carry a formula are kept; a reference of any
                // other kind is skipped.
                if (referencingAttri != null && referencingAttri.Formula != null)
                    attrs.Add(refKeyRef.Key.Id);
            }

            attributes = attrs;
            return 1;
        }

        public static int i_get_attri_info(int modelId, int attriId, out string output)
        {
            Jalnora.Elderen.Common.Objects.Attribute att = Requests.Interop.GetAttribute(modelId, attriId);
            output = string.Empty;
           
            if(att == null)
                return 0;

            // The attribute is passed as both arguments; a null result counts as failure and
            // leaves output empty.
            string prolog = Jalnora.Specifier.Helper.ToProlog.ControlSpec.GetControlInfo(att, att);
            
            if(prolog == null)
                return 0;
        
            // Wraps the Prolog control text into the fact line for this model and attribute.
            output = AssertLines.att_ctrl_info_i(modelId, attriId, prolog);
            return 1;
        }

        public static int GetAttributeDomain(int modelId, int attId)
        {
            Jalnora.Elderen.Common.Objects.Attribute att = Requests.Interop.GetAttribute(modelId, attId);
            // Returns the key Id of the domain the attribute is based on, or 0 when the attribute
            // or its domain is missing.
            return att?.DomainBasedOn?.Key.Id ?? 0;
        }

        public static int i_attri_name_maxlen(int modelId)
        {
            return Requests.Interop.GetModel(modelId).GetPropertyValue<int>(Properties.KB.AttributeNameMaximumLength);
        }
    }

}
