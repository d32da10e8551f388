/*
 * Base class for the conversational resolvers and updaters. It turns the attribute and element
 * enums into string keys, builds child elements under a PatternInstanceElement, and offers helpers
 * for component names, flow names and variables. Child builders come in two kinds: ones that
 * always append through NewElement, and get-or-create ones that first look for an existing child
 * of that name. AddVariables uses NewVariable and the string overload of ExistsInFlow so it adds
 * only missing names. Subclasses fill the two instance fields, as ConversationalInstanceUpdaterDP
 * does; the two static handlers use no instance state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational.Resolvers
{
    /// <summary>
    /// Derived classes call these helpers directly; the class holds no state beyond the two fields
    /// below.
    /// </summary>
    internal class ConversationalInstanceModifiers
    {
        /// <summary>
        /// Subclasses assign this before use; nothing in this class reads or writes it.
        /// </summary>
        internal ConversationalSettings m_ConversationalSettings;

        /// <summary>
        /// Owned like the settings field: a subclass creates the instance and takes the settings
        /// from it.
        /// </summary>
        internal ConversationalInstance m_ConversationalInstance;

        #region Attributes enums

        /// <summary>
        /// Each member's name, through ToString(), is the exact property key read or written on
        /// element attributes. Renaming or re-casing a member changes the key; for example, entity
        /// becomes the key "entity".
        /// </summary>
        internal enum m_ConversationalAttributes
        {
            triggerMessages,
            conversationalObjectReference,
            attribute,
            description,
            entity,
            name,
            action,
            message,
            conversationalObject,
            fromTransaction,
            isForeign,
            type,
            transaction,
            matchWithEntity,
            forRender,
            notIsInView,
            messageCode,
            triggerMessagesCode,
            dataType,
            webGeneratedComponent,
            sdGeneratedComponent,
            autoInferred,
            provider,
            required,
            variable,
            format,
            instanceLanguage,
            cleanInContext,
            validationProcedure
        }

        #endregion

        #region Elements enums

        /// <summary>
        /// Member names are the child element names passed to AddNewElement and SelectElements.
        /// NewObject is the one builder whose name, "object", comes from a constant and not from
        /// this enum.
        /// </summary>
        internal enum m_ConversationalElements
        {
            flow,
            fields,
            attribute,
            triggers,
            message,
            view,
            filter,
            orders,
            order,
            filterAttribute,
            listView,
            composite,
            attributes,
            variable,
            userInput,
            response,
            responseParameters,
            instance
        }
        #endregion

        #region Helpers Constants
        /// <summary>
        /// BotConst is appended to a name to form the action value. ChatbotDot joins the instance
        /// name and the object name in ResetGeneratedComponent. HelperGeneric is the data type
        /// given to SDT items, and CObject names the child made by NewObject.
        /// </summary>
        internal const string BotConst = "Bot";
        internal const string HelperGeneric = "Generic";
        internal const string ChatbotDot = "Chatbot.";
        internal const string CObject = "object";
        internal const string CComponent = "Component";
        internal const string CComponentSD = "ComponentSD";
        #endregion

        #region Create New Elements

        /// <summary>
        /// Appends a child named after newElement, selects all children with that name, and returns
        /// the last one, taking the new child to be last. Example: with two message children
        /// already present, the count becomes 3 and ElementAt(2) returns the new child. It always
        /// adds, so calling it twice yields two children.
        /// </summary>
        internal PatternInstanceElement NewElement(PatternInstanceElement element, m_ConversationalElements newElement)
        {
            element.Children.AddNewElement(newElement.ToString());
            ICollection<PatternInstanceElement> c = element.SelectElements(newElement.ToString());
            return c.ElementAt(c.Count - 1);
        }

        internal PatternInstanceElement NewFlow(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.flow);
        }

        /// <summary>
        /// Stores a reference to the transaction in conversationalObjectReference on the new flow.
        /// ResetGeneratedComponent later reads this attribute from the flow to find the object's
        /// name.
        /// </summary>
        internal PatternInstanceElement NewFlow(PatternInstanceElement element, Jalnora.Elderen.Common.Objects.Transaction trn)
        {
            element = NewFlow(element);
            element.Attributes.SetPropertyValue(m_ConversationalAttributes.conversationalObjectReference.ToString(), 
                new KBObjectReference(trn));
            return element;
        }

        /// <summary>
        /// Get-or-create: returns the existing composite child if there is one, so repeated calls
        /// never add a second. NewResponse, NewResponseParameters, NewAttributes,
        /// NewResponseAttributes, NewUserInput and NewView follow the same rule.
        /// </summary>
        internal PatternInstanceElement NewComposite(PatternInstanceElement element)
        {
            PatternInstanceElement newElementComposite = element.SelectSingleElement(m_ConversationalElements.composite.ToString());
            if (newElementComposite != null)
            {
                return newElementComposite;
            }
            return NewElement(element, m_ConversationalElements.composite);
        }

        /// <summary>
        /// Always appends a new variable and sets autoInferred to true on it; AddVariables calls it
        /// once for each missing name.
        /// </summary>
        internal PatternInstanceElement NewVariable(PatternInstanceElement element)
        {
            PatternInstanceElement newElement = NewElement(element, m_ConversationalElements.variable);
            newElement.Attributes.SetPropertyValue(m_ConversationalAttributes.autoInferred.ToString(), true);
            return newElement;
        }

        internal PatternInstanceElement NewField(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.fields);
        }

        /// <summary>
        /// Like NewVariable, appends an attribute child and sets autoInferred to true.
        /// </summary>
        internal PatternInstanceElement NewAttribute(PatternInstanceElement element)
        {
            PatternInstanceElement newElement = NewElement(element, m_ConversationalElements.attribute);
            newElement.Attributes.SetPropertyValue(m_ConversationalAttributes.autoInferred.ToString(), true);
            return newElement;
        }

        internal PatternInstanceElement NewResponse(PatternInstanceElement element)
        {
            PatternInstanceElement responseElement = element.SelectSingleElement(m_ConversationalElements.response.ToString());
            if (responseElement != null)
            {
                return responseElement;
            }
            return NewElement(element, m_ConversationalElements.response);
        }

        internal PatternInstanceElement NewResponseParameters(PatternInstanceElement element)
        {
            PatternInstanceElement responseParametersElement = element.SelectSingleElement(m_ConversationalElements.responseParameters.ToString());
            if (responseParametersElement != null)
            {
                return responseParametersElement;
            }
            return NewElement(element, m_ConversationalElements.responseParameters);
        }


        internal PatternInstanceElement NewTrigger(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.triggers);
        }

        internal PatternInstanceElement NewAttributes(PatternInstanceElement element)
        {
            PatternInstanceElement newElement = element.SelectSingleElement(m_ConversationalElements.attributes.ToString());
            if (newElement != null)
            {
                return newElement;
            }
            return NewElement(element, m_ConversationalElements.attributes);
        }

        /// <summary>
        /// Looks up the same attributes element name as NewAttributes, so on one parent both
        /// methods return the same child.
        /// </summary>
        internal PatternInstanceElement NewResponseAttributes(PatternInstanceElement element)
        {
            PatternInstanceElement newElement = element.SelectSingleElement(m_ConversationalElements.attributes.ToString());
            if (newElement != null)
            {
                return newElement;
            }
            return NewElement(element, m_ConversationalElements.attributes);
        }

        internal PatternInstanceElement NewUserInput(PatternInstanceElement element)
        {
            PatternInstanceElement newElement = element.SelectSingleElement(m_ConversationalElements.userInput.ToString());
            if (newElement != null)
            {
                return newElement;
            }
            return NewElement(element, m_ConversationalElements.userInput);
        }

        internal PatternInstanceElement NewMessage(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.message);
        }

        internal PatternInstanceElement NewView(PatternInstanceElement element)
        {
            PatternInstanceElement newElement = element.SelectSingleElement(m_ConversationalElements.view.ToString());
            if (newElement != null)
            {
                return newElement;
            }
            return NewElement(element, m_ConversationalElements.view);
        }

        internal PatternInstanceElement NewFilter(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.filter);
        }

        internal PatternInstanceElement NewOrders(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.orders);
        }

        internal PatternInstanceElement NewOrder(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.order);
        }
        /// <summary>
        /// Appends an attribute child like NewAttribute does, but leaves autoInferred unset.
        /// </summary>
        internal PatternInstanceElement NewOrderAttribute(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.attribute);
        }

        internal PatternInstanceElement NewFilterAttribute(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.filterAttribute);
        }

        internal PatternInstanceElement NewListView(PatternInstanceElement element)
        {
            return NewElement(element, m_ConversationalElements.listView);
        }

        /// <summary>
        /// Follows the same append-then-take-last steps as NewElement, using the CObject name,
        /// which has no enum member.
        /// </summary>
        internal PatternInstanceElement NewObject(PatternInstanceElement element)
        {
            element.Children.AddNewElement(CObject);
            ICollection<PatternInstanceElement> c = element.SelectElements(CObject);
            return c.ElementAt(c.Count - 1);
        }

        #endregion

        #region Helper methods
        /// <summary>
        /// Removes every child in place and returns the same element so calls can be chained. An
        /// element whose Children is null is returned untouched.
        /// </summary>
        internal PatternInstanceElement CleanChildrens(PatternInstanceElement element)
        {
            if (element.Children != null)
            {
                element.Children.Clear();
            }
            return element;
        }
        #endregion



        #region ResetGeneratedComponent
        /// <summary>
        /// This method replaces the old web or mobile component by the new value, according to the 
        /// interface or button selected by the user
        /// </summary>
        /// <param name="properties"></param>
        /// <param name="e"></param>
        /// <param name="attribute">Attribute that receives the component name</param>
        /// <param name="append">Suffix appended to the component name</param>
        public static void ResetGeneratedComponent(IPropertyBag properties, PropertyValueChangedArgs e, m_ConversationalAttributes attribute, String append)
        {
            // Returns with no change when properties is not a PropertyManager; otherwise its Owner
            // must be a PatternInstanceElementAttributes.
            PropertyManager propertyManager = properties as PropertyManager;
            if (propertyManager == null)
            {
                return;
            }
            Jalnora.Packages.Patterns.Objects.PatternInstanceElement element = (propertyManager.Owner as PatternInstanceElementAttributes).Element;
            PatternInstanceElementAttributes attributesElement = element.Attributes;
            // The changed element sits two levels below its flow, so its grandparent holds
            // conversationalObjectReference and action.
            PatternInstanceElement parentFlowElement = element.Parent.Parent;

            KBObjectReference reference = parentFlowElement.Attributes.GetPropertyValue(m_ConversationalAttributes.conversationalObjectReference.ToString()) as KBObjectReference;
            KBModel model = element.Instance.Model;
            KBObject conversationalObject = null;
            // With no reference, the object stays null and the name is built from the flow's
            // action value instead.
            if (reference != null)
            {
                conversationalObject = Jalnora.Architecture.Common.Objects.KBObject.Get(model, reference.EntityKey);
            }


            String objectName = "";
            if (conversationalObject != null)
            {
                // Example: instance Sales and object Customer give SalesChatbot.Customer; with
                // append Component, the attribute becomes SalesChatbot.CustomerComponent.
                objectName = string.Format("{0}{1}{2}", parentFlowElement.Instance.Name, ChatbotDot, conversationalObject.Name);
            }
            else
            {
                // If action is missing or not a string, string.Format writes it as empty, leaving
                // just SalesChatbot. before the suffix.
                objectName = string.Format("{0}{1}{2}", parentFlowElement.Instance.Name, ChatbotDot, parentFlowElement.Attributes.GetPropertyValue(m_ConversationalAttributes.action.ToString()) as string);
            }

            attributesElement.SetPropertyValue(attribute.ToString(), string.Format("{0}{1}", objectName, append));
        }
        #endregion

        /// <summary>
        /// A null new value regenerates the default component name through ResetGeneratedComponent;
        /// any other value clears the target attribute to an empty string.
        /// </summary>
        public static void SetCustomComponent(IPropertyBag properties, PropertyValueChangedArgs e, m_ConversationalAttributes attribute, String append)
        {
            if (e.Value == null)
            {
                ResetGeneratedComponent(properties, e, attribute, append);
                return;
            }
            PropertyManager propertyManager = properties as PropertyManager;
            if (propertyManager == null)
            {
                return;
            }
            Jalnora.Packages.Patterns.Objects.PatternInstanceElementAttributes attributes = (propertyManager.Owner as PatternInstanceElementAttributes).Element.Attributes;
            attributes.SetPropertyValue(attribute.ToString(), "");
        }


        /// <summary>
        /// Sets name only while it is null or empty, so a name already on the flow is kept. Returns
        /// the same attributes object for chaining.
        /// </summary>
        internal PatternInstanceElementAttributes SetFlowName(PatternInstanceElementAttributes patternAttributes, String name)
        {
            if (string.IsNullOrEmpty((string)patternAttributes.GetPropertyValue(m_ConversationalAttributes.name.ToString())))
            {
                patternAttributes.SetPropertyValue(m_ConversationalAttributes.name.ToString(), name);
            }
            return patternAttributes;
        }

        /// <summary>
        /// Add new variables if they do not exist
        /// </summary>
        /// <param name="element"></param>
        /// <param name="variables"></param>
        public void AddVariables(PatternInstanceElement element, Dictionary<string, string> variables)
        {
            //Add new which do not exist
            foreach (KeyValuePair<string, string> entry in variables)
            {
                // Only direct children of element are checked, by their name attribute, so a key
                // already present is skipped and never duplicated.
                if (!ExistsInFlow(element, entry.Key))
                {
                    PatternInstanceElement newElement = NewVariable(element);
                    PatternInstanceElementAttributes attributes = newElement.Attributes;
                    // newElement.Parent is element, so this tests whether element's own parent is
                    // a view; only then is notIsInView set, to false.
                    if (newElement.Parent.Parent.Name.Equals(m_ConversationalElements.view.ToString()))
                    {
                        attributes.SetPropertyValue(m_ConversationalAttributes.notIsInView.ToString(), false);
                    }
                    // The key becomes both name and description, and the dictionary value is
                    // stored as dataType; for example, key CustomerId with value Numeric.
                    attributes.SetPropertyValue(m_ConversationalAttributes.name.ToString(), entry.Key);
                    attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), entry.Key);
                    attributes.SetPropertyValue(m_ConversationalAttributes.dataType.ToString(), entry.Value.ToString());
                }
            }
        }

        /// <summary>
        /// return if the variable exist in the flow
        /// </summary>
        /// <param name="element"></param>
        /// <param name="variable"></param>
        /// <returns></returns>
        public Boolean ExistsInFlow(PatternInstanceElement element, String variable)
        {
            // True when at least one direct child's name attribute equals variable by object
            // equality, which for string values is an ordinal, case-sensitive match.
            List<PatternInstanceElement> lst = element.Children.Where(child =>
                child.Attributes.GetPropertyValue(m_ConversationalAttributes.name.ToString())
                    .Equals(variable)).ToList();
            return (lst.Count > 0);
        }

        /// <summary>
        /// return if the attribute exist in the flow
        /// </summary>
        /// <param name="element"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public Boolean ExistsInFlow(PatternInstanceElement element, Jalnora.Architecture.Common.Objects.KBObject attribute)
        {
            // Runs the same scan as the string overload, but compares each child's attribute
            // property with the given KBObject using Equals.
            List<PatternInstanceElement> lst = element.Children.Where(child =>
                child.Attributes.GetPropertyValue(m_ConversationalAttributes.attribute.ToString())
                    .Equals(attribute)).ToList();
            return (lst.Count > 0);
        }
    }   
}
