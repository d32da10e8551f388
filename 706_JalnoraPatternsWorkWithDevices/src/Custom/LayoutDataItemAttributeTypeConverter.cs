/*
 * Converts layout data-item and filter references between their stored string forms and
 * attribute-or-variable reference objects. The base converter resolves a name (XML) or an ID
 * string (string model) against the element's model, variables part and structure part, and writes
 * back Name or ObjData. The filter converter wraps the base: it strips or rewrites the ATT_PREFIX
 * marker before delegating, re-adds it afterwards, and rewraps results as
 * AttributeReferenceOrVariable.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    public class LayoutDataItemAttributeTypeConverter : IPatternCustomTypeConverter
    {
        #region IPatternCustomTypeConverter Members

        public virtual object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
        {
            // A null string, or any conversion source other than the three handled, yields null
            // without touching the model.
            if (strValue != null)
            {
                KBModel model = element.Instance.Model;
                VariablesPart variables = AttributeVariableHelper.GetVariablesPart(element);
                StructurePart structure = AttributeVariableHelper.GetStructurePart(element);
                if (source == CustomTypeConversion.XmlAttribute || source == CustomTypeConversion.XmlText)
                {
                    // XML forms carry a readable name, so lookup is by name. The string model
                    // carries an ID and goes through ConvertFromAttID.
                    return ControlAttVarReference.FromAttributeVariableReference(AttributeVariableConverter.GetAttVarByName(strValue, model, variables, structure));
                }
                else if (source == CustomTypeConversion.StringModel)
                {
                    return ControlAttVarReference.FromAttributeVariableReference(AttributeVariableConverter.ConvertFromAttID(strValue, model, variables, structure));
                }
            }
            return null;
        }

        public virtual string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
        {
            // Any value that is not an AttributeVariableReference, including null, converts to
            // null.
            AttributeVariableReference attVar = value as AttributeVariableReference;
            if (attVar == null)
                return null;
            if (target == CustomTypeConversion.XmlAttribute || target == CustomTypeConversion.XmlText)
            {
                return attVar.Name;
            }
            else if (target == CustomTypeConversion.StringModel)
            {
                return attVar.ObjData;
            }
            return null;
        }

        #endregion
    }

    public class LayoutFilterAttributeTypeConverter : LayoutDataItemAttributeTypeConverter
    {
        #region IPatternCustomTypeConverter Members

        public override object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
        {
            // For XML the prefix is stripped so the base can look up the bare name. For the string
            // model it is swapped for att:, so ATT_PREFIX followed by X becomes att:X, before the
            // base ID lookup.
            if (source == CustomTypeConversion.XmlAttribute)
            {
                if (strValue != null && strValue.StartsWith(AttributeReferenceOrVariable.ATT_PREFIX))
                    strValue = strValue.Substring(AttributeReferenceOrVariable.ATT_PREFIX.Length);
            }
            else if (source == CustomTypeConversion.StringModel && strValue != null && strValue.StartsWith(AttributeReferenceOrVariable.ATT_PREFIX))
            {
                strValue = @"att:" + strValue.Substring(AttributeReferenceOrVariable.ATT_PREFIX.Length);
            }
            AttributeVariableReference referenceOrVariable = base.FromString(element, attribute, source, strValue) as AttributeVariableReference;
            // The base result is rebuilt from its TypedObject so callers get an
            // AttributeReferenceOrVariable; a failed lookup gives null.
            if (referenceOrVariable != null)
                return new AttributeReferenceOrVariable(referenceOrVariable.TypedObject);
            else
                return null;
        }

        public override string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
        {
            string strValue = base.ToString(element, attribute, target, value);
            // In XML the prefix is added only for attributes, so variable names stay bare. In the
            // string model a leading att: from the base output is swapped back to ATT_PREFIX,
            // mirroring FromString.
            if (target == CustomTypeConversion.XmlAttribute)
            {
                AttributeVariableReference referenceOrVariable = value as AttributeVariableReference;
                if (referenceOrVariable != null && referenceOrVariable.IsAttribute)
                {
                    return AttributeReferenceOrVariable.ATT_PREFIX + strValue;
                }
            }
            else if (target == CustomTypeConversion.StringModel && strValue != null && strValue.StartsWith(@"att:"))
            {
                return AttributeReferenceOrVariable.ATT_PREFIX + strValue.Substring(@"att:".Length);
            }
            return strValue;
        }

        #endregion
    }
}
