/*
 * Reacts after a style value is set on a pattern element, and acts only when the new style is
 * "component view". It climbs to the /instance root to read the sdGenerationUI and webGenerationUI
 * flags. It climbs to the nearest "flow" element to find the conversational object. From these it
 * derives the names of the SD and web components to generate. It then clears the component for any
 * UI generation that is disabled and writes a warning.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Elderen.Patterns.Conversational.Resolvers
{
	internal class ConversationalStyleResolver : ConversationalInstanceModifiers, IAfterSetValueHandler
	{
		#region IResolver Members

		/// <summary>
		/// Resetting the style triggers no action.
		/// </summary>
		public void OnAfterResetValueHandler(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			
		}

		public void OnAfterSetValueHandler(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			//set conversational object properties
			PropertyManager manager = properties as PropertyManager;
			if (manager == null)
				return;

			PatternInstanceElement instanceElementThis = ((manager.Owner as PatternInstanceElementAttributes).Element);
			PatternInstanceElementAttributes attrInstanceElement = instanceElementThis.Attributes;

			//value setted
			string styleValue = (string)e.Value;

			/*Obtain generate UI (SDPanel and WebPanel specific)*/
			PatternInstanceElement root = instanceElementThis;
			// The walk starts at the edited element itself and stops at the first ancestor whose
			// path is /instance.
			while (!root.Path.Equals("/instance")){
				root = root.Parent;
			}
			PatternInstanceElementAttributes attrRoot = root.Attributes;
			bool generationUISD = (bool)(attrRoot as PropertiesObject).GetPropertyValue("sdGenerationUI");
			bool generationUIWeb = (bool)(attrRoot as PropertiesObject).GetPropertyValue("webGenerationUI");

			// Any other style value leaves every property unchanged.
			if (styleValue.Equals("component view"))
			{
				//get template follow 'flow' element
				string templateName = "";
				PatternInstanceElement instanceElementFlow = instanceElementThis;
				// This finds the nearest element named "flow", which may be the edited element
				// itself.
				while (!instanceElementFlow.Name.Equals("flow"))
				{
					instanceElementFlow = instanceElementFlow.Parent;
				}


				KBObjectReference conversationalObjectReference = ((PropertiesObject)instanceElementFlow.Attributes).GetProperty("conversationalObjectReference").Value as KBObjectReference;
				// Without a referenced object, or if the lookup finds nothing, no component names
				// are set, but the warnings below still apply.
				if (conversationalObjectReference != null)
				{
					KBObject ConversationalObject = KBObject.Get(instanceElementThis.Instance.Model, conversationalObjectReference.EntityKey);
					if (ConversationalObject != null)
					{
						// For instance "My Bot" and object "Orders", the names become
						// "MyBotChatbot.OrdersComponentSD" and "MyBotChatbot.OrdersComponent",
						// since all spaces are removed after formatting.
						templateName = ConversationalObject.Name;

						(instanceElementThis.Attributes as PropertiesObject).SetPropertyValue(m_ConversationalAttributes.sdGeneratedComponent.ToString(), string.Format("{0}Chatbot.{1}ComponentSD", instanceElementThis.Instance.Name, templateName).Replace(" ", ""));
						(instanceElementThis.Attributes as PropertiesObject).SetPropertyValue(m_ConversationalAttributes.webGeneratedComponent.ToString(), string.Format("{0}Chatbot.{1}Component", instanceElementThis.Instance.Name, templateName).Replace(" ", ""));
					}
				}

				//Warning user if SD and Web generations are disabled
				if (!generationUISD && !generationUIWeb) {
					(instanceElementThis.Attributes as PropertiesObject).SetPropertyValue("sdComponent", "");
					(instanceElementThis.Attributes as PropertiesObject).SetPropertyValue("webComponent", "");
					(instanceElementThis.Attributes as PropertiesObject).SetPropertyValue("style", "text message");
					// With both generations off, both components are cleared and the style is put
					// back to "text message", so "component view" does not stay selected.
					CommonServices.Output.AddWarningLine("SD UI Generation and Web UI Generation are disabled.");
				}
				else if (!generationUISD)
				{
					(instanceElementThis.Attributes as PropertiesObject).SetPropertyValue("sdComponent", "");
					// Only the SD component is cleared here; the web component and the style are
					// kept.
					CommonServices.Output.AddWarningLine("SD UI Generation is disabled. This component view is not going to be available for smart devices.");
				}
				else if (!generationUIWeb)
				{
					(instanceElementThis.Attributes as PropertiesObject).SetPropertyValue("webComponent", "");
					// Only the web component is cleared; the SD component and the style are kept.
					CommonServices.Output.AddWarningLine("Web UI Generation is disabled. This component view is not going to be available for web.");
				}

			}
		}

		#endregion
	}
}
