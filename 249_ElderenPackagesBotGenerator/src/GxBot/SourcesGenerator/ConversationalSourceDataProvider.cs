/*
 * Builds the chatbot source for an intent whose referenced object is a Data Provider. It reads the
 * provider's output object and its collection flag from the provider's properties, and its input
 * parameters from its rule signatures. It matches those inputs to the intent's slots, fills a
 * StringTemplate data map and renders the provider-specific "ConversationalDataProvider.stg" from
 * its "init" entry. Along the way it records the output object and its custom type in state
 * inherited from ConversationalSourceRender.
 */
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    class ConversationalSourceDataProvider : ConversationalSourceRender, IConversationalSourceGenerator
    {
        public ConversationalSourceDataProvider() : base()
        {
        }

        public string GetSource(Intent intent, string provider)
        {
            var kbObject = intent.ObjectReferenced;
            var slots = intent.Slots;
            // Cleared on each call, so an output object found on an earlier call cannot carry over
            // when this provider has no OutputSDT property.
            m_OutputObject = null;

            // The dispatcher creates this class only for DataProvider objects, so the cast is
            // expected to succeed.
            var dataProvider = kbObject as DataProvider;
            // The template is looked up per channel:
            // PackagesPath/BotGenerator/<provider>/ConversationalDataProvider.stg.
            var dataProviderTemplatePath = Path.Combine(PathHelper.PackagesPath, "BotGenerator", provider, "ConversationalDataProvider.stg");
            var souceData = new Dictionary<string, object>();
            souceData.Add("dataProvider", dataProvider.Name);
            souceData.Add("action", intent.ActionName.ToUpper());
            var inputs = new List<string>();
            EntityKey outputKey;
           
            foreach (Property property in dataProvider.Properties)
            {
                if (property.Name.Equals("OutputSDT"))
                {
                    outputKey = (property.Value as DataProviderOutputReference).EntityKey;
                    m_OutputObject = kbObject.Model.Objects.Get(outputKey);
                }
                else if (property.Name.Equals("OutputCollection"))
                {
                    m_OutputIsCollection = (bool)property.Value;
                }
            }

            foreach (var signature in dataProvider.Rules.Signatures)
            {
                foreach (var param in signature.Parameters)
                {
                    // Only input-access parameters become inputs that slots can feed. Output
                    // parameters are skipped.
                    if (param.Accessor == RuleDefinition.ParameterAccess.Input)
                    {
                        inputs.Add(param.Name);
                    }
                }
            }

            var inVars = GetInSlots(slots, inputs);

            souceData.Add("responses", intent.Responses);
            souceData.Add("outSlots", intent.OutSlots);
            souceData.Add("variables", inVars);
            souceData.Add("isCollection", m_OutputIsCollection);

            if (m_OutputObject != null)
            {
                // An SDT output gets an SDT custom type. Any other output object is cast to
                // Transaction and typed as a business component.
                if (m_OutputObject is SDT)
                {
                    var sdt = m_OutputObject as SDT;
                    souceData.Add("kbObject", sdt.Name);
                    m_CustomTypeOutput = AttCustomType.CreateFromObject(m_OutputObject, Jalnora.Elderen.Common.eDBType.GX_SDT);
                } else
                {
                    var trn = m_OutputObject as Transaction;
                    souceData.Add("kbObject", trn.Name);
                    m_CustomTypeOutput = AttCustomType.CreateFromObject(m_OutputObject, Jalnora.Elderen.Common.eDBType.GX_BUSCOMP);
                }
            } else
            {
                // With no output object, the template is given "out.speech" as the object name.
                souceData.Add("kbObject", "out.speech");
            }

            souceData.Add("parent", intent.BotName);

            return GenerateSource(dataProviderTemplatePath, "init", souceData, intent);
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables)
        {
            CommonSetVariables(variables, intent, false);
            
        }
    }
}
