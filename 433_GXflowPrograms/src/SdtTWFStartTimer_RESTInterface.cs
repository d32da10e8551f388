/*
 * Carries a start timer as a TWFStartTimer data contract with five fields: process id, task code,
 * enabled flag, and the last and next trigger times. These are followed by an MD5 hash member.
 * Numbers are nullable on the wire but stored as 0 when null, the flag is right-trimmed on read,
 * and timestamps travel as strings. Unlike the sibling wrappers it has no uri member.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFStartTimer", Namespace = "kbaux")]
   public class SdtTWFStartTimer_RESTInterface : GxGenericCollectionItem<SdtTWFStartTimer>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFStartTimer_RESTInterface( ) : base()
      {
      }

      public SdtTWFStartTimer_RESTInterface( SdtTWFStartTimer psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFStartPrcId", Order = 0 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfstartprcid
      {
         get {
            return sdt.gxTpr_Wfstartprcid ;
         }

         set {
            // A null process id becomes 0 in the wrapped timer.
            sdt.gxTpr_Wfstartprcid = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name = "WFStartTaskCod", Order = 1 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfstarttaskcod
      {
         get {
            return sdt.gxTpr_Wfstarttaskcod ;
         }

         set {
            // A null task code is likewise stored as 0.
            sdt.gxTpr_Wfstarttaskcod = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember(Name = "WFStartPrcEnb", Order = 2 )]
      [GxSeudo()]
      public String gxTpr_Wfstartprcenb
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfstartprcenb) ;
         }

         set {
            sdt.gxTpr_Wfstartprcenb = value;
         }
      }

      [DataMember(Name = "WFStartLastTrigger", Order = 3 )]
      [GxSeudo()]
      public string gxTpr_Wfstartlasttrigger
      {
         get {
            // TToC2 turns the stored timestamp into text on read, and CToT2 parses text back on
            // write. A client must therefore send the format CToT2 accepts for the value to
            // survive.
            return DateTimeUtil.TToC2( sdt.gxTpr_Wfstartlasttrigger) ;
         }

         set {
            sdt.gxTpr_Wfstartlasttrigger = DateTimeUtil.CToT2(value);
         }
      }

      [DataMember(Name = "WFStartNextTrigger", Order = 4 )]
      [GxSeudo()]
      public string gxTpr_Wfstartnexttrigger
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Wfstartnexttrigger) ;
         }

         set {
            sdt.gxTpr_Wfstartnexttrigger = DateTimeUtil.CToT2(value);
         }
      }

      #region Json
      public SdtTWFStartTimer sdt
      {
         get {
            return (SdtTWFStartTimer)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFStartTimer() ;
         }
      }

      /// <summary>
      /// Order 5 places the hash after the five data fields.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 5 )]
      public string Hash
      {
         get {
            // While md5Hash compares equal to null, the hash is computed once by getHash() and
            // cached. Later field changes do not refresh it, and a value set through the setter,
            // as during deserialization, is returned as given.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value;
         }
      }

      private string md5Hash;
      #endregion
   }
}
