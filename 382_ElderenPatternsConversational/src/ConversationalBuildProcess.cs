/*
 * Decides at build time whether a conversational pattern instance needs its bot regenerated, and
 * runs that generation before the build starts. BeforeStartBuild always refreshes the bot
 * configuration, stops while a knowledge import is in progress, and otherwise asks ShouldGenerate,
 * which compares the instance with the version recorded as last generated. That comparison goes
 * from coarse to fine: generation flags and provider first, then the set of flow names, then each
 * flow's user input and response. The three comparers at the end define element identity by name
 * alone, and the set differences in these checks rely on that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Common.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Common.Diagnostics;

using Jalnora.Architecture.Common.Descriptors;
using System.ComponentModel.Design;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Events;

using Jalnora.Packages.Patterns.UI;
using Jalnora.Common.Descriptors;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using System.Xml.Linq;
using System.Collections;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Parts.WebForm;
using Newtonsoft.Json;
using Jalnora.Elderen.Common;
using System.Diagnostics.Eventing;

namespace Elderen.Patterns.Conversational
{
    class ConversationalBuildProcess : PatternBuildProcess
    {
        private const int WEB_FORM_DEFAULTS_PROPERTY_NOT_INHERITED = 2;
        internal const int OUTPUT_ID_RWD = 1531;


        /// <summary>
        /// Config generation runs before the import check, so it happens even while the knowledge
        /// base is importing; bot generation and the settings cache reset do not.
        /// </summary>
        public override void BeforeStartBuild(PatternInstance instance)
        {
            Jalnora.Elderen.Common.Services.CalroRaServices.BotGenerator.GenerateConfig(instance);
            if (BLServices.KnowledgeManager.GetCurrentImport(instance.KB) != null)
                return;

            bool result = true;
            // ShouldGenerate is evaluated first, so the instance and its last generated version
            // are loaded even when the bot generator is unavailable. When generation is skipped,
            // result stays true and the settings cache is still reset.
            if (ShouldGenerate(instance) && Jalnora.Elderen.Common.Services.CalroRaServices.IsBotGeneratorAvailable)
            {
                result = Jalnora.Elderen.Common.Services.CalroRaServices.BotGenerator.Generate(instance.Model, instance, false);
            }
            // A failed generation leaves the cached conversational settings for this model
            // untouched.
            if (!result)
                return;

            ConversationalSettings.ResetCache(instance.Model);
        

        }

        /// <summary>
        /// Every conversational instance is built; no condition is checked.
        /// </summary>
        public override Boolean? ShouldBuild(PatternInstance instance)
        {
            return true;
        }
        /// <summary>
        /// Returns true at the first difference found between this instance and its last generated
        /// version, and false only when every check finds them the same.
        /// </summary>
        public bool ShouldGenerate(PatternInstance instance)
        {
            ConversationalInstance newCInstance = ConversationalInstance.Load(instance);
            int lastG = newCInstance.LastGeneratedVersion;
            // A last generated version of 0 means no generation has been recorded, so generation
            // is required.
            if (lastG == 0)
                return true;

            // The stored version may be missing, and then there is nothing to compare against, so
            // generation is forced.
            PatternInstance oldG = (PatternInstance)instance.Model.Objects.GetVersion(instance.Key, lastG);
            if (oldG == null)
                return true;

            ConversationalInstance oldCInstance = ConversationalInstance.Load(oldG);

            if(newCInstance.InternalSdGenerationUI != oldCInstance.InternalSdGenerationUI || newCInstance.InternalWebGenerationUI != oldCInstance.InternalWebGenerationUI || newCInstance.Provider != oldCInstance.Provider)
            {
                return true;
            }

            // Flows are matched by name through FlowComparer. For example, new flows A and B
            // against old flow A leave B here, which forces generation; the reverse difference
            // below catches a removed flow.
            List<FlowElement> exceptNew = newCInstance.Flows.Except(oldCInstance.Flows, new FlowComparer()).ToList();
            if (exceptNew.Count() > 0)
            {
                return true;
            }

            List<FlowElement> exceptOld = oldCInstance.Flows.Except(newCInstance.Flows, new FlowComparer()).ToList();
            if (exceptOld.Count() > 0)
            {
                return true;
            }

            // Both sides now hold the same flow names, so each flow is checked in detail against
            // its same-named old flow.
            foreach (FlowElement fe in newCInstance.Flows)
            {
                if (ShouldGenerateForThisFlow(fe, oldCInstance))
                {
                    return true;
                }
            }

            return false;
            
        }
        /// <summary>
        /// Scans the old instance's flows for one with the same name and compares object, user
        /// input and response; returns true at the first difference or when no same-named flow
        /// exists.
        /// </summary>
        public bool ShouldGenerateForThisFlow(FlowElement flow, ConversationalInstance lastGeneratedCInstance)
        {
          
            bool findFlow = false;
            foreach (FlowElement fe in lastGeneratedCInstance.Flows)
            {
                if (fe.Name.Equals(flow.Name))
                {
                    if (fe.ConversationalObject != flow.ConversationalObject)
                    {
                        return true;
                    }
                    // User input on only one side counts as a change; the block below runs only
                    // when both flows have it.
                    if ((fe.UserInput == null) != (flow.UserInput == null))
                    {
                        return true;
                    }

                    if (fe.UserInput != null && flow.UserInput != null)
                    {
                        if (fe.UserInput.Count() != flow.UserInput.Count())
                        {
                            return true;
                        }
                        if (ShouldGenerateForUserInputState(flow, fe))
                            return true;
                    }

                    if (ShouldGeneratedResponseState(flow, fe))
                        return true;

                    // Set only after every check for this match has passed, so a false result
                    // means a same-named flow was found and found unchanged.
                    findFlow = true;

                }

            }
            if (!findFlow)
                return true;
            return false;


        }

        /// <summary>
        /// A response on only one side counts as a change; when both exist, message style, SD
        /// component and Web component are compared.
        /// </summary>
        private bool ShouldGeneratedResponseState(FlowElement flow, FlowElement fe)
        {
            if((fe.Response == null) != (flow.Response == null))
            {
                return true;
            }
            else if (flow.Response != null && fe.Response != null)
            {
                foreach (MessagesElement flowMessage in flow.Response.Messages)
                {
                    foreach (MessagesElement feMessage in fe.Response.Messages)
                    {
                        if (!flowMessage.Style.Equals(feMessage.Style) || flowMessage.SdComponent != feMessage.SdComponent || flowMessage.WebComponent != feMessage.WebComponent)
                            return true;
                    }
                }
            }
            
            return false;
        }

        /// <summary>
        /// Compares a flow's user input with that of its same-named old flow: attributes and
        /// variables are matched by name, and a matched pair must also agree on data type and
        /// collection flag.
        /// </summary>
        private bool ShouldGenerateForUserInputState(FlowElement flow, FlowElement fe)
        {
            // Name-based set difference in both directions: an attribute added or removed since
            // the last generation forces generation.
            List<AttributeElement> exceptNew = flow.UserInput.Attributes.Except(fe.UserInput.Attributes, new AttributeComparer()).ToList();
            if (exceptNew.Count() > 0)
                return true;
            List<AttributeElement> exceptOld = fe.UserInput.Attributes.Except(flow.UserInput.Attributes, new AttributeComparer()).ToList();
            if (exceptOld.Count() > 0)
                return true;
            List<VariableElement> exceptNewV = flow.UserInput.Variables.Except(fe.UserInput.Variables, new VariableComparer()).ToList();
            if (exceptOld.Count() > 0)
                return true;
            List<VariableElement> exceptOldV = fe.UserInput.Variables.Except(flow.UserInput.Variables, new VariableComparer()).ToList();
            if (exceptOld.Count() > 0)
                return true;

            // One flag serves attributes and variables and is reset for each new-side element; a
            // new-side name with no old counterpart also returns true.
            bool findAtt;
            foreach (AttributeElement flowAtt in flow.UserInput.Attributes)
            {
                findAtt = false;

                foreach (AttributeElement feAtt in fe.UserInput.Attributes)
                {
                    if (flowAtt.AttributeName.Equals(feAtt.AttributeName))
                    {
                        findAtt = true;

                        // A retyped attribute, or one switched between single value and
                        // collection, requires generation.
                        if (!flowAtt.DataType.Equals(feAtt.DataType) || !flowAtt.IsCollection.Equals(feAtt.IsCollection))
                        {
                            return true;
                        }
                    }
                }

                if (!findAtt)
                {
                    return true;
                }
            }
            foreach (VariableElement flowVar in flow.UserInput.Variables)
            {
                findAtt = false;

                foreach (VariableElement feVar in fe.UserInput.Variables)
                {
                    if (flowVar.VariableName.Equals(feVar.VariableName))
                    {
                        findAtt = true;

                        if (!flowVar.DataType.Equals(feVar.DataType) || !flowVar.IsCollection.Equals(feVar.IsCollection))
                        {
                            return true;
                        }
                    }
                }

                if (!findAtt)
                {
                    return true;
                }
            }

            return false;
        }

    }

    /// <summary>
    /// Identifies attributes by name only, so Except treats two attributes with the same name as
    /// equal even when their data types differ.
    /// </summary>
    class AttributeComparer : IEqualityComparer<AttributeElement>
    {
        public bool Equals(AttributeElement x, AttributeElement y)
        {
            if (Object.ReferenceEquals(x, y)) return true;
            return (x.AttributeName.Equals(y.AttributeName));
        }

        /// <summary>
        /// Hashes the name alone, matching Equals, so equal attributes always share a hash; a null
        /// element hashes to 0.
        /// </summary>
        public int GetHashCode(AttributeElement obj)
        {
            if (obj == null) return 0;
            int hashForUserName = obj.AttributeName.GetHashCode();


            return hashForUserName;
        }
    }

    /// <summary>
    /// Same name-only identity for variables, used by the variable set differences in
    /// ShouldGenerateForUserInputState.
    /// </summary>
    class VariableComparer : IEqualityComparer<VariableElement>
    {
        public bool Equals(VariableElement x, VariableElement y)
        {
            if (Object.ReferenceEquals(x, y)) return true;
            return (x.VariableName.Equals(y.VariableName));
        }

        public int GetHashCode(VariableElement obj)
        {
            if (obj == null) return 0;
            int hashForUserName = obj.VariableName.GetHashCode();


            return hashForUserName;
        }
    }

    /// <summary>
    /// Flows are identified by name, so a renamed flow shows up in ShouldGenerate as one removal
    /// plus one addition.
    /// </summary>
    class FlowComparer : IEqualityComparer<FlowElement>
    {
        public bool Equals(FlowElement x, FlowElement y)
        {
            if (Object.ReferenceEquals(x, y)) return true;
            return (x.Name.Equals(y.Name));
        }

        /// <summary>
        /// The hash comes from the name so it agrees with Equals, which Except needs to find
        /// matches.
        /// </summary>
        public int GetHashCode(FlowElement obj)
        {
            if (obj == null) return 0;
            int hashForUserName = obj.Name.GetHashCode();


            return hashForUserName;
        }
    }
}
