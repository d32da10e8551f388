/*
 * Gathers a component's variables into one local data model at the root visit and offers lookups
 * over such models. Each variable becomes a content item whose expression reads it as a property
 * of the model variable, and the model variable itself is declared on the component.
 * IsLocalModelExpression recognizes the resulting state.localModel target, which other transforms
 * use to spot local-model properties. DataModelDefinition and ModelContentItemDefinition are the
 * JSON-serialized shapes of the model.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel 
{
    public class CreateDataModel : MetadataVisitor
    {
        public CreateDataModel()
        {
        }
        
        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            // Work happens only at the root; every call returns false and leaves the node
            // unchanged.
            if (path == "/")
            {
              component = this.RootNode as ComponentDefinition;

              // Component Orders gets model type OrdersLocalModel, stored under the variable name
              // localModel.
              var modelType = string.Format("{0}LocalModel", component.FullName);
              string modelName = localModelVariableName;

              List<ModelContentItemDefinition> cont = variablesToContent((component as ComponentDefinition).Variables.Variable, modelName, GeneratorType.FromType(modelType));

              // A component with no variables gets no data model and no model variable. Otherwise
              // PanelDataModel is replaced by a new list that holds this single model, and the
              // model variable is declared with its type.
              if (cont.Count > 0)
              {
                  component.PanelDataModel = new List<DataModelDefinition>();
                  DataModelDefinition dataModel = new DataModelDefinition() { Name = modelName, ModelContent = cont, GeneratorType = GeneratorType.FromType(modelType).ToString(), IsCollection = false, ItemGeneratorType = null };
                  MetadataVariablesManager.DeclareVariable(component, modelName, GeneratorType.FromType(dataModel.GeneratorType), true);

                  component.PanelDataModel.Add(dataModel);
              }


            }

            return false;
        }

        /// <summary>
        /// A variable Total becomes item Total, whose expression is the Total property of the model
        /// variable, typed as the variable.
        /// </summary>
        private List<ModelContentItemDefinition> variablesToContent(List<WWvariable> variables, string modelVariableName, GeneratorType modelGeneratorType )
        {
            List<ModelContentItemDefinition> data = new List<ModelContentItemDefinition>();
            foreach (WWvariable v in variables)
            {
                ModelContentItemDefinition cont = new ModelContentItemDefinition()
                {
                    Name = v.Name,
                    GeneratorType = v.GeneratorType,
                    EntityItemExpression = ExpressionsHelper.CreatePropertyExpression(v.Name, GeneratorType.FromType(v.GeneratorType), DataModelHelper.CreateModelVariableExpression(component.FullName, modelVariableName, modelGeneratorType))
                };
                
                data.Add(cont);

            }
            return data;
        }

        /// <summary>
        /// Searches all data models in order; the first item whose name matches exactly, case
        /// included, is returned, and null means no match.
        /// </summary>
        public static ModelContentItemDefinition FindInModel(IModelContainer component, string name)
        {
            foreach (DataModelDefinition dm in component.PanelDataModel)
            {
                foreach (ModelContentItemDefinition item in dm.ModelContent)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// True only for a property named localModel whose target is a variable named state, with
        /// both names matched exactly; any other shape returns false.
        /// </summary>
        public static bool IsLocalModelExpression(Expression exp)
        {
            if (exp is PropertyExpression)
            {
                PropertyExpression fieldExp = exp as PropertyExpression;
                if (fieldExp.PropName == localModelVariableName)
                    if (fieldExp.Target is VariableExpression)
                    {
                        VariableExpression varExp = fieldExp.Target as VariableExpression;
                        return varExp.ExprValue == "state";
                    }
            }

            return false;
        }
        
        ComponentDefinition component;
        /// <summary>
        /// Used both as the model variable's name and by IsLocalModelExpression, so the two agree.
        /// </summary>
        private static string localModelVariableName = "localModel";
    }

    [JsonObject]
    public class DataModelDefinition
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }

        [JsonProperty(PropertyName = "IsCollection")]
        public virtual bool IsCollection { get; set; }

        [JsonProperty(PropertyName = "ItemGeneratorType")]
        public virtual string ItemGeneratorType { get; set; }

        /// <summary>
        /// A freshly created definition has empty content rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "ModelContent")]
        public virtual List<ModelContentItemDefinition> ModelContent { get; set; } = new List<ModelContentItemDefinition>();

    }

    [JsonObject]
    public class ModelContentItemDefinition
    {
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }

        [JsonProperty(PropertyName = "GeneratorType")]
        public virtual string GeneratorType { get; set; }

        /// <summary>
        /// A freshly created item holds a new empty Expression.
        /// </summary>
        [JsonProperty(PropertyName = "EntityItemExpression")]
        public virtual Expression EntityItemExpression { get; set; } = new Expression();
      
    }

}
