using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT; 
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Elderen.Patterns.Conversational.Helpers;
using Elderen.Patterns.Conversational.Resources;
using Guid = System.Guid;

namespace Elderen.Patterns.Conversational.Resolvers
{
	/// <summary>
	/// Builds a flow for a data provider: naming, user-input variables from input parameters and,
	/// when views are enabled, response parameters from the output structure.
	/// </summary>
	class ConversationalInstanceUpdaterDP : ConversationalInstanceModifiers, IConversationalInstanceUpdater
	{ 
        #region Constants
        const String DataProviderConstName = " Data Provider";
        const String HelperSDT = "OutputSDT";
        #endregion Resources Constants

        #region ConversationalInstanceUpdater
        /// <summary>
        /// Method which generates all the treatment to create or update a conversational flow
        /// to one data provider. It creates the necessary childrens for 
        /// the document outline elements (like variables, attributes, etc.), fills the related attributes,
        /// create the default layout, etc
        /// The instance is used to remember the objects (ConversationalSettings discern whether this object would have previously been
        /// configured as CO or not)
        /// </summary>
        /// <param name="kbObject"></param>
        /// <param name="conversationalObjectElement"></param>
        public void ConversationalInstanceUpdate(KBObject kbObject, PatternInstanceElement conversationalObjectElement)
        {
            // Settings are reloaded from the instance's model on every update, so the
            // GenerateViews check always reflects the current configuration.
            m_ConversationalInstance = new ConversationalInstance(conversationalObjectElement.Instance.Model);
            m_ConversationalSettings = m_ConversationalInstance.Settings;
            DataProvider dataProvider = (kbObject as DataProvider);
            GenerateFlow(dataProvider, conversationalObjectElement);
        }

        public void GenerateFlow(DataProvider dataProvider, PatternInstanceElement element)
        {
            PatternInstanceElementAttributes attributes = element.Attributes;
            //Description - dataProvider.Name + "Data Provider"
            attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), dataProvider.Name + DataProviderConstName);

            // Keeps a reference to the flow element, because element is replaced with its
            // userInput child further down.
            PatternInstanceElement emptyElement = element;

            //name - dataProvider.Name + "Data Provider"
            attributes = element.Attributes;
            // Description is always overwritten, while the name is only set when it is empty.
            attributes = SetFlowName(attributes, dataProvider.Name + DataProviderConstName);

            //action - dataProvider.Name + "Bot" (This is the action name based on the agent)
            attributes.SetPropertyValue(m_ConversationalAttributes.action.ToString(), dataProvider.Name + BotConst);

            //forRender to true
            attributes.SetPropertyValue(m_ConversationalAttributes.forRender.ToString(), true);
            //UserInput (Always this node is created, independent if there are or not input variables)
            element = NewUserInput(element);

            // Dictionary.Add throws on a duplicate key, so a parameter name appearing in more than
            // one signature stops generation.
            Dictionary<String, String> listVariables = new Dictionary<string, string>();
            Dictionary<String, String> outputVariables = new Dictionary<string, string>();
            foreach (Signature signature in dataProvider.Rules.Signatures)
            {
                foreach (Parameter param in signature.Parameters)
                {
                    // Parameters that are neither input nor output are not added to either
                    // dictionary.
                    if (param.Accessor == RuleDefinition.ParameterAccess.INPUT)
                    {
                        listVariables.Add(param.Name, param.Object.Type.ToString());
                    }
                    else if (param.Accessor == RuleDefinition.ParameterAccess.OUTPUT)
                    {
                        outputVariables.Add(param.Name, param.Object.Type.ToString());
                    }
                }
            }

            AddVariables(element, listVariables);

            // The DP flow also follows the transaction GenerateViews setting; with it off, output
            // variables are not written.
            if (m_ConversationalSettings.Transaction.GenerateViews)
            {
                GenerateView(dataProvider, emptyElement,
                outputVariables);
            }
        }

 
        public void GenerateView(DataProvider dataProvider,
            PatternInstanceElement backElement, Dictionary<String, String> outVariables)
        {
            KBObject outSdtTransaction = null;
            // Response and responseParameters are reused if they already exist, so regenerating
            // adds to them instead of duplicating them.
            backElement = NewResponse(backElement);
            backElement = NewResponseParameters(backElement);
            foreach (Property prop in dataProvider.Properties)
            {
                if (prop.Name.Equals(HelperSDT))
                {
                    // Assumes the OutputSDT property holds a DataProviderOutputReference; any
                    // other value makes this line throw.
                    EntityKey key = (prop.Value as DataProviderOutputReference).EntityKey;
                    outSdtTransaction = dataProvider.Model.Objects.Get(key);
                }
            }

            if (outSdtTransaction != null)
            {
                // Output parameters are dropped and replaced by the root fields of the output
                // transaction or SDT; if the output object resolves to nothing, the parameters are
                // kept.
                if (outSdtTransaction is  Transaction)
                {
                    outVariables.Clear();
                    foreach (TransactionAttribute attribute in (outSdtTransaction as Transaction).Structure.Root.Attributes)
                    {
                        outVariables.Add(attribute.Name, attribute.Attribute.Type.ToString());
                    }
                }
                else if (outSdtTransaction is SDT)
                {
                    outVariables.Clear();
                    foreach (IStructureItem attribute in (outSdtTransaction as SDT).SDTStructure.Root.Items)
                    {
                        // SDT items do not carry a concrete type here, so every item is given the
                        // generic type "Generic".
                        outVariables.Add(attribute.Name, HelperGeneric);
                    }
                }
            }
            //Add new variables
            AddVariables(backElement, outVariables);
        }


        #endregion ConversationalInstanceUpdate 

	}

}
