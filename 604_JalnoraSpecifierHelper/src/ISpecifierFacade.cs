using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Entry point that asserts an object's data, properties, layout and structure as logic-engine
    /// facts.
    /// </summary>
    public interface ISpecifierFacade
    {
        IScreenSpecManager ScreenSpecManager { get;}

        /// <summary>
        /// Expected to run before StartObjectSpecification so that each object starts from a fresh
        /// set of facts.
        /// </summary>
        void InitializeObjectAssertion();

        void StartObjectSpecification(KBObject kbObject);

        /// <summary>
        /// <para>get the properties for an object/property at a property level.</para>
        /// 
        /// <para>Sample Parameters for the variable 'normalize' at property level.</para>
        /// <para>Use the following constants as format: ui,db,native or display</para>
        /// <para>Example call:</para>
        /// <para>AssertProperties(vbl.Properties, ui, true, true)</para>
        /// <para>ui is set to display</para>
        /// <para>db is set to Standard</para>
        /// <para>native or display can either Native or Characteristics</para>
        /// </summary>
        void AssertProperties(object obj, string format, bool normalizePropNames, bool numericsAreStrings);

        /// <summary>
        /// <para>get the properties for an object/property at a property level.</para>
        /// 
        /// <para>Sample Parameters for the variable 'normalize' at property level.</para>
        /// <para>Use the following constants as format: ui,db,native or display</para>
        /// <para>Example call:</para>
        /// <para>AssertProperties(vbl.Properties, ui, true, true)</para>
        /// <para>ui is set to display</para>
        /// <para>db is set to Standard</para>
        /// <para>native or display can either Native or Characteristics</para>
        /// </summary>
        void AssertProperties(object obj, string format, bool normalizePropNames, bool numericsAreStrings, bool assertDefaultValues);

        void AssertVariables(VariablesPart variables);

        void AssertDataSelectors(KBObject kbObject);

        /// <summary>
        /// The two sets track data selectors already asserted, so a selector reached again through
        /// a reference is not asserted twice and cycles end.
        /// </summary>
        bool AssertDataSelectors(KBObject kbObject, HashSet<DataSelector> allVisited, HashSet<DataSelector> visited);

        void AssertBusinessComponent(SpecifierContext context, KBObject kbObject);
        
        void AssertLayoutInfo(KBObject kbObject);
        
        void AssertDataView(KBObject kbObject);

        void AssertReferencedStructures(KBObject kbObject);

        void AssertMenubar(KBObject kbObject);

        /// <summary>
        /// Returns whether help was asserted for the object.
        /// </summary>
        bool AssertHelp(KBObject kbObject);
    }
}
