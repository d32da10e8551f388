/*
 * Maps the type names used in pattern specifications to three things: CLR types, values parsed
 * from XML strings, and info objects that describe parameterized forms. Plain types are matched by
 * exact string. Parameterized ones such as reference(...), select(...) or enum{...} are recognized
 * by IsParameterizedType, and each Get*Info method then cuts out the text between the
 * one-character delimiters by fixed offsets. The info classes at the end carry the results.
 * Reference info resolves names and class ids to descriptors through PackageManager.Manager.
 * Custom type info waits until TypeDefinition is read before looking up its definition in the
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Resolvers;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Specification
{
	#region Specification types mapper

	public static class SpecTypeMapper
	{
		#region Static specification types info

		const string k_SpecInt = "int";
		const string k_SpecString = "string";
        const string k_SpecStringTranslatable = "string-t";
        const string k_SpecUniqueId = "unique-id";
        const string k_SpecText = "text";
        const string k_SpecPassword = "password";
		const string k_SpecBool = "bool";
		const string k_SpecDecimal = "decimal";
		const string k_SpecEnum = "enum";
		const string k_SpecNamedEnum = "namedEnum";
		const string k_SpecCode = "code";
		const string k_SpecReference = "reference";
        const string k_SpecReferenceCollection = "reference-collection";
        const string k_SpecThemeClass = "theme-class";
        const string k_SpecSelect = "select";
		const string k_SpecCustom = "custom";

        const string k_ReferenceProgram = "Program";
        const string k_ReferenceKBObject = "KBObject";
        const string k_ReferenceFolder = "Folder";
        
        /// <summary>
        /// Suffix on a reference entry, as in Folder?, that sets AllowMissing on the whole
        /// SpecificationReferenceInfo, not just on that entry.
        /// </summary>
        const string k_AllowMissing = "?";

		#endregion

		#region Public static methods
        
        /// <summary>
        /// Tests the exact names first, then the parameterized forms. The prefix checks cannot
        /// confuse reference with reference-collection: after the prefix reference the next
        /// character must be '(', and in reference-collection(X) it is '-'. A custom(Id) type is
        /// resolved through the definition's CustomTypes and throws PatternDefinitionException if
        /// the id is absent. Any unrecognized name throws the same exception.
        /// </summary>
        public static Type GetCorrespondingType(PatternDefinition definition, string specType)
        {
            if (specType == k_SpecInt)
                return typeof(int);
            else if (specType == k_SpecString || specType == k_SpecStringTranslatable || specType == k_SpecUniqueId || specType == k_SpecText || specType == k_SpecPassword)
                return typeof(String);
            else if (specType == k_SpecBool)
                return typeof(bool);
            else if (specType == k_SpecDecimal)
                return typeof(decimal);
            else if (IsReferenceType(specType))
                return typeof(KBObjectReference);
            else if (IsReferenceCollectionType(specType))
                return typeof(KBObjectReferenceCollection);
            else if (IsThemeClassType(specType))
                return typeof(PatternThemeClassReference);
            else if (IsCodeType(specType))
                return typeof(CodeString);
            else if (IsEnumeratedType(specType))
                return typeof(string);
            else if (IsSelectType(specType))
                return typeof(string);
            else if (IsCustomType(specType))
                return GetCustomTypeInfo(definition, specType).TypeDefinition.Type;
            else
                throw new PatternDefinitionException(Messages.FormatSpecDataTypeNotRecognized(specType));
        }

	    /// <summary>
	    /// An explicit Converter on the attribute wins. Otherwise only decimal gets a default
	    /// converter, given as its assembly-qualified name, and every other type yields null.
	    /// </summary>
	    public static string GetTypeConverterName(SpecificationAttribute att)
	    {
	        if (!string.IsNullOrEmpty(att.Converter))
	            return att.Converter;
	        if (att.Type == k_SpecDecimal)
                return typeof(GxDecimalTypeConverter).AssemblyQualifiedName;
	        return null;
	    }

		/// <summary>
		/// Null and empty strings take the second branch and get a default per type: 0 for int,
		/// String.Empty for the string family, false for bool, 0m for decimal and null for the
		/// rest. Non-empty strings go through the Parse overloads without a format provider, so the
		/// current culture applies; ("int", "12") gives 12, and a malformed value throws from
		/// Parse. Reference, collection and theme-class values never come from the string and are
		/// null either way. A custom type accepts only the empty case.
		/// </summary>
		public static object FromXmlStrValue(string specType, string stringValue)
		{
			if (!String.IsNullOrEmpty(stringValue))
			{
				if (specType == k_SpecInt)
					return int.Parse(stringValue);
				else if (specType == k_SpecString || specType == k_SpecStringTranslatable || specType == k_SpecUniqueId || specType == k_SpecText || specType == k_SpecPassword)
					return stringValue;
				else if (specType == k_SpecBool)
					return Boolean.Parse(stringValue);
				else if (specType == k_SpecDecimal)
					return decimal.Parse(stringValue);
				else if (IsReferenceType(specType))
					return null;
				else if (IsReferenceCollectionType(specType))
					return null;
                else if (IsThemeClassType(specType))
                    return null;
				else if (IsCodeType(specType))
					return new CodeString(stringValue);
				else if (IsEnumeratedType(specType))
					return stringValue;
				else if (IsSelectType(specType))
					return stringValue;
				else if (IsCustomType(specType))
					throw new ArgumentOutOfRangeException("specType");
            }
			else
			{
				if (specType == k_SpecInt)
					return 0;
				else if (specType == k_SpecString || specType == k_SpecStringTranslatable || specType == k_SpecUniqueId || specType == k_SpecText || specType == k_SpecPassword)
					return String.Empty;
                else if (specType == k_SpecBool)
                    return false;
				else if (specType == k_SpecDecimal)
					return (decimal)0m;
				else if (IsReferenceType(specType))
					return null;
				else if (IsReferenceCollectionType(specType))
					return null;
                else if (IsThemeClassType(specType))
                    return null;
				else if (IsCodeType(specType))
					return null;
				else if (IsEnumeratedType(specType))
					return null;
				else if (IsSelectType(specType))
					return null;
				else if (IsCustomType(specType))
					return null;
            }

			// Reached when the name matched none of the known types in the branch taken.
			throw new PatternDefinitionException(Messages.FormatSpecDataTypeNotRecognized(specType));
		}

        /// <summary>
        /// Two routes make an attribute translatable: declaring string-t, or having a resolver that
        /// implements ITranslationResolver. A plain string attribute can therefore still count as
        /// translatable through its resolver.
        /// </summary>
        internal static bool IsTranslatable(SpecificationAttribute att)
        {
            if (att.Type == k_SpecStringTranslatable)
                return true;

            IResolver resolver;
            if (att.TryGetResolvers(out resolver) && resolver is ITranslationResolver)
                return true;

            return false;
        }

        internal static bool IsUniqueId(string specType)
        {
            return specType == k_SpecUniqueId;
        }

		#endregion

        #region Reference types

        public static bool IsReferenceType(string type)
        {
            return IsParameterizedType(type, k_SpecReference, "(", ")");
        }

        public static bool IsReferenceCollectionType(string type)
        {
            return IsParameterizedType(type, k_SpecReferenceCollection, "(", ")");
        }

        /// <summary>
        /// Example: reference(Program;Folder?) has initPos 9, so Substring(10, 26 - 9 - 2) yields
        /// Program;Folder?. Program adds every id in ObjClass.Programs, and Folder? sets
        /// AllowMissing and adds ObjClass.Folder. Any other name is looked up as a descriptor name.
        /// Strings that are not reference types give null.
        /// </summary>
        public static SpecificationReferenceInfo GetReferenceInfo(string type)
        {
            if (IsReferenceType(type) || IsReferenceCollectionType(type))
            {
                // IsReferenceType is false for reference-collection strings, so they get the
                // longer prefix length.
                int initPos = IsReferenceType(type) ? k_SpecReference.Length : k_SpecReferenceCollection.Length;
                SpecificationReferenceInfo ret = new SpecificationReferenceInfo();

                foreach (string className in type.Substring(initPos + 1, type.Length - initPos - 2).Split(';'))
                {
                    string cName = className;
                    if (cName.EndsWith(k_AllowMissing))
                    {
                        ret.AllowMissing = true;
                        cName = cName.Remove(cName.Length - k_AllowMissing.Length);
                    }

                    if (cName == k_ReferenceProgram || cName == k_ReferenceKBObject)
                        foreach (Guid type2 in ObjClass.Programs)
                            ret.AddType(type2);
                    else if (cName == k_ReferenceFolder)
                        ret.AddType(ObjClass.Folder);
                    else
                        ret.AddType(cName);
                }

                // Program and KBObject add the same ObjClass.Programs ids, and a list may name a
                // type twice, so duplicates are dropped once at the end.
                ret.Types.RemoveDuplicates();
                return ret;
            }

            return null;
        }

        #endregion

        #region Theme class types

        public static bool IsThemeClassType(string type)
        {
            // The bare name theme-class is accepted without a parameter list.
            return type == k_SpecThemeClass || IsParameterizedType(type, k_SpecThemeClass, "(", ")");
        }

        public static SpecificationThemeClassInfo GetThemeClassInfo(string type)
        {
            if (IsThemeClassType(type))
            {
                // In the parenthesized form the list is split on commas, empty entries are dropped
                // and each name is trimmed, so theme-class(A, B,) gives A and B. The bare form
                // gives an empty base class list.
                if (type.Contains("("))
                    return new SpecificationThemeClassInfo(
                        type.Substring(k_SpecThemeClass.Length + 1, type.Length - k_SpecThemeClass.Length - 2).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(c => c.Trim()));
                return new SpecificationThemeClassInfo();
            }

            return null;
        }

        #endregion

        #region Select types

        public static bool IsSelectType(string type)
        {
            return IsParameterizedType(type, k_SpecSelect, "(", ")");
        }

        public static SpecificationSelectInfo GetSelectInfo(string type)
        {
            if (IsSelectType(type))
            {
                // The query is taken verbatim. Only the outer delimiters are checked, so
                // select(a(b)) yields the query a(b).
                string query = type.Substring(k_SpecSelect.Length + 1, type.Length - k_SpecSelect.Length - 2);
                return new SpecificationSelectInfo { Query = query };
            }

            return null;
        }

        #endregion

		#region Enumerated types

		public static bool IsEnumeratedType(string type)
		{
			// Enumerations use braces rather than parentheses. namedEnum{...} cannot match the
			// enum check, because its text does not start with enum.
			return IsParameterizedType(type, k_SpecEnum, "{", "}") ||
				   IsParameterizedType(type, k_SpecNamedEnum, "{", "}");
		}

		public static SpecificationEnumInfo GetEnumeratedInfo(string type)
		{
			if (IsEnumeratedType(type))
			{
				SpecificationEnumInfo ret = new SpecificationEnumInfo();
				// A '*' entry anywhere in the list clears Exclusive.
				ret.Exclusive = true;

				if (type.StartsWith(k_SpecEnum))
				{
					// Each plain enum entry is passed as both arguments of ValuesItem.
					string[] values = type.Substring(k_SpecEnum.Length + 1, type.Length - k_SpecEnum.Length - 2).Split(';');
					foreach (string value in values)
					{
						if (value == "*")
							ret.Exclusive = false;
						else
							ret.Values.Add(new ValuesItem(value, value));
					}
				}
				else if (type.StartsWith(k_SpecNamedEnum))
				{
					string[] pairs = type.Substring(k_SpecNamedEnum.Length + 1, type.Length - k_SpecNamedEnum.Length - 2).Split(';');
					foreach (string pair in pairs)
					{
						if (pair == "*")
							ret.Exclusive = false;
						else
						{
							// Each entry is split at the last '=', and ValuesItem receives the
							// part after it first and the part before it second. For example,
							// namedEnum{Yes=1;No=0;*} yields (1, Yes) and (0, No) with Exclusive
							// false. An entry without '=' is used as both arguments.
							int pos = pair.LastIndexOf("=");
							if (pos < 0)
								ret.Values.Add(new ValuesItem(pair, pair));
							else
							{
								string name = pair.Substring(0, pos);
								string value = pair.Substring(pos + 1);
								ret.Values.Add(new ValuesItem(value, name));
							}
						}
					}
				}

				return ret;
			}

			return null;
		}

		#endregion

        #region Code types

        public static bool IsCodeType(string specType)
        {
            return specType == k_SpecCode ||
                    IsParameterizedType(specType, k_SpecCode, "(", ")");
        }

        internal static bool IsPassword(string specType)
        {
            return specType == k_SpecPassword;
        }

        /// <summary>
        /// A bare code keeps the constructor default ParserType.C. For code(X), X must name a
        /// ParserType member, because Enum.Parse here is case-sensitive. The ArgumentException it
        /// throws for an unknown or empty name is rethrown as PatternDefinitionException naming the
        /// whole type string.
        /// </summary>
        public static SpecificationCodeInfo GetCodeInfo(string type)
        {
            if (IsCodeType(type))
            {
                SpecificationCodeInfo ret = new SpecificationCodeInfo();

                // Any string that passed IsCodeType and is longer than code has the parenthesized
                // form.
                if (type.Length > k_SpecCode.Length)
                {
                    try
                    {
                        string codeSourceTypeStr = type.Substring(k_SpecCode.Length + 1, type.Length - k_SpecCode.Length - 2);
                        ret.Type = (ParserType)Enum.Parse(typeof(ParserType), codeSourceTypeStr);
                    }
                    catch (ArgumentException)
                    {
                        throw new PatternDefinitionException(Messages.FormatNotACodeType(type));
                    }
                }

                return ret;
            }

            return null;
        }

        #endregion

        #region Custom types

        public static bool IsCustomType(string type)
        {
            return IsParameterizedType(type, k_SpecCustom, "(", ")");
        }

        /// <summary>
        /// The id is the text inside custom(...). Whether it names a custom type of the pattern is
        /// checked only when TypeDefinition is read.
        /// </summary>
        public static SpecificationCustomTypeInfo GetCustomTypeInfo(PatternDefinition pattern, string type)
        {
            if (IsCustomType(type))
            {
                string id = type.Substring(k_SpecCustom.Length + 1, type.Length - k_SpecCustom.Length - 2);
                return new SpecificationCustomTypeInfo(pattern) { Id = id };
            }

            return null;
        }
        #endregion

		#region Helper methods

		/// <summary>
		/// True when type starts with expectedType, the left delimiter follows at once and the
		/// string ends with the right delimiter; the content in between is not inspected. The
		/// length test keeps the Substring calls in range. The callers' offsets assume both
		/// delimiters are one character. Example: enum{a;b} is longer than enum, starts with it,
		/// continues with { and ends with }, so it matches.
		/// </summary>
		static bool IsParameterizedType(string type, string expectedType, string leftDelimiter, string rightDelimiter)
		{
			return type.Length > expectedType.Length &&
				   type.Substring(0, expectedType.Length) == expectedType &&
				   type.Substring(expectedType.Length).StartsWith(leftDelimiter) &&
				   type.EndsWith(rightDelimiter);
		}

		#endregion
	}

	#endregion

	/// <summary>
	/// Parsed enum or namedEnum list. Values keeps the declaration order, and Exclusive is false
	/// when the list contained '*'.
	/// </summary>
	public class SpecificationEnumInfo
	{
		public bool Exclusive;
		public List<ValuesItem> Values;

		public SpecificationEnumInfo()
		{
			this.Values = new List<ValuesItem>();
		}
	}

	/// <summary>
	/// Types holds only the descriptors that PackageManager.Manager resolved. Ids or names for
	/// which it returns null are skipped without error.
	/// </summary>
	public class SpecificationReferenceInfo
    {
        public bool AllowMissing;
        public BaseCollection<KBObjectDescriptor> Types;

        public SpecificationReferenceInfo()
        {
            this.Types = new BaseCollection<KBObjectDescriptor>();
        }

        internal void AddType(Guid type)
        {
            KBObjectDescriptor desc = PackageManager.Manager.GetKBObjectDescriptor(type);
            if (desc != null)
                this.Types.Add(desc);
        }

        internal void AddType(string name)
        {
            KBObjectDescriptor desc = PackageManager.Manager.GetKBObjectDescriptor(name);
            if (desc != null)
                this.Types.Add(desc);
        }
    }

    public class SpecificationSelectInfo
    {
        public string Query;
    }


	public class SpecificationCodeInfo
	{
		public ParserType Type;

		public SpecificationCodeInfo()
		{
			this.Type = ParserType.C;
		}
	}

	/// <summary>
	/// Keeps the pattern so that TypeDefinition looks up Id in its CustomTypes on each read. An
	/// undefined id throws PatternDefinitionException naming the pattern description and the id.
	/// </summary>
	public class SpecificationCustomTypeInfo
	{
        private readonly PatternDefinition m_Pattern;

        public SpecificationCustomTypeInfo(PatternDefinition pattern)
        {
            this.m_Pattern = pattern;
        }

		public string Id { get; set; }

		internal PatternCustomTypeDefinition TypeDefinition
		{
			get
			{
				PatternCustomTypeDefinition typeDef;
				if (!m_Pattern.CustomTypes.TryGetValue(this.Id, out typeDef))
					throw new PatternDefinitionException(Messages.FormatMissingCustomTypeInDefinition(m_Pattern.Description, this.Id));

				return typeDef;
			}
		}
	}

    public class SpecificationThemeClassInfo
    {
        private readonly List<string> m_BaseClasses;

        public SpecificationThemeClassInfo()
        {
            this.m_BaseClasses = new List<string>();
        }
        
        /// <summary>
        /// The names are copied into a new list, so the incoming sequence is enumerated only once,
        /// here.
        /// </summary>
        public SpecificationThemeClassInfo(IEnumerable<string> baseClasses)
        {
            this.m_BaseClasses = new List<string>(baseClasses);
        }

        public IEnumerable<string> BaseClasses { get { return this.m_BaseClasses; } }
    }
}
