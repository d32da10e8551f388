/*
 * Prepares data providers and grids for generation. The root visit keeps the component, which
 * later receives the entity variables. For each DataDefinition it resolves the provider name and
 * path and drops repeated parameter names. It also turns single SDT variables into collections
 * where the SDT defines an item type, then builds the types and data expressions for the entity,
 * its collection and each sublevel. Grids bound to a data provider only get their provider name
 * and path.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;
using Web.Generator.Services;
using CommonGenerator.Helpers;
using Jalnora.Generators;
using System;
using Jalnora.Generators.Metadata.GXApp.Common;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class PrepareDataProviders : MetadataVisitor
    {
        ComponentDefinition component;
        public PrepareDataProviders() :
            base()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            if (path == "/")
            {
                // Stored for declareEntityExpressions, which declares variables on this component.
                // A root that is not a ComponentDefinition leaves the field null.
                component = RootNode as ComponentDefinition;
            }

            if (o is DataDefinition)
            {
                var data = o as DataDefinition;
                data.ProviderName = TypesManager.TypeToObjectName(data.DataProvider);
                data.ProviderPath = TypesManager.TypeToPath(data.DataProvider);
                if (data.Parameters != null)
                {
                    var parms = new List<ParameterDeclaration>();
                    HashSet<string> hsParmNames = new HashSet<string>();
                    // The first parameter with a given name wins. For example, names a, b, a give
                    // a, b in their original order.
                    foreach (var p in data.Parameters.Parameter)
                    {
                        if (!hsParmNames.Contains(p.Name))
                        {
                            parms.Add(p);
                            hsParmNames.Add(p.Name);
                        }
                    }
                    data.Parameters.Parameter = parms;
                }
                fixSDTCollections(data);
                declareEntityExpressions(data);
                return true;
            }
            if (o is GridDefinition)
            {
                GridDefinition grid = o as GridDefinition;
                // A grid with no provider is left unchanged and returns false.
                if (grid.DataProvider != null)
                {
                    grid.ProviderName = TypesManager.TypeToObjectName(grid.DataProvider);
                    grid.ProviderPath = TypesManager.TypeToPath(grid.DataProvider);
                    return true;
                }
            }
            
            return false;
        }

        void fixSDTCollections (DataDefinition dp)
        {
            foreach(var variable in dp.Variable)
            {
                // Only single, non-collection SDT variables are checked. If the SDT has a
                // collection item type, the variable is retyped as a collection of that item.
                if(variable.Type == "gx_sdt" && !variable.IsCollection)
                {
                    string itemType = MainServices.AppDataManager.GetSDTCollectionItemType(variable.TypeName);
                    if (itemType != null)
                    {
                        variable.TypeName = itemType;
                        variable.IsCollection = true;
                        variable.GeneratorType = GeneratorType.FromType("gx_sdt", itemType, 0, 0, true).ToString();
                    }
                }
            }
        }

        void declareEntityExpressions(DataDefinition data)
        {
            GeneratorType unknown = GeneratorType.FromType("Unknown");
            GeneratorType itemType = null;
            // With no variables and no attributes, the item type stays Unknown and no entity item
            // is named. A data structure is generated only when the definition is not
            // definition-only.
            if (data.Variable.Count == 0 && data.Attribute.Count == 0)
            {
                //there are no variables or entity, it will be a list of objects
                // that will be declared as the CurrentItem. We are then not declaring the data expression as a real entity
                //If the developer wants to define a specific entity to instantiate as CurrentItem, he must declare the data
                itemType = unknown;
                data.DataExpressions.EntityItemExpression = null;
                data.DataExpressions.EntityItemName = null;
                data.GenerateDataStructure = !data.OnlyDefinition; // No mostrar si es the Definition Only
            }
            else
            {
                // Otherwise the entity type is named after the provider with a Data suffix, and a
                // structure is always generated.
                itemType = GeneratorType.FromType(data.DataProvider + "Data", "gx_sdt", 0, 0, false);
                data.GenerateDataStructure = true;
            }

            GeneratorType dataEntityGeneratorType=null;
            if (data.IsCollection)
            {
                // In the collection case, a collection variable is declared on the component and
                // the data's type becomes a COLLECTION of the item type. The item is reached as
                // the collection's CurrentItem property. ItemGeneratorType stays null when the
                // item type is Unknown.
                string currentItemVarName = MetadataVariablesManager.ToEntityCollection(data.DataProvider);
                GeneratorType varCollectionType = GeneratorType.CreateParameterizedType("COLLECTION", itemType);
                MetadataVariablesManager.DeclareVariable(component, currentItemVarName, varCollectionType, true);
                data.GeneratorType = varCollectionType.ToString();
                data.ItemGeneratorType = itemType.Type != unknown.Type ? itemType.ToString() : null;
                data.DataExpressions.EntityCollectionExpression = ExpressionsHelper.CreateVariableExpression(currentItemVarName, varCollectionType);
                data.DataExpressions.EntityItemExpression = ExpressionsHelper.CreatePropertyExpression("CurrentItem", itemType, data.DataExpressions.EntityCollectionExpression);
                data.DataExpressions.EntityItemName = "CurrentItem";
            }
            else if (data.GenerateDataStructure) //Only declare data structure if there are variables to declare
            {
                // In the single-entity case, one variable of the provider's Data type is declared
                // and the item expression points straight at it, with no collection expression.
                // ItemGeneratorType is not assigned here, so the cache check below keeps caching
                // only if it was already set.
                string currentItemVarName = MetadataVariablesManager.ToEntityData(data.DataProvider);
                itemType = GeneratorType.FromType(data.DataProvider + "Data", "gx_sdt", 0, 0, false);
                
                MetadataVariablesManager.DeclareVariable(component, currentItemVarName, itemType, true);
                data.GeneratorType = itemType.ToString();
                data.DataExpressions.EntityCollectionExpression = null;
                data.DataExpressions.EntityItemExpression = ExpressionsHelper.CreateVariableExpression(currentItemVarName, itemType);
                data.DataExpressions.EntityItemName = currentItemVarName;
            }

            // Sublevel type names are built from the item type when one is set, and otherwise from
            // the data's own type.
            dataEntityGeneratorType = data.ItemGeneratorType!=null? GeneratorType.FromType(data.ItemGeneratorType):GeneratorType.FromType(data.GeneratorType); 

            foreach (DataDefinitionSublevel sublevel in data.Data)
            {
                // Each sublevel is a collection property of the parent item, typed by appending
                // its level name. For example, an entity type T with a sublevel Orders gives
                // T_Orders, reached as the property Orders and then its CurrentItem.
                GeneratorType sublevelCollectionType = GeneratorType.FromType(dataEntityGeneratorType.Type + "_" + sublevel.Level, "gx_sdt", 0, 0, true);
                GeneratorType sublevelItemType = GeneratorType.FromType(dataEntityGeneratorType.Type + "_" + sublevel.Level, "gx_sdt", 0, 0, false);
                sublevel.GeneratorType = sublevelCollectionType.ToString();
                sublevel.ItemGeneratorType = sublevelItemType.ToString();
                sublevel.IsCollection = true;
                sublevel.DataExpressions.EntityCollectionExpression = ExpressionsHelper.CreatePropertyExpression(sublevel.Level, sublevelCollectionType, data.DataExpressions.EntityItemExpression);
                sublevel.DataExpressions.EntityItemExpression = ExpressionsHelper.CreatePropertyExpression("CurrentItem", sublevelItemType, sublevel.DataExpressions.EntityCollectionExpression);
                sublevel.DataExpressions.EntityItemName = "CurrentItem";
                sublevel.GenerateDataStructure = data.GenerateDataStructure;
            }

            //If the Entity is unknown cache shuold be filtered out by the developer and disable caching
            data.CacheEnabled = data.CacheEnabled && data.ItemGeneratorType!=null; 

            // This runs last, after all the types and expressions above are in place on the data
            // and its sublevels.
            CommonGenerator.Helpers.DataProviderHelper.UpdateDataProviderElements(data);


            
        }
    }
}
