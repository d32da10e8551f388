/*
 * Exposes an SdtTWFAttMap to REST and data-contract serialization by wrapping it in a thin adapter
 * whose properties forward to the wrapped object through the sdt accessor. Numeric setters turn a
 * null into 0, and string getters drop trailing blanks, so values are normalised both ways. The
 * OnDeserializing hook creates the wrapped object before any property setter runs. Hash is filled
 * lazily from getHash unless a value was already supplied.
 */
using System;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Http;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
   /// <summary>
   /// Every member below is emitted under this contract name and namespace, in ascending Order.
   /// </summary>
   [DataContract(Name = @"TWFAttMap", Namespace = "GXflow")]
   public class SdtTWFAttMap_RESTInterface : GxGenericCollectionItem<SdtTWFAttMap>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stays null until Hash is first read or assigned.
      /// </summary>
      private string md5Hash;

      public SdtTWFAttMap_RESTInterface( ) : base()
      {	
      }

      public SdtTWFAttMap_RESTInterface( SdtTWFAttMap psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "WFNetPrcId" , Order = 0 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfnetprcid
      {
         get {
            return sdt.gxTpr_Wfnetprcid ;
         }

         set {
            // A missing or null value is stored as 0, so an omitted field and an explicit 0 look
            // the same once stored.
            sdt.gxTpr_Wfnetprcid = (int)(value.GetValueOrDefault(0));
         }

      }

      [DataMember( Name = "WFNetTaskCod" , Order = 1 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfnettaskcod
      {
         get {
            return sdt.gxTpr_Wfnettaskcod ;
         }

         set {
            sdt.gxTpr_Wfnettaskcod = (short)(value.GetValueOrDefault(0));
         }

      }

      [DataMember( Name = "WFNSPty" , Order = 2 )]
      [GxSeudo()]
      public String gxTpr_Wfnspty
      {
         get {
            // Only the getter right-trims; the setter stores the value as given, so trailing
            // blanks sent in are removed on the way out.
            return StringUtil.RTrim( sdt.gxTpr_Wfnspty) ;
         }

         set {
            sdt.gxTpr_Wfnspty = value;
         }

      }

      [DataMember( Name = "WFNSPrcId" , Order = 3 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfnsprcid
      {
         get {
            return sdt.gxTpr_Wfnsprcid ;
         }

         set {
            sdt.gxTpr_Wfnsprcid = (int)(value.GetValueOrDefault(0));
         }

      }

      [DataMember( Name = "WFNSTaskCod" , Order = 4 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfnstaskcod
      {
         get {
            return sdt.gxTpr_Wfnstaskcod ;
         }

         set {
            sdt.gxTpr_Wfnstaskcod = (short)(value.GetValueOrDefault(0));
         }

      }

      [DataMember( Name = "WFNetAttId" , Order = 5 )]
      [GxSeudo()]
      public String gxTpr_Wfnetattid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfnetattid) ;
         }

         set {
            sdt.gxTpr_Wfnetattid = value;
         }

      }

      [DataMember( Name = "WFNSAttId" , Order = 6 )]
      [GxSeudo()]
      public String gxTpr_Wfnsattid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfnsattid) ;
         }

         set {
            sdt.gxTpr_Wfnsattid = value;
         }

      }

      [DataMember( Name = "WFAttInOut" , Order = 7 )]
      [GxSeudo()]
      public String gxTpr_Wfattinout
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfattinout) ;
         }

         set {
            sdt.gxTpr_Wfattinout = value;
         }

      }

      /// <summary>
      /// Typed view of the base Sdt; every property dereferences it, so it must be non-null before
      /// any of them is touched.
      /// </summary>
      public SdtTWFAttMap sdt
      {
         get {
            return (SdtTWFAttMap)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The data-contract serializer does not run constructors, so without this step sdt would
         // be null when the setters are called.
         if ( sdt == null )
         {
            sdt = new SdtTWFAttMap() ;
         }
      }

      /// <summary>
      /// Order 18 places the hash after all data members.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 18 )]
      public string Hash
      {
         get {
            // Computed only on the first read; a value that was set, including one received during
            // deserialization, is returned as it is.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)getHash();
            }
            return md5Hash ;
         }

         set {
            md5Hash = value ;
         }

      }

   }
}
