/*
 * Defines the shared contract for generators that emit dynamic service query and update text.
 * Subclasses supply the per-target templates through the abstract properties, and this base
 * supplies parameter-assignment templates built from KBConstants.ParmsPrefix. Its only state is
 * the generator id given to the constructor, and every template below that branches does so on
 * UseCamelCase, so the id chosen at construction fixes their naming style.
 */
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Diagnostics;


namespace Jalnora.Specifier.Helper
{
    public abstract class DynServiceGenBase:IDynServiceGen
    {
        public abstract string GetInsertTemplate { get; }
        public abstract string GetUpdEndTemplate { get; }
        public abstract string UpdatePairChildTemplate { get; }
        public abstract string UpdatePairTemplate { get; }
        public abstract string UpdatePairChildEndTemplate { get; }
        public abstract string GetQueryTemplate { get; }
        public abstract string TableNameTemplate { get; }
        public abstract string AttriTableNameTemplate { get; }
        public abstract string ExpandSelectTemplate { get; }
        public abstract string ExpandTemplate { get; }
        public abstract string SelectAttTemplate { get; }
        public abstract string OrderByAttTemplate { get; }
        public abstract string OrderByAttTemplateDesc { get; }
        public abstract string SelectAttUpdTemplate { get; }
        public abstract string SelectAttFieldTemplate { get; }
        public abstract string SelectQualifiedAttTemplate { get; }
        public abstract string SelectItemTemplate { get; }
        public abstract bool NeedQualifyTableInSelect { get; }
        public abstract bool UseNamedDataMap { get; }
        public abstract bool FilterUsesInOrder { get; }
        public abstract string SetQueryType { get; }
        public abstract bool UseInspectorInfo { get; }

        /// <summary>
        /// Set once by the constructor and never changed, so every choice derived from it stays the
        /// same for the object's lifetime.
        /// </summary>
        private readonly int _genId;

        protected DynServiceGenBase(int genId)
        {
            _genId = genId;
        }

        /// <summary>
        /// Position {0} is the parameter index. For example, index 3 gives the prefix followed by
        /// parms[3].value = in camel case, or PARMS_3_VALUE= otherwise. The value itself is not
        /// part of this template.
        /// </summary>
        public virtual string FilterTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "parms[{0}].value =" : "&" + KBConstants.ParmsPrefix + "PARMS_{0}_VALUE="; }
        }

        /// <summary>
        /// Takes the index at {0} and the value at {1}, and always targets element 0 of the value
        /// list. SetTemplate returns the same text.
        /// </summary>
        public virtual string FirstSetTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "parms[{0}].value[0]={1}" : "&" + KBConstants.ParmsPrefix + "PARMS_{0}_VALUE_0={1}"; }
        }

        /// <summary>
        /// Sets the current-of flag of parameter {0} to the literal 2. CurrentOfEndTemplate adds
        /// nothing after it here.
        /// </summary>
        public virtual string CurrentOfTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "parms[{0}].useCurrentOfValue=2" : "&" + KBConstants.ParmsPrefix + "PARMS_{0}_USECURRENTOFVALUE=2"; }
        }

        public virtual string CurrentOfEndTemplate
        {
            get { return string.Empty; }
        }

        public virtual string SetTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "parms[{0}].value[0]={1}" : "&" + KBConstants.ParmsPrefix + "PARMS_{0}_VALUE_0={1}"; }
        }

        public virtual string OrderByTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix : "&" + KBConstants.ParmsPrefix + "ORDER"; }
        }

        public virtual string OrderThenByTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "order" : "&" + KBConstants.ParmsPrefix + "ORDER"; }
        }

        public virtual string OrderDescendingTemplate
        {
            get { return ""; }
        }

        /// <summary>
        /// Uses the same test as UseCamelCase, so the two agree unless a subclass overrides this
        /// one.
        /// </summary>
        public virtual bool UseParmById
        {
            get
            {
                return (GenId == (int)GenNetId.Java);
            }
        }

        /// <summary>
        /// {0} names the map, {1} is appended directly after value, and {2} is the assigned value.
        /// This template does not vary with UseCamelCase.
        /// </summary>
        public virtual string MapElementTemplate
        {
            get { return "&" + KBConstants.ParmsPrefix + "{0}_Map.value{1} = {2}"; }
        }

        public virtual string ForTemplate
        { get { return "&genif{0}={1}"; } }

        public virtual string SelectTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "selects =" : "&" + KBConstants.ParmsPrefix + "SELECTS="; }
        }

        public virtual string AddConstTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "parms[{0}].b=2" : "&" + KBConstants.ParmsPrefix + "PARMS_{0}_B=2"; }
        }

        public virtual string SetParmTypeTemplate
        {
            get { return UseCamelCase ? "&" + KBConstants.ParmsPrefix + "parms[{0}].type={1}" : "&" + KBConstants.ParmsPrefix + "PARMS_{0}_TYPE={1}"; }
        }

        public int GenId { get { return _genId; } }

        /// <summary>
        /// Not virtual, so a subclass can change the naming style only through the id it passes to
        /// the base constructor.
        /// </summary>
        public bool UseCamelCase
        {
            get { return (GenId == (int)GenNetId.Java); }
        }
    }
}
