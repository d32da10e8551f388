/*
 * Wraps a GxKbVersion object from the proxy namespace, giving GxUserType callers both version
 * operations and version data. freeze and createversion pass a name and description to the proxy
 * and return its success flag, reporting an error text and a version id through out parameters.
 * canremoveversion and removeversion forward to the proxy without arguments. Properties read name,
 * id, parent id, branch, trunk, frozen and backup flags, the design and working models, child
 * versions and version information; only Protectedversion can be set, and that setter marks the
 * name dirty. Every member first creates the wrapped object if none is held.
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
	public class SdtGxKbVersion : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Static and shared by all instances; JsonMap creates it empty and this class never adds
		/// entries, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.GxKbVersion GxKbVersion_externalReference=null ;
		public SdtGxKbVersion()
		{
		}

		public SdtGxKbVersion( IGxContext context )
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


		public bool freeze( string gxTp_name ,
				   string gxTp_description ,
				  out string  gxTp_errorDescription ,
				  out int  gxTp_versionId )
		{
			// The out values start as "" and 0; Freeze then writes its own values over them, and
			// those are what the caller receives.
			gxTp_errorDescription="";
			gxTp_versionId = 0;
			if ( GxKbVersion_externalReference == null )
			{
				GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
			}
			// Holds Freeze's result; false is only a placeholder until the call returns.
			bool returnValue = false;
			returnValue = GxKbVersion_externalReference.Freeze(gxTp_name,gxTp_description,out gxTp_errorDescription,out gxTp_versionId);
			return returnValue ;
		}

		public bool createversion( string gxTp_name ,
				   string gxTp_description ,
				  out string  gxTp_errorDescription ,
				  out int  gxTp_versionId )
		{
			// Same defaults as in freeze; CreateVersion's own out values replace them.
			gxTp_errorDescription="";
			gxTp_versionId = 0;
			if ( GxKbVersion_externalReference == null )
			{
				GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
			}
			bool returnValue = false;
			returnValue = GxKbVersion_externalReference.CreateVersion(gxTp_name,gxTp_description,out gxTp_errorDescription,out gxTp_versionId);
			return returnValue ;
		}

		/// <summary>
		/// Returns the proxy's answer as is; removeversion does not call it, so any check before
		/// removal is up to the caller.
		/// </summary>
		public bool canremoveversion( )
		{
			if ( GxKbVersion_externalReference == null )
			{
				GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
			}
			bool returnValue = false;
			returnValue = GxKbVersion_externalReference.CanRemoveVersion();
			return returnValue ;
		}

		public void removeversion( )
		{
			if ( GxKbVersion_externalReference == null )
			{
				GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
			}
			// Forwards with no arguments and reports no result to the caller.
			GxKbVersion_externalReference.RemoveVersion();
			return  ;
		}

		public String gxTpr_Name
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.Name ;
			}

		}

		public int gxTpr_Id
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.Id ;
			}

		}

		public int gxTpr_Parentid
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.ParentId ;
			}

		}

		public bool gxTpr_Isbranch
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.IsBranch ;
			}

		}

		public bool gxTpr_Isfrozen
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.IsFrozen ;
			}

		}

		/// <summary>
		/// The design model and the working model each come back in their own new SdtGxKBModel
		/// wrapper on every read.
		/// </summary>
		public SdtGxKBModel gxTpr_Designmodel
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				SdtGxKBModel intValue = new SdtGxKBModel(context);
				Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0 = GxKbVersion_externalReference.DesignModel;
				intValue.ExternalInstance = externalParm0;
				return intValue ;
			}

		}

		public SdtGxKBModel gxTpr_Workingmodel
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				SdtGxKBModel intValue = new SdtGxKBModel(context);
				Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = GxKbVersion_externalReference.WorkingModel;
				intValue.ExternalInstance = externalParm1;
				return intValue ;
			}

		}

		public GXExternalCollection<SdtGxKbVersion> gxTpr_Children
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				// Children are wrapped as SdtGxKbVersion elements, so a version tree can be walked
				// by reading gxTpr_Children again on each child.
				GXExternalCollection<SdtGxKbVersion> externalParm2 = new GXExternalCollection<SdtGxKbVersion>(context, "SdtGxKbVersion", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.GxKbVersion> externalParm3 = GxKbVersion_externalReference.Children;
				// The proxy's child list is converted with CollectionUtils.ConvertToInternal and
				// set as the content of a collection that is built anew on every read.
				externalParm2.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( List<Jalnora.Elderen.WebIdeProxy.GxKbVersion>), (object) externalParm3);
				return externalParm2 ;
			}

		}

		public SdtVersionInformation gxTpr_Versioninformation
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				SdtVersionInformation intValue = new SdtVersionInformation(context);
				Jalnora.Elderen.WebIdeProxy.VersionInformation externalParm4 = GxKbVersion_externalReference.VersionInformation;
				intValue.ExternalInstance = externalParm4;
				return intValue ;
			}

		}

		public bool gxTpr_Istrunk
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.IsTrunk ;
			}

		}

		public bool gxTpr_Protectedversion
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.ProtectedVersion ;
			}
			set {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				// Only settable property of this wrapper; the value goes to the proxy first, then
				// SetDirty records the name.
				GxKbVersion_externalReference.ProtectedVersion = value;
				SetDirty("Protectedversion");
			}

		}

		public bool gxTpr_Isbackup
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference.IsBackup ;
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( GxKbVersion_externalReference == null )
				{
					GxKbVersion_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKbVersion();
				}
				return GxKbVersion_externalReference; ;
			}

			set {
				// Throws InvalidCastException for an object of another type; null makes the next
				// access create a new GxKbVersion.
				GxKbVersion_externalReference =(Jalnora.Elderen.WebIdeProxy.GxKbVersion)(value);
			}

		}

		/// <summary>
		/// Empty; the context constructor calls it.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
