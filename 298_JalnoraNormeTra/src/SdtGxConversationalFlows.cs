/*
 * Wraps a conversational flows object from the web IDE proxy, offering load by model and key, load
 * of a given version, save, conversion to a general KB object wrapper, and its Instance, Variables
 * and Documentation parts. Each member first creates the wrapped object when the field is null,
 * then forwards to it. get and getversion leave this wrapper's field as it was and return a new
 * wrapper, built with the same context, around the loaded object, so callers must keep the
 * returned value. Part properties also build a new wrapper on every read instead of caching one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[ XmlRootAttribute("GxConversationalFlows", IsNullable=false), Serializable]
	public class SdtGxConversationalFlows : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Private, shared by all instances and never filled, so JsonMap maps nothing.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The single wrapped proxy object that every method and property forwards to.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows GxConversationalFlows_externalReference = null ;

		public SdtGxConversationalFlows( )
		{
		}

		public SdtGxConversationalFlows(IGxContext context)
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
			// Returns null for every value because the map above holds no entries.
			return (string)mapper[value];;
		}

		/// <summary>
		/// Both arguments are unwrapped through their ExternalInstance, so neither may be null, and
		/// the casts throw InvalidCastException if either wraps an object of another type.
		/// </summary>
		public SdtGxConversationalFlows get(SdtGxKBModel gxTp_model ,SdtGxEntityKey gxTp_key )
		{
			// The wrapped object only serves as the receiver of Get; the field is not reassigned
			// with the loaded result.
			if(GxConversationalFlows_externalReference == null )
			{
				GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
			}
			SdtGxConversationalFlows returnSdtGxConversationalFlows = new SdtGxConversationalFlows(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows returnobj;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTv_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTv_key = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			returnobj = GxConversationalFlows_externalReference.Get(gxTv_model, gxTv_key);
			// If Get returns null, the new wrapper's ExternalInstance getter will later create an
			// empty object in its place rather than returning null.
			returnSdtGxConversationalFlows.ExternalInstance = returnobj;
			return returnSdtGxConversationalFlows ;
		}

		/// <summary>
		/// Follows the same steps as get, passing gxTp_versionId unchanged to GetVersion.
		/// </summary>
		public SdtGxConversationalFlows getversion(SdtGxKBModel gxTp_model ,SdtGxEntityKey gxTp_key ,int gxTp_versionId )
		{
			if(GxConversationalFlows_externalReference == null )
			{
				GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
			}
			SdtGxConversationalFlows returnSdtGxConversationalFlows = new SdtGxConversationalFlows(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows returnobj;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTv_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTv_key = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			returnobj = GxConversationalFlows_externalReference.GetVersion(gxTv_model, gxTv_key, gxTp_versionId);
			returnSdtGxConversationalFlows.ExternalInstance = returnobj;
			return returnSdtGxConversationalFlows ;
		}

		/// <summary>
		/// On a wrapper that was never loaded or assigned, Save is called on a newly created, empty
		/// object.
		/// </summary>
		public void save()
		{
			if(GxConversationalFlows_externalReference == null )
			{
				GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
			}
			GxConversationalFlows_externalReference.Save();
		}

		/// <summary>
		/// Lets callers handle this object through the general KB object wrapper; the wrapper
		/// shares this instance's context.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if(GxConversationalFlows_externalReference == null )
			{
				GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
			}
			SdtGxKBObject returnSdtGxKBObject = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject returnobj;
			returnobj = GxConversationalFlows_externalReference.asGxKBObject();
			returnSdtGxKBObject.ExternalInstance = returnobj;
			return returnSdtGxKBObject ;
		}

		[ XmlElement(ElementName="Instance")]
		public SdtGxConversationalFlowsInstancePart gxTpr_Instance
		{
			get { 
				if(GxConversationalFlows_externalReference == null )
				{
					GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
				}
				// Allocated on each read, so two reads give two distinct wrappers around whatever
				// Instance returns; there is no setter, so parts are changed only through the
				// returned wrapper.
				SdtGxConversationalFlowsInstancePart returnSdtGxConversationalFlowsInstancePart = new SdtGxConversationalFlowsInstancePart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxConversationalFlowsInstancePart returnobj;
				returnobj = GxConversationalFlows_externalReference.Instance;
				returnSdtGxConversationalFlowsInstancePart.ExternalInstance = returnobj;
				return returnSdtGxConversationalFlowsInstancePart;
			}

		}

		[ XmlElement(ElementName="Variables")]
		public SdtGxVariablesPart gxTpr_Variables
		{
			get { 
				if(GxConversationalFlows_externalReference == null )
				{
					GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
				}
				SdtGxVariablesPart returnSdtGxVariablesPart = new SdtGxVariablesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart returnobj;
				returnobj = GxConversationalFlows_externalReference.Variables;
				returnSdtGxVariablesPart.ExternalInstance = returnobj;
				return returnSdtGxVariablesPart;
			}

		}

		[ XmlElement(ElementName="Documentation")]
		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get { 
				if(GxConversationalFlows_externalReference == null )
				{
					GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
				}
				SdtGxDocumentationPart returnSdtGxDocumentationPart = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart returnobj;
				returnobj = GxConversationalFlows_externalReference.Documentation;
				returnSdtGxDocumentationPart.ExternalInstance = returnobj;
				return returnSdtGxDocumentationPart;
			}

		}

		[ XmlIgnore]
		public object ExternalInstance
		{
			get { 
				if(GxConversationalFlows_externalReference == null )
				{
					GxConversationalFlows_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows();
				}
				return GxConversationalFlows_externalReference;
			}
			set { 
				// Swaps the wrapped object without any dirty tracking; a value of another type
				// throws InvalidCastException.
				GxConversationalFlows_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxConversationalFlows)(value);
			}
		}

		public void initialize()
		{
			return  ;
		}
	}
}
