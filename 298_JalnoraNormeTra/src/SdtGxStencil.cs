/*
 * Exposes a GxStencil proxy to GeneXus code. It can load a stencil from a KB model by key, or by
 * key and version, save it and view it as a generic KB object. It also reads the stencil's
 * documentation, layout, properties, definition and variables parts. Lookups return a new
 * SdtGxStencil around the loaded proxy and leave the proxy of the instance they are called on
 * unchanged. That instance serves only as an entry point. Every member creates a default proxy
 * when none has been injected, and part accessors wrap each result in a new object bound to this
 * context.
 */
using System;
using System.Collections;
 
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace Jalnora.NormeTra {
	[Serializable]
	public class SdtGxStencil : GxUserType, IGxExternalObject
	{
		public SdtGxStencil( )
		{
		}

		public SdtGxStencil( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// With an empty static mapper that nothing fills, every key maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}
		#endregion
public SdtGxStencil get(SdtGxKBModel gxTp_model ,
		                        SdtGxEntityKey gxTp_key )
		{
			// A default proxy is created even here, where it is only used to call Get.
			if ( GxStencil_externalReference == null )
			{
				GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
			}
			SdtGxStencil returntb = new SdtGxStencil(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxStencil externalParm0;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1;
			// The model and key must be non-null wrappers around proxies of the expected types; a
			// null argument throws NullReferenceException and a mismatched proxy throws
			// InvalidCastException.
			externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
			externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm0 = GxStencil_externalReference.Get(externalParm1, externalParm2);
			// The loaded stencil is attached to the new returntb, so this instance keeps its
			// previous proxy.
			returntb.ExternalInstance = externalParm0;
			return returntb;
		}

		public SdtGxStencil getversion(SdtGxKBModel gxTp_model ,
		                                      SdtGxEntityKey gxTp_key ,
		                                      int gxTp_versionId )
		{
			if ( GxStencil_externalReference == null )
			{
				GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
			}
			SdtGxStencil returntb = new SdtGxStencil(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxStencil externalParm3;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm4;
			externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm5;
			externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			// The version id is passed through unchecked; for example getversion(model, key, 3)
			// asks the proxy for version 3 of that key.
			externalParm3 = GxStencil_externalReference.GetVersion(externalParm4, externalParm5, gxTp_versionId);
			returntb.ExternalInstance = externalParm3;
			return returntb;
		}

		public void save( )
		{
			// If no stencil was loaded or injected, Save runs on a freshly created default proxy,
			// called through the GxKBObject type.
			if ( GxStencil_externalReference == null )
			{
				GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
			}
			((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxStencil_externalReference).Save();
			return  ;
		}

		public SdtGxKBObject asgxkbobject( )
		{
			if ( GxStencil_externalReference == null )
			{
				GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
			}
			SdtGxKBObject returntb = new SdtGxKBObject(context);
			// The KB-object view comes from the proxy's asGxKBObject and is wrapped as
			// SdtGxKBObject, so code written for generic KB objects can take it.
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm6 = GxStencil_externalReference.asGxKBObject();
			returntb.ExternalInstance = externalParm6;
			return returntb;
		}

		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get {
				if ( GxStencil_externalReference == null )
				{
					GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
				}
				SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm7 = GxStencil_externalReference.Documentation;
				intValue.ExternalInstance = externalParm7;
				return intValue;
			}
		}

		public SdtGxStencilLayoutPart gxTpr_Stencillayout
		{
			get {
				if ( GxStencil_externalReference == null )
				{
					GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
				}
				SdtGxStencilLayoutPart intValue = new SdtGxStencilLayoutPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart externalParm8 = GxStencil_externalReference.StencilLayout;
				intValue.ExternalInstance = externalParm8;
				return intValue;
			}
		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if ( GxStencil_externalReference == null )
				{
					GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				// Properties and Definition are read through the GxKBObject type, not through
				// GxStencil directly.
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm9 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject) GxStencil_externalReference).Properties;
				intValue.ExternalInstance = externalParm9;
				return intValue;
			}
		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if ( GxStencil_externalReference == null )
				{
					GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm10 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject) GxStencil_externalReference).Definition;
				intValue.ExternalInstance = externalParm10;
				return intValue;
			}
		}

		public SdtGxVariablesPart gxTpr_Variables
		{
			get {
				if ( GxStencil_externalReference == null )
				{
					GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
				}
				SdtGxVariablesPart intValue = new SdtGxVariablesPart(context);
				// Each read builds a new SdtGxVariablesPart around the proxy's current Variables
				// part.
				Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart externalParm11 = GxStencil_externalReference.Variables;
				intValue.ExternalInstance = externalParm11;
				return intValue;
			}
		}

		public object ExternalInstance
		{
			get {
				if ( GxStencil_externalReference == null )
				{
					GxStencil_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxStencil();
				}
				return GxStencil_externalReference;
			}
			set {
				// Injected values must be GxStencil proxies; anything else throws
				// InvalidCastException.
				GxStencil_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxStencil)(value);
			}
		}

		public void initialize( )
		{
			return  ;
		}



		#region ExternalReferences

		protected Jalnora.Elderen.WebIdeProxy.Objects.GxStencil GxStencil_externalReference=null ;
		#endregion


	}

}
