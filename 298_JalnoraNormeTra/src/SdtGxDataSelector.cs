/*
 * Wraps an external GxDataSelector so generated code can load a selector by model and entity key,
 * optionally at a given version, save it, and read its structure string, documentation, properties
 * and definition. Loading calls Get or GetVersion on this instance's held external object. The
 * arguments are unwrapped from their Sdt wrappers through ExternalInstance, and the loaded object
 * comes back inside a new SdtGxDataSelector, leaving this instance unchanged. Every member creates
 * a default external selector on first use if none is attached. Save, Properties and Definition
 * are reached by casting to the GxKBObject base type.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.Store;
using Newtonsoft.Json;
using GeneXus.Http.Filters;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[System.Serializable]
	public  class SdtGxDataSelector : GxUserType , GeneXus.Utils.IGxExternalObject
	{
		public SdtGxDataSelector( )
		{
		}

		public SdtGxDataSelector( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Returns null for every value because the shared table is only ever created empty.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];;
		}

		/// <summary>
		/// The held external object is needed only to call Get on. Each argument's ExternalInstance
		/// is cast to the proxy model or key type, so a wrapper holding another type throws
		/// InvalidCastException and a null argument throws NullReferenceException.
		/// </summary>
		public SdtGxDataSelector get( SdtGxKBModel gxTp_model ,
		                              SdtGxEntityKey gxTp_key )
		{
			if (GxDataSelector_externalReference == null)
			{
				GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
			}
			SdtGxDataSelector intValue = new SdtGxDataSelector(context);				
			Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector externalParm;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelValue = (Jalnora.Elderen.WebIdeProxy.GxKBModel) gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyValue = (Jalnora.Elderen.WebIdeProxy.GxEntityKey) gxTp_key.ExternalInstance;
			externalParm = GxDataSelector_externalReference.Get(gxTp_modelValue, gxTp_keyValue);
			// The loaded object goes into the new wrapper, not into this instance, so callers must
			// use the return value.
			intValue.ExternalInstance = externalParm;
			return intValue;
		}

		/// <summary>
		/// Same flow as get, with gxTp_versionId passed through unchanged to GetVersion.
		/// </summary>
		public SdtGxDataSelector getversion( SdtGxKBModel gxTp_model ,
		                                      SdtGxEntityKey gxTp_key ,
		                                      int gxTp_versionId )
		{
			if (GxDataSelector_externalReference == null)
			{
				GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
			}
			SdtGxDataSelector intValue = new SdtGxDataSelector(context);				
			Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector externalParm;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelValue = (Jalnora.Elderen.WebIdeProxy.GxKBModel) gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyValue = (Jalnora.Elderen.WebIdeProxy.GxEntityKey) gxTp_key.ExternalInstance;
			externalParm = GxDataSelector_externalReference.GetVersion(gxTp_modelValue, gxTp_keyValue, gxTp_versionId);
			intValue.ExternalInstance = externalParm;
			return intValue;
		}

		/// <summary>
		/// If nothing was attached, this saves a freshly constructed default selector rather than
		/// failing.
		/// </summary>
		public void save( )
		{
			if (GxDataSelector_externalReference == null)
			{
				GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
			}
			((Jalnora.Elderen.WebIdeProxy.GxKBObject) GxDataSelector_externalReference).Save();
			return  ;
		}

		/// <summary>
		/// Wraps whatever asGxKBObject returns in a new SdtGxKBObject that carries this instance's
		/// context.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if (GxDataSelector_externalReference == null)
			{
				GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
			}
			SdtGxKBObject intValue = new SdtGxKBObject(context);				
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm = GxDataSelector_externalReference.asGxKBObject();
			intValue.ExternalInstance = externalParm;
			return intValue;
		}

		public string gxTpr_Structurestring
		{
			get {
				if (GxDataSelector_externalReference == null)
				{
					GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
				}
				return GxDataSelector_externalReference.StructureString;
			}
		}

		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get {
				if (GxDataSelector_externalReference == null)
				{
					GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
				}
				SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);				
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm = GxDataSelector_externalReference.Documentation;
				intValue.ExternalInstance = externalParm;
				return intValue;
			}
		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxDataSelector_externalReference == null)
				{
					GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);				
				// Properties and Definition are read through the GxKBObject base type, and each
				// read builds a new wrapper around the object that the external property returns.
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm = ((Jalnora.Elderen.WebIdeProxy.GxKBObject) GxDataSelector_externalReference).Properties;
				intValue.ExternalInstance = externalParm;
				return intValue;
			}
		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (GxDataSelector_externalReference == null)
				{
					GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);				
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm = ((Jalnora.Elderen.WebIdeProxy.GxKBObject) GxDataSelector_externalReference).Definition;
				intValue.ExternalInstance = externalParm;
				return intValue;
			}
		}

		public System.Object ExternalInstance
		{
			get {
				if (GxDataSelector_externalReference == null)
				{
					GxDataSelector_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector();
				}
				return GxDataSelector_externalReference;
			}

			// A non-GxDataSelector value throws InvalidCastException; null resets the wrapper so
			// the next access creates a blank selector.
			set { 
				GxDataSelector_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector)(value);
			}
		}

		public  void initialize( )
		{
			return  ;
		}

		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The single external object that all members act on; it stays null until attached through
		/// ExternalInstance or created on first use.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxDataSelector GxDataSelector_externalReference=null;
	}

}
