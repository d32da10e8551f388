/*
 * Wraps a GxRevision object from the proxy objects namespace as a read-only GxUserType: timestamp,
 * user name, comment, id, name, operation name and description, a commit flag and the list of
 * entries. Every getter first creates the wrapped object if none is held, so reads on a fresh
 * wrapper return what a new GxRevision holds rather than throwing. Entries come back as a new
 * GXExternalCollection of SdtGxRevisionEntry on each read. No member writes to the revision; only
 * ExternalInstance can replace it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxRevision : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Static and shared across instances; JsonMap creates it empty and nothing here fills it,
		/// so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxRevision GxRevision_externalReference=null ;
		public SdtGxRevision()
		{
		}

		public SdtGxRevision( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public DateTime gxTpr_Timestamp
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.Timestamp ;
			}

		}

		public String gxTpr_Username
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.UserName ;
			}

		}

		public String gxTpr_Comment
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.Comment ;
			}

		}

		public int gxTpr_Id
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.Id ;
			}

		}

		public GXExternalCollection<SdtGxRevisionEntry> gxTpr_Entries
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				// The collection is labelled with its element type and namespace; a new one is
				// built each time Entries is read.
				GXExternalCollection<SdtGxRevisionEntry> externalParm4 = new GXExternalCollection<SdtGxRevisionEntry>(context, "SdtGxRevisionEntry", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry> externalParm5 = GxRevision_externalReference.Entries;
				// The proxy's entry list goes through CollectionUtils.ConvertToInternal with its
				// declared list type, and the IList result becomes the collection's content.
				externalParm4.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( List<Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry>), (object) externalParm5);
				return externalParm4 ;
			}

		}

		public String gxTpr_Name
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.Name ;
			}

		}

		public String gxTpr_Operationname
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.OperationName ;
			}

		}

		public String gxTpr_Operationdescription
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.OperationDescription ;
			}

		}

		public bool gxTpr_Iscommit
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference.IsCommit ;
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( GxRevision_externalReference == null )
				{
					GxRevision_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevision();
				}
				return GxRevision_externalReference; ;
			}

			set {
				// An object of another type throws InvalidCastException; null leaves the next
				// getter to create a new GxRevision.
				GxRevision_externalReference =(Jalnora.Elderen.WebIdeProxy.Objects.GxRevision)(value);
			}

		}

		/// <summary>
		/// Empty; called from the context constructor.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
