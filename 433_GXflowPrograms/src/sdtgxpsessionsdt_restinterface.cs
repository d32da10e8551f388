/*
 * Wraps an SdtGXPSessionSDT so it can be serialized as a data contract for REST and JSON. Each
 * DataMember property reads from and writes to the wrapped instance held by the base collection
 * item. Date-time members travel as text through DateTimeUtil.TToC2 and CToT2. The long
 * identifiers travel as trimmed number text, and the nullable short members store zero when given
 * null. The OnDeserializing hook creates a wrapped instance before any setter runs, because every
 * setter dereferences sdt.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
namespace GXflow.Programs
{
   [DataContract(Name = @"GXPSessionSDT", Namespace = "GXportal")]
   public class SdtGXPSessionSDT_RESTInterface : GxGenericCollectionItem<SdtGXPSessionSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPSessionSDT_RESTInterface( ) : base()
      {
      }

      public SdtGXPSessionSDT_RESTInterface( SdtGXPSessionSDT psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name = @"Date", Order = 0)]
      public  string gxTpr_Date
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Date) ;
         }

         set {
            sdt.gxTpr_Date = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"Id", Order = 1)]
      public  string gxTpr_Id
      {
         get {
            // Str formats the long with width 12 and no decimals, and LTrim drops any leading
            // padding, so an Id of 42 comes out as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0)) ;
         }

         set {
            // NumberUtil.Val parses with "." as the decimal separator, and the cast to long drops
            // any fraction.
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"InitialURL", Order = 2)]
      public  string gxTpr_Initialurl
      {
         get {
            return sdt.gxTpr_Initialurl ;
         }

         set {
            sdt.gxTpr_Initialurl = value;
         }

      }

      [DataMember(Name = @"IPAddress", Order = 3)]
      public  string gxTpr_Ipaddress
      {
         get {
            // Trailing blanks are trimmed only on read; the setter stores the text exactly as
            // given.
            return StringUtil.RTrim( sdt.gxTpr_Ipaddress) ;
         }

         set {
            sdt.gxTpr_Ipaddress = value;
         }

      }

      [DataMember(Name = @"BrowserId", Order = 4)]
      public Nullable<short> gxTpr_Browserid
      {
         get {
            return sdt.gxTpr_Browserid ;
         }

         set {
            // A JSON null becomes 0 through the int-nullable coalesce, so a later read returns 0
            // rather than null.
            sdt.gxTpr_Browserid = (short)((System.Nullable<int>)value ?? 0);
         }

      }

      [DataMember(Name = @"OperatingSystemId", Order = 5)]
      public Nullable<short> gxTpr_Operatingsystemid
      {
         get {
            return sdt.gxTpr_Operatingsystemid ;
         }

         set {
            sdt.gxTpr_Operatingsystemid = (short)((System.Nullable<int>)value ?? 0);
         }

      }

      [DataMember(Name = @"LoginDate", Order = 6)]
      public  string gxTpr_Logindate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Logindate) ;
         }

         set {
            sdt.gxTpr_Logindate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"UserId", Order = 7)]
      public  string gxTpr_Userid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 12, 0)) ;
         }

         set {
            // Same parsing as Id: the text is read with "." as the decimal separator and truncated
            // to a long.
            sdt.gxTpr_Userid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"SharedData", Order = 8)]
      public string gxTpr_Shareddata
      {
         get { return sdt.gxTpr_Shareddata;  }
         set { sdt.gxTpr_Shareddata =  value;  }
      }

      [DataMember(Name = @"TimeOut", Order = 9)]
      public Nullable<short> gxTpr_Timeout
      {
         get {
            return sdt.gxTpr_Timeout ;
         }

         set {
            // As with BrowserId, a null TimeOut is stored as 0.
            sdt.gxTpr_Timeout = (short)((System.Nullable<int>)value ?? 0);
         }

      }

      [DataMember(Name = @"AnomymousUser", Order = 10)]
      public bool gxTpr_Anomymoususer
      {
         get { return sdt.gxTpr_Anomymoususer;  }
         set { sdt.gxTpr_Anomymoususer =  value;  }
      }

      [DataMember(Name = @"LastAccess", Order = 11)]
      public  string gxTpr_Lastaccess
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Lastaccess) ;
         }

         set {
            sdt.gxTpr_Lastaccess = DateTimeUtil.CToT2( value);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt; assigning it replaces the wrapped instance that every property
      /// above reads and writes.
      /// </summary>
      public SdtGXPSessionSDT sdt
      {
         get { 
            return (SdtGXPSessionSDT)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so without this hook sdt could be
      /// null when the member setters are called during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPSessionSDT() ;
         }
      }

   }
}
