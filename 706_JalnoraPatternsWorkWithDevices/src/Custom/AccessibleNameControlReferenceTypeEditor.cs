/*
 * Supplies the combo-box choices for an attribute that names a control. It finds the layout that
 * contains the element, then collects the controlName of every data node whose ControlType equals
 * RuntimeControlType.IMAGE and of every textblock node below that layout, and sorts them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    class AccessibleNameControlReferenceTypeEditor : IPatternCustomTypeEditor
    {
        public CustomTypeEditorKind EditorKind { get { return CustomTypeEditorKind.ExplicitValues; } }

        public void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
        {
            PatternInstanceElement layoutElement = LayoutReferenceHelper.GetLayoutElement(element);

            //Controles que son interactivos
            string xpath = String.Format(@".//{0}[@{1} = '{2}']", "data", "ControlType", RuntimeControlType.IMAGE);
            foreach (PatternInstanceElement data in layoutElement.SelectElements(xpath))
            {
                values.Add(data.Attributes.GetPropertyValue<string>("controlName"));
            }


            //Controles que pueden ser accesibles
            foreach (PatternInstanceElement data in layoutElement.SelectElements(".//textblock"))
            {
                values.Add(data.Attributes.GetPropertyValue<string>("controlName"));
            }

            // The sort runs after both queries, so image and textblock names are interleaved
            // alphabetically, and duplicate names are kept.
            values.Sort();
        }

        public void GetDependencies(SpecificationType elementType, SpecificationAttribute attribute, List<SpecificationAttribute> dependsOn)
        {
            // no depends on anything
        }
    }
}
