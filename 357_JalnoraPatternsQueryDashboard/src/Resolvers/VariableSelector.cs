/*
 * Describes which variables a selector offers: either all types, or those filtered by a data type,
 * a data type property and collection-ness. Values are fixed at construction and exposed through
 * read-only properties.
 */
namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class VariableSelector
    {
        #region Constructors
        /// <summary>
        /// Sets AllVariableTypes to true and clears every filtering field, whatever the argument.
        /// </summary>
        public VariableSelector(bool allVariableTypes)
        {
            AllVariableTypes = true;
            IsVariableDataType = false;
            DataTypePropertyName = "";
            DataType = "";
            IsCollection = false;
        }
        /// <summary>
        /// Builds a restricting selector, so AllVariableTypes is false and the caller's filter
        /// settings are kept.
        /// </summary>
        public VariableSelector(bool isVariableDataType, string dataTypePropertyName, string dataType, bool isCollection)
        {
            AllVariableTypes = false;
            IsVariableDataType = isVariableDataType;
            DataTypePropertyName = dataTypePropertyName;
            DataType = dataType;
            IsCollection = isCollection;
        }
        #endregion

        #region Properties
        public bool AllVariableTypes
        {
            get;
            private set;
        }

        public bool IsVariableDataType
        {
            get;
            private set;
        }

        public string DataTypePropertyName
        {
            get;
            private set;
        }

        public string DataType
        {
            get;
            private set;
        }

        public bool IsCollection
        {
            get;
            private set;
        }
        #endregion
    }
}
