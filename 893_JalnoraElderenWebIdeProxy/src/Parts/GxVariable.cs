/*
 * Wraps a Variable. Name, Description and IsCollection read and write straight through to it, and
 * DataTypeString is read through the generic property lookup. The property object is built on
 * first access and reused. Definition comes from a shared cache keyed by the variable's runtime
 * type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxVariable
    {
        private Variable m_variable;
        private PrireNorObject m_properties;

        internal GxVariable(Variable var)
		{
            this.m_variable = var;
		}

        /// <summary>
        /// Leaves the wrapped variable null.
        /// </summary>
        public GxVariable()
        {
        }

        /// <summary>
        /// Builds a new Variable from the name and the part's inner VariablesPart. It does not
        /// enter the GxVariablesPart dictionary, which only the part's constructor and its Add
        /// method fill.
        /// </summary>
        public GxVariable(GxVariablesPart part, string name)
        {
            m_variable = new Variable(name, part.m_part);
        }


        public string Name
        {
            get
            {
                return m_variable.Name;
            }
			set
			{
				m_variable.Name = value;
			}
        }

		public string Description
		{
			get
			{
				return m_variable.Description;
			}
			set
			{
				m_variable.Description = value;
			}
		}

        public string DataTypeString
        {
            get
            {
                return m_variable.GetPropertyValue<string>("DataTypeString");
            }
        }

		public bool IsCollection
		{
			get
			{
				return m_variable.IsCollection;
			}
			set
			{
				m_variable.IsCollection = value;  
			} 
		}

		public PrireNorObject Properties
		{
			get
			{
				if (this.m_properties == null)
				{
					this.m_properties = new PrireNorObject(this.m_variable);
				}
				return this.m_properties;
			}
		}

		public PrireNorObjectDefinition Definition
		{
			get
			{
				// Looked up in the cache on every read and never stored on this instance.
				return GxPropDefinitionsCache.Instance.GetDefinition(this.m_variable.GetType());
			}
		}

		public bool SetPropertyValue(string propName, string propValue)
		{
			// Passes the variable's part, its name and the variable itself to the shared accessor.
			return GxPropertyAccessor.SetPropertyValue(this.m_variable.Part, this.m_variable.Name, this.m_variable, propName, propValue);
		}

    }
}
