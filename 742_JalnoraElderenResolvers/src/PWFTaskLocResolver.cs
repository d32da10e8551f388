/*
 * Two fixed-choice resolvers for sub-process properties, each built around a static two-entry
 * ValuesItem list. GetDefaultValue returns one of the codes from that list, and GetValues exposes
 * the list itself. GetValueFromName and GetNameFromValue pass the same list to the base helpers
 * GetValue and GetName, so the list is the one place that defines the allowed codes. Neither
 * resolver reads the property bag in any method, and both report the property as hidden and
 * declare no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskLocResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
        {
            /// <summary>
            /// Static, so every instance shares it. The default "L" returned below must stay equal
            /// to the first argument of one of these entries, so renaming a code means updating
            /// GetDefaultValue as well.
            /// </summary>
            static ValuesItem[] m_values = new ValuesItem[] {
                new ValuesItem("L", "Local"),
                new ValuesItem("R", "Remote"),
            };

            #region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "L";
			return true;
		}

            #endregion

            #region IVisibleResolver Members

            public bool IsVisible(IPropertyBag propertyBag)
            {
                // Hidden in every case; the bag is not consulted.
                return false;
            }

            #endregion

            #region IValuesResolver Members

            public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
            {
                return m_values;
            }

            #endregion

            #region IResolver Members

            public object GetValueFromName(string name)
            {
                // Both directions of lookup go through the base helpers over m_values, so a name
                // or value absent from the list gets whatever result GetValue or GetName gives for
                // a miss.
                return GetValue(m_values, name);
            }

            public string GetNameFromValue(object value)
            {
                return GetName(m_values, value);
            }

            public bool GetNonExclusiveValuesSupported()
            {
                return false;
            }
            #endregion

            public string[] GetDependencies()
            {
                return null;
            }
	}

    internal sealed class SubProcessSymbolTypeResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// The same pattern as above: "idActivity" from GetDefaultValue must remain one of these
        /// codes.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
                new ValuesItem("idActivity", "Activity"),
                new ValuesItem("idProcess", "Process"),
            };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "idActivity";
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        #endregion

        #region IResolver Members

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
