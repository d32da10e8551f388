/*
 * Wraps a work panel object from the web IDE proxy: get and getversion load one by model and key,
 * save calls Save on it, asgxkbobject converts it to a general KB object wrapper, and read-only
 * properties expose its Variables, Documentation, Events, WinForm, Conditions, Rules, Properties
 * and Definition parts. Every member creates the wrapped object when the field is null, then
 * forwards to it. Loads return a new wrapper sharing this context instead of refilling this one,
 * and each part property allocates a new wrapper per read. Parts carry both SOAP and XML element
 * names, so SOAP-encoded and plain XML serialization give them the same element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[ XmlRootAttribute("GxWorkPanel", IsNullable=false), Serializable]
	public class SdtGxWorkPanel : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Private, shared by all instances and never given entries, so JsonMap returns null for
		/// any key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The one proxy object behind every member; it stays null until first use or an
		/// ExternalInstance assignment.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel GxWorkPanel_externalReference = null ;

		public SdtGxWorkPanel( )
		{
		}

		public SdtGxWorkPanel(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];;
		}

		/// <summary>
		/// Unwraps model and key through their ExternalInstance, so both must be non-null and wrap
		/// the expected proxy types, or the call throws before reaching Get.
		/// </summary>
		public SdtGxWorkPanel get(SdtGxKBModel gxTp_model ,SdtGxEntityKey gxTp_key )
		{
			if(GxWorkPanel_externalReference == null )
			{
				GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
			}
			SdtGxWorkPanel returnSdtGxWorkPanel = new SdtGxWorkPanel(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel returnobj;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTv_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTv_key = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			returnobj = GxWorkPanel_externalReference.Get(gxTv_model, gxTv_key);
			// The loaded object goes into a new wrapper, while this wrapper keeps its own object;
			// callers must use the return value to see the loaded panel.
			returnSdtGxWorkPanel.ExternalInstance = returnobj;
			return returnSdtGxWorkPanel ;
		}

		/// <summary>
		/// Identical to get except that gxTp_versionId is passed through unchanged to GetVersion.
		/// </summary>
		public SdtGxWorkPanel getversion(SdtGxKBModel gxTp_model ,SdtGxEntityKey gxTp_key ,int gxTp_versionId )
		{
			if(GxWorkPanel_externalReference == null )
			{
				GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
			}
			SdtGxWorkPanel returnSdtGxWorkPanel = new SdtGxWorkPanel(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel returnobj;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTv_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTv_key = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			returnobj = GxWorkPanel_externalReference.GetVersion(gxTv_model, gxTv_key, gxTp_versionId);
			returnSdtGxWorkPanel.ExternalInstance = returnobj;
			return returnSdtGxWorkPanel ;
		}

		/// <summary>
		/// When nothing was loaded or assigned, this first creates an empty object and calls Save
		/// on that.
		/// </summary>
		public void save()
		{
			if(GxWorkPanel_externalReference == null )
			{
				GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
			}
			GxWorkPanel_externalReference.Save();
		}

		/// <summary>
		/// Gives the same object a general KB object view; the returned wrapper uses this
		/// instance's context.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if(GxWorkPanel_externalReference == null )
			{
				GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
			}
			SdtGxKBObject returnSdtGxKBObject = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject returnobj;
			returnobj = GxWorkPanel_externalReference.asGxKBObject();
			returnSdtGxKBObject.ExternalInstance = returnobj;
			return returnSdtGxKBObject ;
		}

		[ SoapElement(ElementName="Variables")]
		[ XmlElement(ElementName="Variables")]
		public SdtGxVariablesPart gxTpr_Variables
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				// A new part wrapper is built on every read, so repeated reads of the same
				// property are distinct wrapper objects around whatever Variables returns.
				SdtGxVariablesPart returnSdtGxVariablesPart = new SdtGxVariablesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart returnobj;
				returnobj = GxWorkPanel_externalReference.Variables;
				returnSdtGxVariablesPart.ExternalInstance = returnobj;
				return returnSdtGxVariablesPart;
			}

		}

		[ SoapElement(ElementName="Documentation")]
		[ XmlElement(ElementName="Documentation")]
		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				SdtGxDocumentationPart returnSdtGxDocumentationPart = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart returnobj;
				returnobj = GxWorkPanel_externalReference.Documentation;
				returnSdtGxDocumentationPart.ExternalInstance = returnobj;
				return returnSdtGxDocumentationPart;
			}

		}

		/// <summary>
		/// Same pattern as the other part properties: lazy creation of the panel, then a new
		/// wrapper around its Events part.
		/// </summary>
		[ SoapElement(ElementName="Events")]
		[ XmlElement(ElementName="Events")]
		public SdtGxEventsPart gxTpr_Events
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				SdtGxEventsPart returnSdtGxEventsPart = new SdtGxEventsPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart returnobj;
				returnobj = GxWorkPanel_externalReference.Events;
				returnSdtGxEventsPart.ExternalInstance = returnobj;
				return returnSdtGxEventsPart;
			}

		}

		[ SoapElement(ElementName="WinForm")]
		[ XmlElement(ElementName="WinForm")]
		public SdtGxWinFormPart gxTpr_Winform
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				SdtGxWinFormPart returnSdtGxWinFormPart = new SdtGxWinFormPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart returnobj;
				returnobj = GxWorkPanel_externalReference.WinForm;
				returnSdtGxWinFormPart.ExternalInstance = returnobj;
				return returnSdtGxWinFormPart;
			}

		}

		[ SoapElement(ElementName="Conditions")]
		[ XmlElement(ElementName="Conditions")]
		public SdtGxConditionsPart gxTpr_Conditions
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				SdtGxConditionsPart returnSdtGxConditionsPart = new SdtGxConditionsPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart returnobj;
				returnobj = GxWorkPanel_externalReference.Conditions;
				returnSdtGxConditionsPart.ExternalInstance = returnobj;
				return returnSdtGxConditionsPart;
			}

		}

		[ SoapElement(ElementName="Rules")]
		[ XmlElement(ElementName="Rules")]
		public SdtGxRulesPart gxTpr_Rules
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				SdtGxRulesPart returnSdtGxRulesPart = new SdtGxRulesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart returnobj;
				returnobj = GxWorkPanel_externalReference.Rules;
				returnSdtGxRulesPart.ExternalInstance = returnobj;
				return returnSdtGxRulesPart;
			}

		}

		/// <summary>
		/// Wraps the panel's Properties object in the PrireNor object wrapper; like the part
		/// properties, there is no setter.
		/// </summary>
		[ SoapElement(ElementName="Properties")]
		[ XmlElement(ElementName="Properties")]
		public SdtPrireNorObject gxTpr_Properties
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				SdtPrireNorObject returnSdtPrireNorObject = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject returnobj;
				returnobj = GxWorkPanel_externalReference.Properties;
				returnSdtPrireNorObject.ExternalInstance = returnobj;
				return returnSdtPrireNorObject;
			}

		}

		/// <summary>
		/// Same pattern for the Definition object, wrapped in a new definition wrapper on each
		/// read.
		/// </summary>
		[ SoapElement(ElementName="Definition")]
		[ XmlElement(ElementName="Definition")]
		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				SdtPrireNorObjectDefinition returnSdtPrireNorObjectDefinition = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition returnobj;
				returnobj = GxWorkPanel_externalReference.Definition;
				returnSdtPrireNorObjectDefinition.ExternalInstance = returnobj;
				return returnSdtPrireNorObjectDefinition;
			}

		}

		[ XmlIgnore]
		public object ExternalInstance
		{
			get { 
				if(GxWorkPanel_externalReference == null )
				{
					GxWorkPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel();
				}
				return GxWorkPanel_externalReference;
			}
			set { 
				// Replaces the wrapped panel without dirty tracking; a value of another type
				// throws InvalidCastException, and null makes the next access create a fresh empty
				// panel.
				GxWorkPanel_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxWorkPanel)(value);
			}
		}

		public void initialize()
		{
			return  ;
		}
	}
}
