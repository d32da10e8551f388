/*
 * Reacts after the conversational-object property is set on a pattern element. If the new object
 * is a web panel whose type default name is not "WebComponent", it logs an error and writes the
 * previous object back into the property. Otherwise it looks up the previous object, if there was
 * one, and passes the new and old objects to the shared ConversationalInstanceUpdater.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Resources;

namespace Elderen.Patterns.Conversational.Resolvers
{
	internal class ConversationalObjectResolver : IAfterSetValueHandler
	{
		const string WebComponent = "WebComponent";

		#region IResolver Members

		/// <summary>
		/// Resetting the property triggers no action.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			//set conversational object properties
			PropertyManager manager = properties as PropertyManager;
			if (manager == null)
				return;

			// The property bag's owner leads back to the pattern element being edited, whose model
			// is used for lookups.
			PatternInstanceElement element = ((manager.Owner as PatternInstanceElementAttributes).Element);
			KBObjectReference objRef = e.Value as KBObjectReference;
			KBModel kbModel = element.Instance.Model;
			KBObject conversationalObject = KBObject.Get(kbModel, objRef.EntityKey);
			
			WebPanel webPanel = conversationalObject as WebPanel;
			// Objects that are not web panels, and web panels of the WebComponent type, both take
			// the update path below.
			if (webPanel != null && !webPanel.TypeDescriptor.DefaultName.Equals(WebComponent))
			{
				KBObjectReference oldValue = (KBObjectReference)e.OldValue;
				KBObject oldConversationalObject = KBObject.Get(kbModel, oldValue.EntityKey);
				// The rejected value is replaced by re-setting the property to the object resolved
				// from the old reference.
				CommonServices.Output.AddErrorLine(Messages.FormatIsNotWebComponent(conversationalObject.Name));
				(element.Attributes as PropertiesObject).SetPropertyValue(ConversationalInstanceModifiers.m_ConversationalAttributes.conversationalObject.ToString(), oldConversationalObject);
			}
			else
			{
				// Stays null when the property had no previous value, which is what the updater
				// receives in that case.
				KBObject oldConversationalObject = null;
				if(e.OldValue != null) 
				{ 
					KBObjectReference oldValue = e.OldValue as KBObjectReference;
					oldConversationalObject = KBObject.Get(kbModel, oldValue.EntityKey);
				}

				ConversationalInstanceUpdater.GetInstance.ConversationalInstanceUpdate(conversationalObject, element, oldConversationalObject);
			}
		}

		#endregion
	}
}
