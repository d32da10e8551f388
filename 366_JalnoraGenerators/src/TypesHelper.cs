/*
 * Builds and reads the prefixed type-name strings used for business component types, and holds
 * small casing helpers for names. GetBCType adds the BC/ prefix. GetBCTypes takes such a type and
 * derives its service, data and combined instance types.
 */
using System;

namespace Jalnora.Generators
{
    public class TypesHelper
    {
        public const string BC_TYPE_PREFIX = "BC/";
        public const string BC_SERVICE_TYPE_PREFIX = "BC/SERVICE/";
        public const string BC_DATA_TYPE_PREFIX = "BC/DATA/";
        public const string BC_COMMON_TYPE_PREFIX = "BC/COMMON/";
        public const string BC_LEVEL_TYPE_PREFIX = "BCL/";
        public const string SDT_TYPE_PREFIX = "SDT/";
        public const string EXO_TYPE_PREFIX = "EXO/";
        public const string COLLECTION_TYPE = "COLLECTION";
        public const string UIMODEL_PREFIX = "UIMODEL/";
        public const string USERCONTROL_TYPE_PREFIX = "USERCONTROL/";

        public static string NormalizeTypeName(string s) => s;
        public static string NormalizeVariableName(string s) => ToFirstUpper(s);

        /// <summary>
        /// Uppercases the first character and lowercases the rest, so hELLO gives Hello. Null or
        /// empty input is returned as is.
        /// </summary>
        public static string ToFirstUpper(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            if (s.Length > 1)
                return s.Substring(0, 1).ToUpper() + s.Substring(1).ToLower();

            return s.ToUpper();
        }

        /// <summary>
        /// When the string is longer than one character, the whole string is lowercased, so HeLLo
        /// gives hello.
        /// </summary>
        public static string ToCamel(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            if (s.Length > 1)
                return s.Substring(0, 1).ToLower() + s.Substring(1).ToLower();

            return s.ToUpper();
        }

        public static GeneratorType GetBCType(string bcName)
        {
            return new GeneratorType()
            {
                Type = BC_TYPE_PREFIX + NormalizeTypeName(bcName),
            };
        }

        /// <summary>
        /// Any type that starts with BC/ qualifies, including BC/SERVICE/ and BC/DATA/ names,
        /// because only the text after the last slash is kept. BC/Order and BC/DATA/Order both
        /// yield BC/SERVICE/Order, BC/DATA/Order, and a BC/COMMON/BusinessComponent type
        /// parameterized by the data type and then the service type. BCL/ names do not match; in
        /// that case all three outputs stay null and the method returns false.
        /// </summary>
        public static bool GetBCTypes(GeneratorType bcType, out GeneratorType serviceType, out GeneratorType dataType, out GeneratorType instanceType)
        {
            serviceType = null;
            dataType = null;
            instanceType = null;

            if (bcType.Type.StartsWith(BC_TYPE_PREFIX))
            {
                string tName = extractBcTypeName(bcType.Type);
                serviceType = new GeneratorType()
                {
                    Type = BC_SERVICE_TYPE_PREFIX + NormalizeTypeName(tName),
                };

                dataType = new GeneratorType()
                {
                    Type = BC_DATA_TYPE_PREFIX + NormalizeTypeName(tName)
                };

                instanceType = GeneratorType.CreateParameterizedType(BC_COMMON_TYPE_PREFIX + "BusinessComponent", new GeneratorType[] { dataType, serviceType });
                return true;
            }

            return false;
        }

        private static string extractBcTypeName(string bcTypeName)
        {
            return bcTypeName.Substring(bcTypeName.LastIndexOf('/') + 1);
        }
    }
}
