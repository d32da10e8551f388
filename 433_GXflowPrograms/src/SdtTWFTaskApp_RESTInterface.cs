/*
 * Wraps an SdtTWFTaskApp as a data-contract item so it can be serialized to and from REST payloads
 * under the name TWFTaskApp. Each property forwards to the wrapped sdt: string getters trim
 * trailing spaces, and numeric setters store 0 when given null. checkSdt runs before
 * deserialization so the setters always have an object to write into, and Hash is computed once on
 * first read and then cached.
 */
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;

namespace GXflow.Programs
{
   [DataContract(Name = @"TWFTaskApp", Namespace = "GXflow")]
   public class SdtTWFTaskApp_RESTInterface : GxGenericCollectionItem<SdtTWFTaskApp>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTaskApp_RESTInterface( ) : base()
      {
      }

      public SdtTWFTaskApp_RESTInterface( SdtTWFTaskApp psdt ) : base(psdt)
      {
      }

      #region Rest Interface

      [GxSeudo()]
      [DataMember( Name = @"WFPrcId", Order = 0 )]
      public Nullable<int> gxTpr_Wfprcid
      {
         get {
            return sdt.gxTpr_Wfprcid ;
         }

         set {
            // A null WFPrcId is stored as 0, so after a round trip a missing value and an explicit
            // 0 look the same.
            sdt.gxTpr_Wfprcid = value.HasValue ? value.Value : 0;
         }
      }

      [DataMember( Name = @"WFTaskCod", Order = 1 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wftaskcod
      {
         get {
            return sdt.gxTpr_Wftaskcod ;
         }

         set {
            sdt.gxTpr_Wftaskcod = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = @"WFTaskAppPlatform", Order = 2 )]
      [GxSeudo()]
      public string gxTpr_Wftaskappplatform
      {
         get {
            // Only the getter trims, so "iOS   " is stored as sent but read back as "iOS".
            return StringUtil.RTrim( sdt.gxTpr_Wftaskappplatform) ;
         }

         set {
            sdt.gxTpr_Wftaskappplatform = value;
         }
      }

      [GxSeudo()]
      [DataMember( Name = @"WFTaskAppType", Order = 3 )]
      public string gxTpr_Wftaskapptype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wftaskapptype) ;
         }

         set {
            sdt.gxTpr_Wftaskapptype = value;
         }
      }

      [DataMember( Name = @"WFAppUID", Order = 4 )]
      [GxSeudo()]
      public string gxTpr_Wfappuid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfappuid) ;
         }

         set {
            sdt.gxTpr_Wfappuid = value;
         }
      }

      [GxSeudo()]
      [DataMember( Name = @"WFAppVersion", Order = 5 )]
      public Nullable<int> gxTpr_Wfappversion
      {
         get {
            return sdt.gxTpr_Wfappversion ;
         }

         set {
            sdt.gxTpr_Wfappversion = value.HasValue ? value.Value : 0;
         }
      }

      #endregion

      #region Wrapper methods
      /// <summary>
      /// Typed view over the base class's Sdt; setting it replaces the whole wrapped object.
      /// </summary>
      public SdtTWFTaskApp sdt
      {
         get {
            return ( SdtTWFTaskApp )Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so without this the DataMember setters
      /// would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFTaskApp() ;
         }
      }
      #endregion
      [DataMember( Name = "gx_md5_hash", Order = 14)]
      public string Hash
      {
         get {
            // Runs getHash only while md5Hash is null; a value set through the setter is returned
            // as is and never recomputed.
            if (StringUtil.StrCmp(md5Hash, null) == 0)
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value ;
         }
      }

      private string md5Hash ;
   }
}
