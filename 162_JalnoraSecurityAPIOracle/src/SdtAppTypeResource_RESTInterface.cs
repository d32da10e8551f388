/*
 * Exposes an SdtAppTypeResource as a data contract for REST payloads, turning each of its fields
 * into a string. Numeric identifiers are written as trimmed decimal text and parsed back on set.
 * Dates go through DateTimeUtil text conversion, and name, description and GUID are right-trimmed
 * on read. Before deserialization an empty wrapped object is created so the setters have a target,
 * and a hash is serialized with the data.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   [DataContract(Name = "AppTypeResource", Namespace = "jalnora.security")]
   public class SdtAppTypeResource_RESTInterface : GxGenericCollectionItem<SdtAppTypeResource>, System.Web.SessionState.IRequiresSessionState
{
      /// <summary>
      /// Backs Hash; it stays null until Hash is read or set.
      /// </summary>
      private string md5Hash;
      public SdtAppTypeResource_RESTInterface()
      {
      }
      /// <summary>
      /// Wraps an existing object, passed to the base class, whose fields the properties below
      /// reach through sdt.
      /// </summary>
      public SdtAppTypeResource_RESTInterface(SdtAppTypeResource psdt): base(psdt)
      {
      }
      [DataMember( Name = "RepId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Repid
      {
         get {
            // Formats the int in a 9-character field with no decimals, then strips the left
            // padding, so 42 becomes "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }
         set {
            // Parses the text with '.' as the decimal separator, then casts to int, which drops
            // any fraction.
            sdt.gxTpr_Repid = (int) NumberUtil.Val( value, ".");
         }
      }
      [DataMember( Name = "AppTypeId", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Apptypeid
      {
         get {
            // Uses the same scheme as RepId, with a 12-character field for the long identifier.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 12, 0));
         }
         set {
            sdt.gxTpr_Apptypeid = (long) NumberUtil.Val( value, ".");
         }
      }
      [DataMember( Name = "AppTypeResId", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperesid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptyperesid), 12, 0));
         }
         set {
            sdt.gxTpr_Apptyperesid = (long) NumberUtil.Val( value, ".");
         }
      }
      [DataMember( Name = "AppTypeResGUID", Order = 3 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperesguid
      {
         get {
            // Right-trims on read so trailing spaces do not reach the payload; set stores the
            // value as given.
            return StringUtil.RTrim( sdt.gxTpr_Apptyperesguid);
         }
         set {
            sdt.gxTpr_Apptyperesguid = value;
         }
      }

      [DataMember( Name = "AppTypeResName", Order = 4 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperesname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Apptyperesname);
         }
         set {
            sdt.gxTpr_Apptyperesname = value;
         }
      }

      [DataMember( Name = "AppTypeResDsc", Order = 5 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperesdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Apptyperesdsc);
         }
         set {
            sdt.gxTpr_Apptyperesdsc = value;
         }
      }

      [DataMember( Name = "AppTypeResCreDate", Order = 6 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperescredate
      {
         get {
            // Get and set use the TToC2 and CToT2 pair from DateTimeUtil, so dates travel as text
            // in one format.
            return DateTimeUtil.TToC2( sdt.gxTpr_Apptyperescredate);
         }
         set {
            sdt.gxTpr_Apptyperescredate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "AppTypeResCreUser", Order = 7 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperescreuser
      {
         get {
            // User fields pass through without trimming, unlike the name and description.
            return sdt.gxTpr_Apptyperescreuser;
         }
         set {
            sdt.gxTpr_Apptyperescreuser = value;
         }
      }

      [DataMember( Name = "AppTypeResUpdDate", Order = 8 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperesupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Apptyperesupddate);
         }
         set {
            sdt.gxTpr_Apptyperesupddate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "AppTypeResUpdUser", Order = 9 )]
      [GxSeudo()]
      public  string gxTpr_Apptyperesupduser
      {
         get {
            return sdt.gxTpr_Apptyperesupduser;
         }
         set {
            sdt.gxTpr_Apptyperesupduser = value;
         }
      }


      #region Original Implementation
      /// <summary>
      /// Casts the base class's Sdt to the typed object that every property above goes through.
      /// </summary>
      public SdtAppTypeResource sdt
      {
         get {
            return (SdtAppTypeResource)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The data contract serializer skips constructors, so without this the setters called
         // during deserialization would dereference a null sdt.
         if ( sdt == null )
         {
            sdt = new SdtAppTypeResource() ;
         }
      }
      [DataMember( Name = "gx_md5_hash", Order = 27 )]
      public string Hash
      {
         get {
            // Computes the hash from getHash on the first read and caches it; a value already set,
            // for example from a payload, is returned unchanged.
            if (StringUtil.StrCmp(md5Hash, null) == 0)
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash;
         }

         set {
            md5Hash = value;
         }
      }
      #endregion
   }
}
