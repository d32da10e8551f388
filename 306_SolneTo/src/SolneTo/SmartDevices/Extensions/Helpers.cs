/*
 * Supplies helpers for a component's "state" model variable and two string template functions that
 * classify a generator type text. DeclareStateVariable declares the variable, and
 * CreateModelVariableExpression builds access to one of its properties. Both give the variable the
 * type "<name>StateModel".
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Interfaces;
using System.Web.UI.WebControls;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions
{
    public class DataModelHelper
    {
        const string STATE_VARIABLE_NAME = "state";

        /// <summary>
        /// Create and expression that represents a variable in the model
        /// </summary>
        /// <param name="componentName">The component name</param>
        /// <param name="name">model variable name</param>
        /// <param name="generatorType">generator type</param>
        /// <returns>An expression tree to get the variable</returns>
        public static Expression CreateModelVariableExpression(string componentName, string name, GeneratorType generatorType)
        {
            // Builds a property access on the state variable. For componentName "Orders" and name
            // "total", it reads total from state typed OrdersStateModel. componentName should
            // equal the FullName used in DeclareStateVariable so that both types agree.
            return ExpressionsHelper.CreatePropertyExpression(name, generatorType, ExpressionsHelper.CreateVariableExpression(STATE_VARIABLE_NAME, GeneratorType.FromType(String.Format("{0}StateModel", componentName))));
        }

        public static void DeclareStateVariable(ComponentDefinition component)
        {
            MetadataVariablesManager.DeclareVariable(component, STATE_VARIABLE_NAME, GeneratorType.FromType(String.Format("{0}StateModel", component.FullName)), false);
        }
    }

    public class IsCollectionType : Jalnora.Common.Helpers.StringTemplate.STFunctionBase
    {
        public override string this[string key]
        {
            get
            {
                // Parses the key as a type text and returns "COLLECTION" when its Type is exactly
                // COLLECTION, otherwise null. The setter throws, so this indexer can only be read.
                if(Jalnora.Generators.GeneratorType.FromType(key).Type == "COLLECTION")
                    return "COLLECTION";

                return null;
            }
            set { throw new NotImplementedException(); }
        }
    }

    public class IsSdtType : Jalnora.Common.Helpers.StringTemplate.STFunctionBase
    {
        public override string this[string key]
        {
            get
            {
                // Returns "SDT" for any type whose Type starts with the "SDT/" prefix and null for
                // every other type.
                if(GeneratorType.FromType(key).Type.StartsWith("SDT/"))
                    return "SDT";

                return null;
            }
            set { throw new NotImplementedException(); }
        }
    }
}
