/*
 * Wraps a revision collection from the WebIdeProxy library. An instance holds one proxy
 * collection, created by its default constructor on first use, and lets callers step through it
 * with movenext, reset and gxTpr_Current. The lookup methods do not use that held collection: they
 * unwrap the model argument, call static proxy methods and wrap what comes back, so getrevisions
 * yields a second SdtGxRevisionCollection that callers step through.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Mail.Util;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxRevisionCollection : GxUserType, IGxExternalObject
	{
		public SdtGxRevisionCollection( )
		{
		}
		/// <summary>
		/// The stored context is passed to every wrapper that the lookup methods and gxTpr_Current
		/// create.
		/// </summary>
		public SdtGxRevisionCollection( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Returns the proxy's MoveNext result unchanged; on a wrapper never given an external
		/// instance it steps through a default-constructed collection.
		/// </summary>
		public  bool movenext( )
		{
			if ( GxRevisionCollection_externalReference == null )
			{
				GxRevisionCollection_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection();
			}
			bool returnmovenext ;
			returnmovenext = GxRevisionCollection_externalReference.MoveNext();
			return returnmovenext ;
		}

		/// <summary>
		/// Passes straight to the proxy's Reset, creating the proxy first if none is set.
		/// </summary>
		public  void reset( )
		{
			if ( GxRevisionCollection_externalReference == null )
			{
				GxRevisionCollection_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection();
			}
			GxRevisionCollection_externalReference.Reset();
			return  ;
		}

		/// <summary>
		/// gxTp_count is passed through unchanged, so any limit it sets is applied by the proxy. A
		/// null model throws NullReferenceException, and a model wrapping anything but a proxy
		/// GxKBModel throws InvalidCastException.
		/// </summary>
		public  SdtGxRevisionCollection getrevisions( SdtGxKBModel gxTp_model ,
															 int gxTp_count )
		{
			SdtGxRevisionCollection returngetrevisions ;
			returngetrevisions = new SdtGxRevisionCollection(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection returnc;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxobject_gxTp_model;
			gxobject_gxTp_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			returnc = Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection.GetRevisions(gxobject_gxTp_model, gxTp_count);
			returngetrevisions.ExternalInstance = returnc ;
			return returngetrevisions ;
		}

		/// <summary>
		/// Always returns a wrapper; the proxy decides what it holds when no revision has the given
		/// id.
		/// </summary>
		public  SdtGxRevision getrevision( SdtGxKBModel gxTp_model ,
														int gxTp_revisionId )
		{
			SdtGxRevision returngetrevision ;
			returngetrevision = new SdtGxRevision(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxRevision returnr;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxobject_gxTp_model;
			gxobject_gxTp_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			returnr = Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection.GetRevision(gxobject_gxTp_model, gxTp_revisionId);
			returngetrevision.ExternalInstance = returnr ;
			return returngetrevision ;
		}

		/// <summary>
		/// Uses the two-argument GetRevisionByName overload; existsrevisionbyname answers the same
		/// lookup as a boolean.
		/// </summary>
		public  SdtGxRevision getrevisionbyname( SdtGxKBModel gxTp_model ,
															  string gxTp_revisionName )
		{
			SdtGxRevision returngetrevisionbyname ;
			returngetrevisionbyname = new SdtGxRevision(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxRevision returnr;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxobject_gxTp_model;
			gxobject_gxTp_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			returnr = Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection.GetRevisionByName(gxobject_gxTp_model, gxTp_revisionName);
			returngetrevisionbyname.ExternalInstance = returnr ;
			return returngetrevisionbyname ;
		}

		public  bool existsrevisionbyname( SdtGxKBModel gxTp_model ,
																string gxTp_revisionName )
		{
			bool returnexistsrevisionbyname ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxobject_gxTp_model;
			gxobject_gxTp_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			returnexistsrevisionbyname = Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection.ExistsRevisionByName(gxobject_gxTp_model, gxTp_revisionName);
			return returnexistsrevisionbyname ;
		}

		/// <summary>
		/// Calls the four-argument GetRevisionByName overload, passing the filter and search box
		/// text as given.
		/// </summary>
		public  SdtGxRevision getrevisionbyname2( SdtGxKBModel gxTp_model ,
															   string gxTp_revisionName ,
															   string gxTp_filter ,
															   string gxTp_searchbox )
		{
			SdtGxRevision returngetrevisionbyname2 ;
			returngetrevisionbyname2 = new SdtGxRevision(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxRevision returnr;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxobject_gxTp_model;
			gxobject_gxTp_model = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			returnr = Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection.GetRevisionByName(gxobject_gxTp_model, gxTp_revisionName, gxTp_filter, gxTp_searchbox);
			returngetrevisionbyname2.ExternalInstance = returnr ;
			return returngetrevisionbyname2 ;
		}

		/// <summary>
		/// Each read builds a new SdtGxRevision around the proxy's current item, so wrappers read
		/// before and after movenext are separate objects.
		/// </summary>
		public  SdtGxRevision gxTpr_Current
		{
			get {
				if ( GxRevisionCollection_externalReference == null )
				{
					GxRevisionCollection_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection();
				}
				SdtGxRevision gxTpr_Current_sdt;
				Jalnora.Elderen.WebIdeProxy.Objects.GxRevision gxTpr_Current_externalReference;
				gxTpr_Current_sdt = new SdtGxRevision(context);
				gxTpr_Current_externalReference = GxRevisionCollection_externalReference.Current;
				gxTpr_Current_sdt.ExternalInstance = gxTpr_Current_externalReference ;
				return gxTpr_Current_sdt ;
			}

		}

		/// <summary>
		/// getrevisions binds its result through this setter; an object that is not a proxy
		/// revision collection throws InvalidCastException.
		/// </summary>
		public  Object ExternalInstance
		{
			get{
				if ( GxRevisionCollection_externalReference == null )
				{
					GxRevisionCollection_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection();
				}
				return GxRevisionCollection_externalReference ;
			}

			set{
				GxRevisionCollection_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}





		/// <summary>
		/// The proxy collection that movenext, reset and gxTpr_Current step through; the static
		/// lookup methods leave it untouched.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionCollection GxRevisionCollection_externalReference=null ;
		private static System.Collections.Hashtable mapper;
	}
}
