/*
 * Checks proposed property values: each class implements IValidResolver, whose IsValid receives
 * the target property bag and the candidate value and returns whether that value is acceptable,
 * while GetDependencies returns a fixed list ({"IS_SUBTYPE"}), an empty array or null. The checks
 * cover a based-on reference (domain acceptance, or enum compatibility plus a cycle check), a
 * theme's parent chain, bundle identifier characters, enumerated checked/unchecked values, a
 * compiler executable's version and control names. The only shared state is the static
 * ConvertingInvalidBasedOn flag read by BasedOnValidResolver, and ControlNameEmptyValidResolver
 * reuses ControlNameValidResolver by inheritance.
 */
using Jalnora.Common.Properties;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class BasedOnValidResolver : IValidResolver
    {
        /// <summary>
        /// When true, IsValid treats enum compatibility as enabled for every bag; being static, it
        /// applies to all instances at once.
        /// </summary>
        internal static bool ConvertingInvalidBasedOn { get; set; }

        #region IPropertyValidResolver Members
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            KBModel model = ResolverHelper.GetModel(propertyBag);
            BasedOnReference basedOnReference = value as BasedOnReference;
            PropertyManager localMgr = propertyBag as PropertyManager;
            // Bags that are not a PropertyManager, values that are not a BasedOnReference and
            // owners that are not a KBObject all fall through to the final return true.
            if (localMgr != null && basedOnReference != null)
            {
                KBObject localObject = localMgr.Owner as KBObject;
                if (localObject != null)
                {
                    // A domain reference is accepted when the owner is itself a Domain or the
                    // model's data type provider accepts the referenced domain for the owner's
                    // type.
                    if (basedOnReference.BasedOn == BasedOnType.Domain)
                    {
                        return localMgr.Owner is Domain
                            || DataTypeProvider.GetProvider(model).IsValidDomain(localMgr.Owner.GetType(), model.Objects.Get(basedOnReference.Key) as Domain);
                    }

                    // Other based-on kinds need enum compatibility, taken from the static flag or
                    // the bag's own EnumCompatibility property.
                    bool enumCompatibility = ConvertingInvalidBasedOn || localMgr.GetPropertyValue<bool>("EnumCompatibility");
                    if (!enumCompatibility)
                    {
                        // Fallback while the knowledge base is importing; the property is then set
                        // on the bag, so later checks on it pass even after the import ends.
                        enumCompatibility = BLServices.KnowledgeManager.GetIsImporting(localObject.KB);
                        if (enumCompatibility)
                        {
                            // Enable EnumCompatibility if importing
                            localMgr.SilentSetPropertyValue("EnumCompatibility", true);
                        }
                    }
                    // Even with compatibility enabled, a reference whose key forms a cyclic
                    // definition with the owning object is rejected.
                    return enumCompatibility &&
                        !BasedOnReferenceAfterSetValueHandler.IsCyclicDefinition(localObject, basedOnReference.Key);
                }
            }
            return true;
        }
        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            return new string[] { "IS_SUBTYPE" };
        }
        #endregion
    }

    public class BaseThemePropertyValidResolver : IValidResolver
    {
        public string[] GetDependencies()
        {
            return new string[0];
        }
        public bool IsValid(IPropertyBag properties, object value)
        {
            // A null parent is always accepted.
            if (value == null)
            {
                return true;
            }

			Theme theme = PropertiesObject.GetFrom(properties) as Theme;
			KBObjectReference expectedParent = value as KBObjectReference;
			if (expectedParent != null)
			{
				Theme parentTheme = expectedParent.GetKBObject(theme.Model) as Theme;
				if (parentTheme != null)
				{
					// Walks up the chain from the proposed parent; if setting theme A's parent to
					// C where C's parent is B and B's parent is A, the loop visits C, B, then A
					// and returns false.
					do
					{
						if (parentTheme.Key == theme.Key)
						{
							return false;
						}
						expectedParent = parentTheme.GetPropertyValue("idParentTheme") as KBObjectReference;
						if (expectedParent != null)
						{
							parentTheme = expectedParent.GetKBObject(theme.Model) as Theme;
						}
						else
						{
							// The chain ended without reaching the theme, so no cycle would be
							// formed.
							return true;
						}
					}
					while (parentTheme != null);
				}
			}
			return true;
        }

    }

    public class BundleIdentifierValidResolver : IValidResolver
    {
        #region IPropertyValidResolver Members
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Non-string values pass, and so does an empty string because the loop never runs.
            if (value is string)
            {
                string propValue = value.ToString();
                for (int i = 0; i < propValue.Length; i++)
                {
                    if (!IsValidCharacter(propValue[i]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Uses ASCII ranges only: "com.my-app1" passes, while "com_app" fails on the underscore
        /// and accented letters fail too.
        /// </summary>
        internal static  bool IsValidCharacter(char c)
        {
            // Characters allowed are digits, letters, dots and hyphens.
            if (((c >= 'a') && (c <= 'z')) || ((c >= 'A') && (c <= 'Z')) || ((c >= '0') && (c <= '9')) || (c == '.') || (c == '-'))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    public class CheckedUncheckedValueValidResolver : IValidResolver
    {
        #region IResolver Members
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Null is rejected before any enumeration check.
            if (value == null)
            {
                return false;
            }

            // Only enumerated properties with defined values are restricted; the value's ToString
            // is compared with exact, case-sensitive string equality, so 1 matches an entry "1".
            bool isEnumerated = propertyBag.GetPropertyValue<bool>("IsEnumerated");
            if (isEnumerated)
            {
                EnumValues values = propertyBag.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
                if (values != null)
                {
                    bool isValid = false;
                    foreach (EnumValue enumValue in values.Values)
                    {
                        if (enumValue.Value == value.ToString())
                        {
                            isValid = true;
                            break;
                        }
                    }
                    return isValid;
                }
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    public class CompilerPathValidResolver : IValidResolver
    {
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            ExeFileType exe = value as ExeFileType;
            string exePath = exe.Location;
            // Valid only when a location is set, the file exists and its product major version is
            // at least 4, so version 4.0 passes and 3.5 fails.
            return !string.IsNullOrEmpty(exePath) && System.IO.File.Exists(exePath) && !(System.Diagnostics.FileVersionInfo.GetVersionInfo(exePath).ProductMajorPart < 4);
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
    public class ControlNameEmptyValidResolver : ControlNameValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// An empty or null name is accepted here; anything else must pass every rule of
        /// ControlNameValidResolver.
        /// </summary>
        public override bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (string.IsNullOrEmpty((string)value))
                return true;
            return base.IsValid(propertyBag, value);
        }

        #endregion
    }
    public class ControlNameValidResolver : IValidResolver
    {
        #region IValidResolver Members
        public virtual bool IsValid(IPropertyBag propertyBag, object value)
        {
            string name = (string)value;

            // Empty names are rejected before the first character is read below.
            if (string.IsNullOrEmpty(name))
                return false;

            // Removes the '&' for the control refers to a variable name
            AttributeVariableReference AttID = propertyBag.GetPropertyValue<AttributeVariableReference>("AttID");
            if (AttID == null)
            {
                AttID = propertyBag.GetPropertyValue<AttributeVariableReference>("ColAttId");
            }
            // For a variable, one leading '&' is stripped, so "&Total" is checked as "Total" and a
            // lone "&" is rejected.
            if (AttID != null && AttID.IsVariable)
            {
                if (name[0] == '&')
                {
                    name = name.Substring(1);
                    if (name.Length == 0)
                        return false;
                }
            }

            if (name.Contains(" "))
                return false;

            // Dots are allowed only when the object's STD_FUNC_OBJECT property equals "No"; with
            // no object found, any dot rejects the name.
            bool isStdFunc = false;
            KBObject obj = ResolverHelper.GetObject(propertyBag);
            if (obj != null)
            {
                isStdFunc = "No".Equals(((PropertiesObject)obj)["STD_FUNC_OBJECT"]);
            }
            if (!isStdFunc && name.Contains("."))
                return false;
            
            // Names that survive the space and dot checks still go through
            // NameValidator.ValidName.
            return NameValidator.ValidName(name);
        }

        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
