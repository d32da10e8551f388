/*
 * Wraps a WebIdeProxy data-view object so GeneXus code can load one, optionally at a version, save
 * it, and view it as a generic KB object. It also reaches the view's structure, documentation,
 * index, property and definition parts. Every member first ensures a proxy exists, creating a
 * default one if the field is empty, and then calls through to it. Proxy results come back inside
 * new Sdt wrappers that share this instance's context, with their inner object set through
 * ExternalInstance. get and getversion leave this wrapper's own proxy untouched, so the loaded
 * view exists only in the wrapper they return.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy.Objects;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxDataView : GxUserType, IGxExternalObject
	{
		public SdtGxDataView( )
		{
		}

		public SdtGxDataView( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared and never filled here, so JsonMap yields null for every key.
		/// </summary>
		protected static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Calls Get on this wrapper's proxy instance, not a static method, and places the result
		/// in a new wrapper. This object keeps its own proxy. Both arguments are unwrapped through
		/// ExternalInstance and cast, so a null argument throws before the proxy is reached.
		/// </summary>
		public  SdtGxDataView @get( SdtGxKBModel gxTp_model ,
		SdtGxEntityKey gxTp_key )
		{
			if ( GxDataView_externalReference == null )
			{
				GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
			}
			SdtGxDataView returnclass = new SdtGxDataView(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDataView externalParm1;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			// SdtGxEntityKey's getter creates a key proxy when its field is empty. An unset key
			// wrapper therefore passes a default key rather than null.
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm3 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			externalParm1 = GxDataView_externalReference.Get(externalParm2, externalParm3);
			returnclass.ExternalInstance = externalParm1;
			return returnclass;
		}

		/// <summary>
		/// Follows the same flow as get, with gxTp_versionId passed straight to GetVersion. No
		/// range check is made on the version here.
		/// </summary>
		public  SdtGxDataView getversion( SdtGxKBModel gxTp_model ,
		SdtGxEntityKey gxTp_key ,
		int gxTp_versionId )
		{
			if ( GxDataView_externalReference == null )
			{
				GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
			}
			SdtGxDataView returnclass = new SdtGxDataView(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDataView externalParm4;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm6 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			externalParm4 = GxDataView_externalReference.GetVersion(externalParm5, externalParm6, gxTp_versionId);
			returnclass.ExternalInstance = externalParm4;
			return returnclass;
		}

		/// <summary>
		/// Saves the proxy held by this wrapper. On a wrapper that was never assigned an instance,
		/// that proxy is a freshly created default view, not one obtained from get.
		/// </summary>
		public void save( )
		{
			if ( GxDataView_externalReference == null )
			{
				GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
			}
			((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxDataView_externalReference).Save();
		}

		/// <summary>
		/// Puts whatever asGxKBObject returns into a new SdtGxKBObject wrapper, so KB-object
		/// members become available for this view.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if ( GxDataView_externalReference == null )
			{
				GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
			}
			SdtGxKBObject returnclass = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm7;
			externalParm7 = GxDataView_externalReference.asGxKBObject();
			returnclass.ExternalInstance = externalParm7;
			return returnclass;
		}

		public SdtGxDVStructurePart gxTpr_Structure
		{
			get {
				if ( GxDataView_externalReference == null )
				{
					GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
				}
				// Each read builds a new wrapper, so comparing two reads by reference says nothing
				// about the underlying part. The same holds for the other part getters below.
				SdtGxDVStructurePart intValue = new SdtGxDVStructurePart( context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDVStructurePart externalParm8 = GxDataView_externalReference.Structure;
				intValue.ExternalInstance = externalParm8;
				return intValue ;
			}

		}

		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get {
				if ( GxDataView_externalReference == null )
				{
					GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
				}
				SdtGxDocumentationPart intValue = new SdtGxDocumentationPart( context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm9 = GxDataView_externalReference.Documentation;
				intValue.ExternalInstance = externalParm9;
				return intValue ;
			}

		}

		public SdtGxDVIndexPart gxTpr_Indexes
		{
			get {
				if ( GxDataView_externalReference == null )
				{
					GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
				}
				SdtGxDVIndexPart intValue = new SdtGxDVIndexPart( context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexPart externalParm10 = GxDataView_externalReference.Indexes;
				intValue.ExternalInstance = externalParm10;
				return intValue ;
			}

		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if ( GxDataView_externalReference == null )
				{
					GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject( context);
				// Properties and Definition are read through a cast to GxKBObject rather than from
				// GxDataView directly.
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm11 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxDataView_externalReference).Properties;
				intValue.ExternalInstance = externalParm11;
				return intValue ;
			}

		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if ( GxDataView_externalReference == null )
				{
					GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition( context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm12 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxDataView_externalReference).Definition;
				intValue.ExternalInstance = externalParm12;
				return intValue ;
			}

		}

		#region IGxExternalObject
		public Object ExternalInstance
		{
			get {
				if ( GxDataView_externalReference == null )
				{
					GxDataView_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDataView();
				}
				return GxDataView_externalReference ;
			}

			// The cast throws for anything that is not a GxDataView. Null resets the field, and
			// the next access recreates a default view.
			set {
				GxDataView_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDataView)(value);
			}

		}

		#endregion
		public void initialize( )
		{
		}

		protected Jalnora.Elderen.WebIdeProxy.Objects.GxDataView GxDataView_externalReference=null ;
	}

}
