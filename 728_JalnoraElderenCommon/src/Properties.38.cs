/*
 * Defines property keys for several data source kinds. Each nested static class pairs string key
 * constants with fixed display names and with thin typed get and set helpers over a
 * caller-supplied IPropertyBag. Getters read through GetPropertyValue<T> and setters write through
 * SetPropertyValue under the class's own key, so the bag is the only state involved and the
 * helpers keep none. The use-external-name setters first pass the value and their
 * UseExternalName_Values type to Properties.ValueInConstants, then store it; the other setters
 * store the value directly. Key texts such as "NAME" and "LOC" are identical across the classes
 * that declare them, so a bag written through one class reads back through another.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        #region DV_HANA 

        public static partial class DV_HANA
        {
            /// <summary>
            /// Gives the use-external-name choice as an enum whose two members are tied through
            /// EnumerationValue to the string constants below. The members keep the default
            /// underlying values, 0 for No and 1 for Yes. The accessors in this class family take
            /// and return the strings, not this enum.
            /// </summary>
            public enum UseExternalName_Enum
            {
                /// <summary>
                /// Attribute arguments must be compile-time constants, which is why the paired
                /// texts are declared as const strings rather than static readonly fields.
                /// </summary>
                [EnumerationValue(DV_HANA.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_HANA.UseExternalName_Values.Yes)]
                Yes
            }

            /// <summary>
            /// Both texts are const, so each one is copied into the attribute arguments above and
            /// into every caller at compile time. Editing a text therefore takes effect only where
            /// the code is rebuilt.
            /// </summary>
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            /// <summary>
            /// Stores the help keyword as an int. A reader has to ask the bag for int as well, as
            /// the GetHelpKeyword helpers of the other classes do; asking for string would request
            /// a different type than was stored.
            /// </summary>
            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_HANA.HelpKeyword, value);
            }

            /// <summary>
            /// Display names are fixed text returned on each access and are never written to the
            /// bag. Changing one alters only the label, not the key the value lives under.
            /// </summary>
            public static string Location_DisplayName { get { return "Location"; } }

            /// <summary>
            /// Returns whatever the bag holds under the location key, typed as string. What comes
            /// back when the key was never set is decided by the bag's GetPropertyValue, not here.
            /// </summary>
            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_HANA.Location);
            }

            /// <summary>
            /// Writes the value exactly as given. Unlike the use-external-name setters, it makes no
            /// call to ValueInConstants first.
            /// </summary>
            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_HANA.Location, value);
            }
            public static string Name_DisplayName { get { return "Name"; } }

            /// <summary>
            /// Reads the name with the same key the setter below writes, so a round trip through
            /// SetName and GetName returns the stored string.
            /// </summary>
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_HANA.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_HANA.Name, value);
            }
            /// <summary>
            /// The label has a space and mixed case, while the storage key is a separate constant,
            /// so the shown text and the stored key can differ freely.
            /// </summary>
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            /// <summary>
            /// Uses the unqualified SchemaName, while the setter below writes DV_HANA.SchemaName.
            /// Inside this class both names resolve to the same member, so reads and writes hit a
            /// single key.
            /// </summary>
            public static string GetSchemaName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SchemaName);
            }

            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_HANA.SchemaName, value);
            }
        }

        #endregion DV_HANA

        #region DV_INFORMIX

        /// <summary>
        /// Holds five keys: use external name, help keyword, location, name and schema name. Each
        /// key comes with a display name and typed accessors, and none of them holds any state
        /// apart from the bag passed into each call.
        /// </summary>
        public static class DV_INFORMIX
        {
            /// <summary>
            /// Every class here that declares UseExternalName uses this same key text, so the
            /// stored setting belongs to the key and not to the class that wrote it.
            /// </summary>
            public const string UseExternalName = "EXTNAM";

            /// <summary>
            /// The same two members appear in every class that declares this enum. Each copy is a
            /// distinct type, so a value of one class's enum cannot be assigned to another class's
            /// enum without a cast.
            /// </summary>
            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_INFORMIX.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_INFORMIX.UseExternalName_Values.Yes)]
                Yes
            }
            /// <summary>
            /// Serves two roles: its members feed the enum attributes above, and the type itself is
            /// the argument SetUseExternalName hands to ValueInConstants.
            /// </summary>
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            /// <summary>
            /// Returns the raw stored text rather than the enum, so comparisons should be made
            /// against UseExternalName_Values.Yes or No, for example GetUseExternalName(bag) ==
            /// UseExternalName_Values.Yes.
            /// </summary>
            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // ValueInConstants is given the incoming value and the UseExternalName_Values type
                // before anything is written. Whatever outcome that call produces therefore comes
                // before the bag is touched, and the call must stay ahead of the write if these
                // lines are reordered.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            /// <summary>
            /// This constant is both the storage key and, through HelpKeyword_DisplayName, the
            /// label. Renaming its text would change the stored key and the shown label together.
            /// </summary>
            public const string HelpKeyword = "HelpKeyword";
            /// <summary>
            /// Returns the key constant itself, so the label reads "HelpKeyword" with no space,
            /// unlike the other labels in this class.
            /// </summary>
            public static string HelpKeyword_DisplayName { get { return DV_INFORMIX.HelpKeyword; } }

            /// <summary>
            /// Asks the bag for int, matching the int written by SetHelpKeyword; the helpers for
            /// this property never use a string form.
            /// </summary>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DV_INFORMIX.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_INFORMIX.HelpKeyword, value);
            }

            /// <summary>
            /// Short key text under which the location is kept; it is the same as the location key
            /// of the other classes that declare one.
            /// </summary>
            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            /// <summary>
            /// Qualifies the key with the class name; the result is the same as the unqualified
            /// form, since the lookup starts in this class.
            /// </summary>
            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_INFORMIX.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_INFORMIX.Location, value);
            }

            /// <summary>
            /// Key text for the name property. It is shared with the other classes, so a name
            /// stored through this class is visible through any of their GetName helpers on the
            /// same bag.
            /// </summary>
            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_INFORMIX.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_INFORMIX.Name, value);
            }

            /// <summary>
            /// Key text for the schema name, matching the schema keys of the other classes that
            /// declare one.
            /// </summary>
            public const string SchemaName = "SCHEMA";
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            public static string GetSchemaName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_INFORMIX.SchemaName);
            }

            /// <summary>
            /// Stores the schema name unchecked; a null or empty string is passed straight to the
            /// bag.
            /// </summary>
            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_INFORMIX.SchemaName, value);
            }
        }

        #endregion DV_INFORMIX

        #region DV_MYSQL

        /// <summary>
        /// Declares all five key constants together before the nested types, while most classes
        /// declare each key beside its accessors. The order has no effect, because const fields are
        /// resolved at compile time and not in source order at run time.
        /// </summary>
        public static class DV_MYSQL
        {
            public const string UseExternalName = "EXTNAM";
            public const string HelpKeyword = "HelpKeyword";
            public const string Location = "LOC";
            public const string Name = "NAME";
            public const string SchemaName = "SCHEMA";

            /// <summary>
            /// The attributes reference DV_MYSQL.UseExternalName_Values explicitly, tying this enum
            /// to this class's copy of the texts rather than another class's.
            /// </summary>
            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_MYSQL.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_MYSQL.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            /// <summary>
            /// Reads from the key declared at the top of this class; it is the same key text that
            /// SetUseExternalName below writes.
            /// </summary>
            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // The type passed here is this class's nested UseExternalName_Values, which the
                // unqualified name resolves to. The value and the allowed texts therefore come
                // from the same class.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            /// <summary>
            /// The label is the key text itself, "HelpKeyword", as in the other classes.
            /// </summary>
            public static string HelpKeyword_DisplayName { get { return DV_MYSQL.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                // Uses the unqualified HelpKeyword, which resolves to DV_MYSQL.HelpKeyword
                // declared at the top. Reads and writes use one key even though the sibling
                // classes qualify it.
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            public static string Location_DisplayName { get { return "Location"; } }

            /// <summary>
            /// Reads the string under the location key; no type conversion is applied beyond what
            /// GetPropertyValue&lt;string&gt; does.
            /// </summary>
            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_MYSQL.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_MYSQL.Location, value);
            }

            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_MYSQL.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_MYSQL.Name, value);
            }

            /// <summary>
            /// Label shown for the schema name, while the value itself is kept under the shorter
            /// key declared at the top of the class.
            /// </summary>
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            public static string GetSchemaName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_MYSQL.SchemaName);
            }

            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_MYSQL.SchemaName, value);
            }
        }

        #endregion DV_MYSQL

        #region DV_ORACLE

        /// <summary>
        /// Same layout as the neighbouring classes: five keys, each declared just before its
        /// display name and accessors, with only the use-external-name setter calling
        /// ValueInConstants.
        /// </summary>
        public static class DV_ORACLE
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_ORACLE.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_ORACLE.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            /// <summary>
            /// Returns the stored text; a value written through another class under the same key is
            /// read back here unchanged.
            /// </summary>
            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            /// <summary>
            /// The check call comes first and the write second, so a value reaches the bag only
            /// after being passed to ValueInConstants with this class's allowed texts.
            /// </summary>
            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DV_ORACLE.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DV_ORACLE.HelpKeyword);
            }

            /// <summary>
            /// No range check is made on the int, so zero and negative numbers are stored as given.
            /// </summary>
            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_ORACLE.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_ORACLE.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_ORACLE.Location, value);
            }

            /// <summary>
            /// Name key, shared text with the other classes; a change here would split this class's
            /// names from theirs on the same bag.
            /// </summary>
            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_ORACLE.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_ORACLE.Name, value);
            }

            public const string SchemaName = "SCHEMA";
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            public static string GetSchemaName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_ORACLE.SchemaName);
            }

            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_ORACLE.SchemaName, value);
            }
        }

        #endregion DV_ORACLE

        #region DV_POSTGRESQL

        /// <summary>
        /// Mirrors the layout of the classes above with all five keys. Only SetUseExternalName adds
        /// a call before writing.
        /// </summary>
        public static class DV_POSTGRESQL
        {
            public const string UseExternalName = "EXTNAM";

            /// <summary>
            /// Tied to this class's own copy of UseExternalName_Values, whose texts match the other
            /// copies.
            /// </summary>
            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_POSTGRESQL.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_POSTGRESQL.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            /// <summary>
            /// Same order as the other use-external-name setters: ValueInConstants with the value
            /// and the constants type, then SetPropertyValue under the shared key.
            /// </summary>
            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DV_POSTGRESQL.HelpKeyword; } }

            /// <summary>
            /// Reads back the int that SetHelpKeyword stores. A caller wanting text must convert
            /// it, because the bag is asked for int.
            /// </summary>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DV_POSTGRESQL.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_POSTGRESQL.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_POSTGRESQL.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_POSTGRESQL.Location, value);
            }

            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_POSTGRESQL.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_POSTGRESQL.Name, value);
            }

            public const string SchemaName = "SCHEMA";
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            /// <summary>
            /// Reads the schema name under the key declared just above, the same text the setter
            /// below writes.
            /// </summary>
            public static string GetSchemaName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_POSTGRESQL.SchemaName);
            }

            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_POSTGRESQL.SchemaName, value);
            }
        }

        #endregion DV_POSTGRESQL

        #region DV_SERVICE

        /// <summary>
        /// Offers only four keys: use external name, help keyword, location and name. It has no
        /// schema name key or accessors, so a schema value in the bag is reached only through
        /// another class's key.
        /// </summary>
        public static class DV_SERVICE
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_SERVICE.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_SERVICE.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // Same check-then-write order as the other classes. The allowed texts come from
                // the nested UseExternalName_Values declared just above.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DV_SERVICE.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DV_SERVICE.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_SERVICE.HelpKeyword, value);
            }

            /// <summary>
            /// Location key declared next to its accessors, with the same text used by the other
            /// classes.
            /// </summary>
            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SERVICE.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SERVICE.Location, value);
            }

            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SERVICE.Name);
            }

            /// <summary>
            /// Last member of this class; it stores the name as given, without the ValueInConstants
            /// call made by the use-external-name setter.
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SERVICE.Name, value);
            }
        }

        #endregion DV_SERVICE

        #region DV_SQLCE

        /// <summary>
        /// Declares the full set of five keys with the same texts as the other classes. Its
        /// accessors differ from theirs only in the class name used to qualify each key.
        /// </summary>
        public static class DV_SQLCE
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_SQLCE.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_SQLCE.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            /// <summary>
            /// Returns the stored text under the shared key; no conversion to UseExternalName_Enum
            /// is made.
            /// </summary>
            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            /// <summary>
            /// The help keyword key and label share the text "HelpKeyword", so the label follows
            /// any change to the key.
            /// </summary>
            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DV_SQLCE.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DV_SQLCE.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_SQLCE.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SQLCE.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLCE.Location, value);
            }

            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SQLCE.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLCE.Name, value);
            }

            public const string SchemaName = "SCHEMA";
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            public static string GetSchemaName(IPropertyBag properties)
            {
                // Reads the schema name as a string using this class's constant, which equals the
                // schema key in the other classes.
                return properties.GetPropertyValue<string>(DV_SQLCE.SchemaName);
            }

            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLCE.SchemaName, value);
            }
        }

        #endregion DV_SQLCE

        #region DV_SQLITE

        /// <summary>
        /// Like the service class, it has four keys and no schema name, so code that needs a schema
        /// for this kind has no helper here.
        /// </summary>
        public static class DV_SQLITE
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_SQLITE.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_SQLITE.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // Calls ValueInConstants with this class's allowed texts before storing. As
                // elsewhere, the write happens only once that call returns.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DV_SQLITE.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DV_SQLITE.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_SQLITE.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SQLITE.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLITE.Location, value);
            }

            /// <summary>
            /// Name key with the shared text. Writing through SetName here overwrites a name stored
            /// through any other class on the same bag.
            /// </summary>
            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SQLITE.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLITE.Name, value);
            }
        }

        #endregion DV_SQLITE

        #region DV_SQLSERVER

        /// <summary>
        /// Carries the full set of five keys, each with a display name and a get and set pair. Only
        /// SetUseExternalName calls ValueInConstants.
        /// </summary>
        public static class DV_SQLSERVER
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DV_SQLSERVER.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DV_SQLSERVER.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // The nested constants type is passed as a Type, so the allowed texts are those
                // declared in this class's UseExternalName_Values.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DV_SQLSERVER.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DV_SQLSERVER.HelpKeyword);
            }

            /// <summary>
            /// Writes the int with no bounds check; reading it back needs the int getter just
            /// above.
            /// </summary>
            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DV_SQLSERVER.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SQLSERVER.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLSERVER.Location, value);
            }

            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SQLSERVER.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLSERVER.Name, value);
            }

            public const string SchemaName = "SCHEMA";
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            /// <summary>
            /// Reads from this class's schema key, whose text matches the setter below and the
            /// other classes' schema keys.
            /// </summary>
            public static string GetSchemaName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DV_SQLSERVER.SchemaName);
            }

            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DV_SQLSERVER.SchemaName, value);
            }
        }

        #endregion DV_SQLSERVER

        #region DVI_AS400NATIVE

        /// <summary>
        /// Replaces the schema name with a record format key. Its other four keys and their
        /// accessors follow the same pattern as the other classes.
        /// </summary>
        public static class DVI_AS400NATIVE
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DVI_AS400NATIVE.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DVI_AS400NATIVE.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // Same guard order as the other classes: the value goes to ValueInConstants with
                // this class's texts before the bag is written.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DVI_AS400NATIVE.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DVI_AS400NATIVE.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DVI_AS400NATIVE.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_AS400NATIVE.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_AS400NATIVE.Location, value);
            }

            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_AS400NATIVE.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_AS400NATIVE.Name, value);
            }

            /// <summary>
            /// Key for the record format, a property found only in this class; no other class here
            /// reads or writes this key.
            /// </summary>
            public const string RecordFormat = "RECFMT";
            public static string RecordFormat_DisplayName { get { return "Record format"; } }

            /// <summary>
            /// Returns the stored record format text typed as string; as with the other getters, an
            /// unset key is handled by the bag.
            /// </summary>
            public static string GetRecordFormat(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_AS400NATIVE.RecordFormat);
            }

            /// <summary>
            /// Stores the record format without any check, like the location, name and schema
            /// setters.
            /// </summary>
            public static void SetRecordFormat(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_AS400NATIVE.RecordFormat, value);
            }
        }

        #endregion DVI_AS400NATIVE

        #region DVI_DAMENG

        /// <summary>
        /// Follows the five-key layout with use external name, help keyword, location, name and
        /// schema name, and uses the same key texts as the other classes.
        /// </summary>
        public static class DVI_DAMENG
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DVI_DAMENG.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DVI_DAMENG.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // Calls ValueInConstants with this class's allowed texts before writing, matching
                // the other use-external-name setters.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DVI_DAMENG.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DVI_DAMENG.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DVI_DAMENG.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_DAMENG.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_DAMENG.Location, value);
            }

            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_DAMENG.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_DAMENG.Name, value);
            }

            /// <summary>
            /// Schema key with the shared text; its accessors below are the last members of this
            /// class.
            /// </summary>
            public const string SchemaName = "SCHEMA";
            public static string SchemaName_DisplayName { get { return "Schema name"; } }

            public static string GetSchemaName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_DAMENG.SchemaName);
            }

            public static void SetSchemaName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_DAMENG.SchemaName, value);
            }
        }

        #endregion DVI_DAMENG

        #region DVI_DB2400

        /// <summary>
        /// Has four keys and no schema name or record format, so only use external name, help
        /// keyword, location and name are reachable through it.
        /// </summary>
        public static class DVI_DB2400
        {
            public const string UseExternalName = "EXTNAM";

            public enum UseExternalName_Enum
            {
                [EnumerationValue(DVI_DB2400.UseExternalName_Values.No)]
                No,
                [EnumerationValue(DVI_DB2400.UseExternalName_Values.Yes)]
                Yes
            }
            public static class UseExternalName_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // Calls ValueInConstants before the write, as in every other use-external-name
                // setter shown.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DVI_DB2400.HelpKeyword; } }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DVI_DB2400.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DVI_DB2400.HelpKeyword, value);
            }

            public const string Location = "LOC";
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_DB2400.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_DB2400.Location, value);
            }

            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            /// <summary>
            /// Reads the name under the shared key; the value may have been written through any
            /// class that declares the same text.
            /// </summary>
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_DB2400.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_DB2400.Name, value);
            }
        }

        #endregion DVI_DB2400

        #region DVI_DB2COMMONSERVERS

        public static partial class DVI_DB2COMMONSERVERS
        {
            /// <summary>
            /// A partial class with no location key among these members. It keeps the shared
            /// use-external-name key text.
            /// </summary>
            public const string UseExternalName = "EXTNAM";

            public static string UseExternalName_DisplayName { get { return "Use external name"; } }

            public static string GetUseExternalName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseExternalName);
            }

            public static void SetUseExternalName(IPropertyBag properties, string value)
            {
                // Passes the value and UseExternalName_Values to ValueInConstants before storing,
                // the same order the other classes use.
                Properties.ValueInConstants(value, typeof(UseExternalName_Values));
                properties.SetPropertyValue(UseExternalName, value);
            }

            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName { get { return DVI_DB2COMMONSERVERS.HelpKeyword; } }

            /// <summary>
            /// Reads the help keyword as int under the shared key, the same key every class here
            /// uses for this property.
            /// </summary>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DVI_DB2COMMONSERVERS.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DVI_DB2COMMONSERVERS.HelpKeyword, value);
            }

            /// <summary>
            /// Name key with the shared text; SetName below stores without a check.
            /// </summary>
            public const string Name = "NAME";
            public static string Name_DisplayName { get { return "Name"; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DVI_DB2COMMONSERVERS.Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DVI_DB2COMMONSERVERS.Name, value);
            }

            /// <summary>
            /// Schema key with the same text as the other classes. Here it is followed only by its
            /// display name, with no get or set helper beside it.
            /// </summary>
            public const string SchemaName = "SCHEMA";
            public static string SchemaName_DisplayName { get { return "Schema name"; } }
        }

        #endregion DVI_DB2COMMONSERVERS
    }
}
