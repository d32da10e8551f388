/*
 * Wraps the web IDE proxy object CydaRaPanel so GeneXus code can load one by model and key,
 * optionally at a given version, and view it as a generic GxKBObject. It also reaches the panel's
 * variables, rules, events, conditions, documentation and layout parts. Every member first makes
 * sure the held proxy reference exists, creating a default instance when it is null. It then calls
 * into that instance and wraps each returned proxy object in a new SDT through ExternalInstance.
 * Arguments go the other way: SDT parameters are unwrapped through their ExternalInstance before
 * the call.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections;
using GeneXus.Application;
using GeneXus.Application.Exceptions;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Metadata;
using GeneXus.Visualization;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxSearch = GeneXus.Programs;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtCydaRaPanel : GxUserType, IGxExternalObject
	{
		public SdtCydaRaPanel( )
		{
		}

		public SdtCydaRaPanel( IGxContext context )
		{
			this.context = context;
			initialize();
		}

	    static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Loading does not replace this wrapper's held instance: Get runs on it and the result
		/// goes into a separate SdtCydaRaPanel, so callers must use the returned object. A null
		/// model or key throws NullReferenceException when its ExternalInstance is read.
		/// </summary>
		public SdtCydaRaPanel get( SdtGxKBModel gxTp_model ,
		                         SdtGxEntityKey gxTp_key )
		{
			// Because of this lazy creation, get works even on a wrapper built with no external
			// instance; the call then runs on a default proxy object.
			if ( ( CydaRaPanel_externalReference == null ) )
			{
				CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
			}
			SdtCydaRaPanel value = new SdtCydaRaPanel(context);
			Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel value1 ;
			// The casts assume the wrappers hold the matching proxy types; any other held type
			// throws InvalidCastException.
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_model_external = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_key_external = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			value1 = CydaRaPanel_externalReference.Get(gxTp_model_external, gxTp_key_external);
			value.ExternalInstance = value1;
			return value ;
		}

		/// <summary>
		/// Exposes the same panel through the generic knowledge-base object wrapper by wrapping
		/// what asGxKBObject returns.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if ( ( CydaRaPanel_externalReference == null ) )
			{
				CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
			}
			SdtGxKBObject value = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject value1 ;
			value1 = CydaRaPanel_externalReference.asGxKBObject();
			value.ExternalInstance = value1;
			return value ;
		}

		/// <summary>
		/// Follows the same flow as get, with the version id passed unchanged to the proxy's
		/// GetVersion.
		/// </summary>
		public SdtCydaRaPanel getversion( SdtGxKBModel gxTp_model ,
		                                SdtGxEntityKey gxTp_key ,
		                                int gxTp_versionId )
		{
			if ( ( CydaRaPanel_externalReference == null ) )
			{
				CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
			}
			SdtCydaRaPanel value = new SdtCydaRaPanel(context);
			Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel value1 ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_model_external = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_key_external = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			value1 = CydaRaPanel_externalReference.GetVersion(gxTp_model_external, gxTp_key_external, gxTp_versionId);
			value.ExternalInstance = value1;
			return value ;
		}

		/// <summary>
		/// Each part getter builds a new wrapper on every read, around the part object the proxy
		/// returns at that moment, so two reads give two wrapper objects; no part wrapper is cached
		/// here.
		/// </summary>
		public SdtGxVariablesPart gxTpr_Variablespart
		{
			get {
				if ( ( CydaRaPanel_externalReference == null ) )
				{
					CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
				}
				SdtGxVariablesPart value = new SdtGxVariablesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart value1 ;
				value1 = CydaRaPanel_externalReference.VariablesPart;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtGxRulesPart gxTpr_Rulespart
		{
			get {
				if ( ( CydaRaPanel_externalReference == null ) )
				{
					CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
				}
				SdtGxRulesPart value = new SdtGxRulesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart value1 ;
				value1 = CydaRaPanel_externalReference.RulesPart;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtGxEventsPart gxTpr_Eventspart
		{
			get {
				if ( ( CydaRaPanel_externalReference == null ) )
				{
					CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
				}
				SdtGxEventsPart value = new SdtGxEventsPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart value1 ;
				value1 = CydaRaPanel_externalReference.EventsPart;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtGxConditionsPart gxTpr_Conditionspart
		{
			get {
				if ( ( CydaRaPanel_externalReference == null ) )
				{
					CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
				}
				SdtGxConditionsPart value = new SdtGxConditionsPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart value1 ;
				value1 = CydaRaPanel_externalReference.ConditionsPart;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtGxDocumentationPart gxTpr_Documentationpart
		{
			get {
				if ( ( CydaRaPanel_externalReference == null ) )
				{
					CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
				}
				SdtGxDocumentationPart value = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart value1 ;
				value1 = CydaRaPanel_externalReference.DocumentationPart;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		/// <summary>
		/// Unlike the other parts, the layout part uses a wrapper type specific to this panel.
		/// </summary>
		public SdtCydaRaPanelLayoutPart gxTpr_Layoutpart
		{
			get {
				if ( ( CydaRaPanel_externalReference == null ) )
				{
					CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
				}
				SdtCydaRaPanelLayoutPart value = new SdtCydaRaPanelLayoutPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart value1 ;
				value1 = CydaRaPanel_externalReference.LayoutPart;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		/// <summary>
		/// The setter casts to the proxy CydaRaPanel type and throws InvalidCastException for other
		/// types; null is kept and replaced by a new proxy on the next member access.
		/// </summary>
		public Object ExternalInstance
		{
			set {
				CydaRaPanel_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel)value;
			}

			get {
				if ( ( CydaRaPanel_externalReference == null ) )
				{
					CydaRaPanel_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel();
				}
				return CydaRaPanel_externalReference ;
			}

		}

		public void initialize( )
		{
		}



		/// <summary>
		/// Shared by every member; it is lazily created and replaced only through the
		/// ExternalInstance setter.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.CydaRaPanel CydaRaPanel_externalReference=null ;
	}
}
