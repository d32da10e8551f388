using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.Architecture;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Wraps a WebIdeProxy KB object for GeneXus code. Every member creates that object on first use
   /// if none was set through ExternalInstance, so a fresh wrapper never returns a null reference.
   /// </summary>
   [System.Serializable]
   public class SdtKBEO : GxUserType, IGxExternalObject
   {
      public SdtKBEO( )
      {
      }

      public SdtKBEO( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// The mapper is created empty and never filled, so every key maps to null and JSON names are
      /// left as they are.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Both arguments go straight to the wrapped KB. The result is whatever SetLocation returns,
      /// with no check done here.
      /// </summary>
      public bool setlocation( string gxTp_location ,
                               string gxTp_kbalias )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         bool returnstatus = false;
         returnstatus = KBEO_externalReference.SetLocation(gxTp_location, gxTp_kbalias);
         return returnstatus ;
      }

      /// <summary>
      /// A new SdtGxKbVersion wrapper is returned on every call, even when the proxy returns null
      /// for an unknown id. A caller sees an empty wrapper rather than a null.
      /// </summary>
      public SdtGxKbVersion getversion( int gxTp_versionId )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         SdtGxKbVersion returntrunk = new SdtGxKbVersion(context);
         Jalnora.Elderen.WebIdeProxy.GxKbVersion externalParm0 = KBEO_externalReference.GetVersion(gxTp_versionId);
         returntrunk.ExternalInstance = externalParm0;
         return returntrunk ;
      }

      public bool setcollaborationmodel( string gxTp_collaborationModel )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         bool returnstatus = false;
         returnstatus = KBEO_externalReference.SetCollaborationModel(gxTp_collaborationModel);
         return returnstatus ;
      }

      public string getcollaborationmodel( )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         string returnmodel = "";
         returnmodel = KBEO_externalReference.GetCollaborationModel();
         return returnmodel ;
      }

      /// <summary>
      /// The model wrapper must not be null, because its ExternalInstance is read without a check.
      /// The proxy's list is converted into a GeneXus collection of SdtGxLocksInfo.
      /// </summary>
      public GXExternalCollection<SdtGxLocksInfo> getlockstatusinformation( SdtGxKBModel gxTp_model )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         GXExternalCollection<SdtGxLocksInfo> returninfo = new GXExternalCollection<SdtGxLocksInfo>( context, "SdtGxLocksInfo", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo> externalParm0 = null;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         externalParm0 = KBEO_externalReference.GetLockStatusInformation(externalParm1);
         returninfo.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Architecture.GxLocksInfo>), externalParm0);
         return returninfo ;
      }

      /// <summary>
      /// The GeneXus key collection is converted to a List of GxEntityKey before the call. Unlock
      /// itself returns nothing to report success or failure.
      /// </summary>
      public void unlock( SdtGxKBModel gxTp_model ,
                          GXExternalCollection<SdtGxEntityKey> gxTp_key ,
                          string gxTp_user )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxEntityKey> externalParm3 = (System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxEntityKey>)GeneXus.Utils.CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxEntityKey>), gxTp_key.ExternalInstance);
         KBEO_externalReference.Unlock(externalParm2, externalParm3, gxTp_user);
      }

      public void copymodel( SdtGxKBModel gxTp_fromModel ,
                             SdtGxKBModel gxTp_toModel )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         KBEO_externalReference.CopyModel((Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_fromModel.ExternalInstance, (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_toModel.ExternalInstance);
      }

      public void delete( )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         KBEO_externalReference.Delete();
      }

      public bool isprotectedversion( )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         bool returnstatus = false;
         returnstatus = KBEO_externalReference.IsProtectedVersion();
         return returnstatus ;
      }

      /// <summary>
      /// The trunk passed in is handed to the proxy as the version to leave out. The sorting is
      /// done by the proxy, not here.
      /// </summary>
      public GXExternalCollection<SdtGxKbVersion> getallversionssortedwithouttrunk( SdtGxKbVersion gxTp_Trunk )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         GXExternalCollection<SdtGxKbVersion> returnVersions = new GXExternalCollection<SdtGxKbVersion>( context, "SdtGxKbVersion", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKbVersion> externalParm0 = null;
         Jalnora.Elderen.WebIdeProxy.GxKbVersion externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKbVersion)gxTp_Trunk.ExternalInstance;
         externalParm0 = KBEO_externalReference.GetAllVersionsSortedWithoutTrunk(externalParm1);
         returnVersions.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKbVersion>), externalParm0);
         return returnVersions ;
      }

      /// <summary>
      /// The out parameter is set to an empty string first, so it has a value even before SetKBName
      /// runs.
      /// </summary>
      public bool setkbname( string gxTp_kbnamenew ,
                             out string gxTp_Error )
      {
         gxTp_Error = "" ;
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         bool returnstatus = false;
         returnstatus = KBEO_externalReference.SetKBName(gxTp_kbnamenew, out gxTp_Error);
         return returnstatus ;
      }

      public GxSimpleCollection<string> getallcollaborationmodel( )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         GxSimpleCollection<string> returnmodels = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm0 = KBEO_externalReference.GetAllCollaborationModel();
         returnmodels.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), externalParm0);
         return returnmodels ;
      }

      /// <summary>
      /// Returns the proxy's long result unchanged. Its meaning, such as an id or a not-found
      /// value, is decided by the proxy.
      /// </summary>
      public long existsversionbyname( string gxTp_VersionName )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         long returnstatus = 0;
         returnstatus = KBEO_externalReference.ExistsVersionByName(gxTp_VersionName);
         return returnstatus ;
      }

      /// <summary>
      /// The short model id is widened to int, so every short value passes through without loss.
      /// </summary>
      public SdtGxKbVersion getversionbymodel( short gxTp_modelId )
      {
         if ( KBEO_externalReference == null )
         {
            KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
         }
         SdtGxKbVersion returntrunk = new SdtGxKbVersion(context);
         Jalnora.Elderen.WebIdeProxy.GxKbVersion externalParm0 = KBEO_externalReference.GetVersionByModel((int)(gxTp_modelId));
         returntrunk.ExternalInstance = externalParm0;
         return returntrunk ;
      }

      /// <summary>
      /// This and the next three methods call static KB members. They never create or touch the
      /// wrapped instance.
      /// </summary>
      public string getguid( string gxTp_kbPath )
      {
         string returnguid = "";
         returnguid = Jalnora.Elderen.WebIdeProxy.KB.GetGuid(gxTp_kbPath);
         return returnguid ;
      }

      public string getimage( System.Guid gxTp_guid ,
                              string gxTp_name )
      {
         string returnimageName = "";
         returnimageName = Jalnora.Elderen.WebIdeProxy.KB.GetImage(gxTp_guid, gxTp_name);
         return returnimageName ;
      }

      public string getdescription( string gxTp_name )
      {
         string returndescription = "";
         returndescription = Jalnora.Elderen.WebIdeProxy.KB.GetDescription(gxTp_name);
         return returndescription ;
      }

      public void savekbimage( System.Guid gxTp_guid ,
                               string gxTp_name )
      {
         Jalnora.Elderen.WebIdeProxy.KB.SaveKBImage(gxTp_guid, gxTp_name);
      }

      public string gxTpr_Name
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.Name ;
         }

      }

      /// <summary>
      /// Each read builds a new collection from the proxy's current KBUsers list.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_Kbusers
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            GxSimpleCollection<string> returnKBUsers = new GxSimpleCollection<string>();
            System.Collections.Generic.List<string> externalParm0 = KBEO_externalReference.KBUsers;
            returnKBUsers.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), externalParm0);
            return returnKBUsers ;
         }

      }

      public string gxTpr_Location
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.Location ;
         }

      }

      public string gxTpr_Collation
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.Collation ;
         }

      }

      public string gxTpr_Lasterrormessage
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.LastErrorMessage ;
         }

      }

      /// <summary>
      /// Each read returns a new wrapper around the proxy's current Trunk value.
      /// </summary>
      public SdtGxKbVersion gxTpr_Trunk
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            SdtGxKbVersion external = new SdtGxKbVersion(context);
            Jalnora.Elderen.WebIdeProxy.GxKbVersion intValue = KBEO_externalReference.Trunk;
            external.ExternalInstance = intValue;
            return external ;
         }

      }

      public GXExternalCollection<SdtGxKbVersion> gxTpr_Allversions
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            GXExternalCollection<SdtGxKbVersion> returnVersions = new GXExternalCollection<SdtGxKbVersion>( context, "SdtGxKbVersion", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKbVersion> externalParm0 = KBEO_externalReference.AllVersions;
            returnVersions.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKbVersion>), externalParm0);
            return returnVersions ;
         }

      }

      public DateTime gxTpr_Lastcommitdate
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.LastCommitDate ;
         }

      }

      public string gxTpr_Publishedby
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.PublishedBy ;
         }

      }

      public DateTime gxTpr_Startdate
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.StartDate ;
         }

      }

      public int gxTpr_Userscount
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.UsersCount ;
         }

      }

      public string gxTpr_Guid
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.GUID ;
         }

      }

      public string gxTpr_Image
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.Image ;
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference.Description ;
         }

      }

      /// <summary>
      /// The setter casts straight to KB, so assigning any other type throws InvalidCastException.
      /// Assigning null makes the next read create a new KB.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( KBEO_externalReference == null )
            {
               KBEO_externalReference = new Jalnora.Elderen.WebIdeProxy.KB();
            }
            return KBEO_externalReference ;
         }

         set {
            KBEO_externalReference = (Jalnora.Elderen.WebIdeProxy.KB)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Jalnora.Elderen.WebIdeProxy.KB KBEO_externalReference=null ;
   }

}
