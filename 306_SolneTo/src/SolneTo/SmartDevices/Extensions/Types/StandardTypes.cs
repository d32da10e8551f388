/*
 * Fixed catalog that maps built-in type names to a TypeScript type name, the module to import it
 * from (null when no import is needed) and a default-value constructor expression. Each lookup
 * sets its out value to null and returns false both for an unknown key and for an entry whose
 * requested field is null.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Types
{
    public class StandardTypes
    {
        public static bool IsBuiltinType(string i)
        {
            // A type counts as built-in only when it is catalogued and has no import location, so
            // Numeric is built-in and Image is not.
            return catalog.ContainsKey(i) && catalog[i].Location == null;
        }

        public static bool TryGetName(string i, out string o)
        {
            o = null;
            StandardTypesItem item;
            if (catalog.TryGetValue(i, out item))
            {
                o = item.Name;
                // A catalogued entry with a null field reports false, the same as a missing key.
                return o != null;
            }
            return false;
        }
        public static bool TryGetLocation(string i, out string o)
        {
            o = null;
            StandardTypesItem item;
            if (catalog.TryGetValue(i, out item))
            {
                o = item.Location;
                return o != null;
            }
            return false;
        }

        /// <summary>
        /// COLLECTION has no constructor, so this returns false for it even though it is
        /// catalogued.
        /// </summary>
        public static bool TryGetCtor(string i, out string o)
        {
            o = null;
            StandardTypesItem item;
            if (catalog.TryGetValue(i, out item))
            {
                o = item.Ctor;
                return o != null;
            }
            return false;
        }

        /// <summary>
        /// A plain holder for the three catalog fields; a null Location or Ctor means the entry has
        /// none.
        /// </summary>
        class StandardTypesItem
        {
            public string Name { get; set; }
            public string Location { get; set; }
            public string Ctor { get; set; }
            public StandardTypesItem(string name, string location, string ctor)
            {
                Name = name;
                Location = location;
                Ctor = ctor;               
            }
        }

        /// <summary>
        /// Keys use the default case-sensitive comparer, so VarChar matches and varchar does not.
        /// The Ctor values are TypeScript source text, such as "" for an empty string literal.
        /// </summary>
        private static Dictionary<string, StandardTypesItem> catalog = new Dictionary<string, StandardTypesItem>
            { { "Character", new StandardTypesItem("string", null, "\"\"")},
              { "VarChar"  , new StandardTypesItem("string", null, "\"\"")},
              { "LongVarChar"  , new StandardTypesItem("string", null, "\"\"")},
              { "Boolean", new StandardTypesItem("boolean", null, "false")},
              { "Numeric"  , new StandardTypesItem("number", null, "0")},
              { "Image"    , new StandardTypesItem("GxImage", "app/gx/base/gximage.dt", "new GxImage()")},
              { "Video"    , new StandardTypesItem("string", null, "\"\"") },
              { "Audio"    , new StandardTypesItem("string", null, "\"\"") },
              { "DateTime"  , new StandardTypesItem("Date", null, "new Date()") },
              { "Date"      , new StandardTypesItem("Date", null, "new Date()") },
              { "Geography" , new StandardTypesItem("Geography", "@elderen/web-standard-functions/dist/lib-esm/types/geography", "new Geography()")},
              { "Binary"   , new StandardTypesItem("GxBinary", "app/gx/base/gxbinary.dt", "new GxBinary()")},
              { "bitstr"   , new StandardTypesItem("GxBinary", "app/gx/base/gxbinary.dt", "new GxBinary()")},
              { "COLLECTION", new StandardTypesItem("GxCollectionData", "app/gx/base/gxcollection.dt", null)}
            };

    }
}
