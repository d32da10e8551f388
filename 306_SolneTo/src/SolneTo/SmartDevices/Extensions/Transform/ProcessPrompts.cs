/*
 * Connects prompt rules to the cells they serve and registers a data provider for each prompt's
 * after-service. A panel visit deduplicates the panel's prompt rules and keeps them together with
 * the panel's data list. Each prompt cell visited afterwards is matched against those rules. Each
 * match renames the prompt after the cell's attribute, binds its input and output parameters to
 * entity variables, and adds an auxiliary collection provider once per prompt name. Grids inside
 * cells that have a collection are walked with themselves pushed on the context stack, so
 * parameter lookups resolve against the innermost grid's collection.
 */
using System;
using System.Collections.Generic;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.Prompts;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ProcessPrompts : MetadataVisitor
	{
        /// <summary>
        /// Initialized from the component at the root visit.
        /// </summary>
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        RulesDefinitions rules = new RulesDefinitions();
        /// <summary>
        /// Shares the panel's own Data list, so providers added by AddPrompt land in the panel.
        /// </summary>
        List<DataDefinition> dataProviders = new List<DataDefinition>();
        ContextStack contextStack = new ContextStack();

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool generateChildren = false;
            oOut = o;
            if (path == "/")
            {
                variablesManager.Initialize(this.RootNode as ComponentDefinition);
            }

            if (o is PanelDefinition)
            {
                PanelDefinition panel = (o as PanelDefinition);
                List<PromptDefinition> newPrompts = new List<PromptDefinition>(); 

                // Prompts with the same Call are collapsed, keeping the first in its original
                // order; e.g. rules calling A, B, A leave A and B.
                foreach (PromptDefinition rule in panel.Rules.Prompt)
                {
                    if (newPrompts.Find(p => p.Call == rule.Call) == null)
                    {
                        newPrompts.Add(rule);
                    }
                }

                panel.Rules.Prompt = newPrompts;
                rules = panel.Rules;
                dataProviders = panel.Data;
                
            }

            if (o is APromptCell)
            {
                APromptCell cellData = o as APromptCell;
                // Cells without an attribute get no prompt.
                if (!string.IsNullOrEmpty(cellData.Attribute))
                {
                    foreach (APrompt prompt in rules.Prompt)
                    {
                        // A rule matches when its Control names this cell, or when any of its
                        // parameter values equals the cell's attribute. Because && binds tighter
                        // than ||, the Control null check applies only to the first test.
                        if (prompt.Control != null && prompt.Control == cellData.ControlName || 
                            prompt.Parameters.Parameter.Find(p => p.Value == cellData.Attribute) != null)
                        {
                            // Several rules can match one cell; each is renamed after the same
                            // attribute, and only the first gets a data provider, since later ones
                            // find the name already taken.
                            AddPrompt(cellData, prompt);
                        }
                    }
                }
            }

            // Only grids reached through a cell and bound to a collection become a context; other
            // grids are not pushed.
            if (path.EndsWith("Cell/Grid"))
            {
                GridDefinition grid = o as GridDefinition;
                if (!string.IsNullOrEmpty(grid.Collection))
                {
                    contextStack.Push(grid);
                    this.apply(grid, path);
                    contextStack.Pop();
                    return true;
                }
            }
            else if (path.EndsWith("Cell/Simplegrid"))
            {
                TabularGridDefinition grid = o as TabularGridDefinition;
                if (!string.IsNullOrEmpty(grid.Collection))
                {
                    contextStack.Push(grid);
                    this.apply(grid, path);
                    contextStack.Pop();
                    return true;
                }
            }


            return generateChildren;
        }

     

        private void AddPrompt(APromptCell cellData, APrompt prompt)
        {

            // The prompt name comes from the cell's attribute, e.g. CustomerId gives
            // _promptCustomerId, and is shared by the cell's trigger, the prompt and its
            // after-service.
            string promptName = string.Format("_prompt{0}", cellData.Attribute);
            cellData.TriggerAction = promptName;

            prompt.Name = promptName;
            prompt.AfterService.Name = promptName;

            // Each input and output parameter is looked up as an entity variable in the innermost
            // grid's collection, or with no collection outside grids. Parameters that are not
            // found keep their previous expression.
            foreach (CallParameter parameter in prompt.AfterService.Inputs.Parameter)
            {
                WWvariable var = variablesManager.FindEntityVariable(parameter.Value, getCurrententityInContext());
                if (var != null)
                {
                    parameter.Expression = var.EntityItemExpression;
                }
            }
            foreach (CallParameter parameter in prompt.AfterService.Outputs.Parameter)
            {
                WWvariable var = variablesManager.FindEntityVariable(parameter.Value, getCurrententityInContext());
                if (var != null)
                {
                    parameter.Expression = var.EntityItemExpression;
                }
            }

            // The provider is keyed by prompt name, so a second prompt for the same attribute adds
            // no second provider.
            string providerName = String.Format("{0}", prompt.Name);
            if (dataProviders.Find(dp => dp.ProviderName == providerName) == null)
            {
                DataDefinition data = new DataDefinition()
                {
                    DataProvider = providerName,
                    ProviderName = providerName,
                    ProviderPath = prompt.AfterService.Service,
                    IsCollection = true,
                    Parameters = null,
                    IsAuxiliaryProvider = true,
                    GeneratorType = GeneratorType.FromType("Unknown").ToString()
                };
                // Each input parameter becomes an in-parameter of the provider, named by its
                // value.
                ParametersDeclaration pars = new ParametersDeclaration();
                foreach (CallParameter parameter in prompt.AfterService.Inputs.Parameter)
                {
                    ParameterDeclaration par = new ParameterDeclaration() 
                    { 
                        Accessor = "in", 
                        Name = parameter.Value
                    };
                    pars.Parameter.Add(par);
                }
                data.Parameters = pars;
                dataProviders.Add(data);
            
            }
        }
        /// <summary>
        /// Returns the Collection of the innermost grid on the stack, or null outside any
        /// collection grid.
        /// </summary>
        private string getCurrententityInContext()
        {
            if (contextStack.Count > 0)
            {
                return contextStack.Peek().Collection;
            }
            else
                return null;
        }
    }
}
