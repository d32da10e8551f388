/*
 * Serializes an application menu record for a REST interface by forwarding each member to a
 * wrapped SdtAppMenu. Numeric keys travel as strings: they are formatted on read and parsed on
 * write. Text members are right-trimmed, and dates are converted through DateTimeUtil. The
 * language and property child lists are exposed through the item classes defined for those
 * entries. A hash member is computed lazily and cached in md5Hash.
 */
namespace Jalnora.Security.API
{
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   /// <summary>
   /// The Name and Namespace set the element names clients see, and Order on each member fixes
   /// their sequence.
   /// </summary>
   [DataContract(Name = @"AppMenu", Namespace = "jalnora.security")]
   public class SdtAppMenu_RESTInterface : GxGenericCollectionItem<SdtAppMenu>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAppMenu_RESTInterface( ) : base()
      {
      }

      public SdtAppMenu_RESTInterface( SdtAppMenu psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "RepId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Repid
      {
         get {
            // Str pads the number to width 9 with no decimals, and LTrim removes that padding, so
            // RepId 42 is sent as "42" rather than "       42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }
         set {
           // Val parses the text using "." as the decimal separator, and the int cast drops any
           // fraction, so "42.7" is stored as 42.
           sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppId", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Appid
      {
         get {
            // Uses width 12 for the long key, with the same pad-and-trim formatting as RepId.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0));
         }
         set {
           sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppMnuId", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Appmnuid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appmnuid), 12, 0));
         }
         set {
           // Parsed the same way as RepId but cast to long, which fits keys up to the 12-digit
           // width used on read.
           sdt.gxTpr_Appmnuid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppMnuGUID", Order = 3 )]
      [GxSeudo()]
      public  string gxTpr_Appmnuguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appmnuguid);
         }
         set {
            sdt.gxTpr_Appmnuguid = value;
         }
      }

      [DataMember( Name = "AppMnuToken", Order = 4 )]
      [GxSeudo()]
      public  string gxTpr_Appmnutoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appmnutoken);
         }
         set {
            sdt.gxTpr_Appmnutoken = value;
         }
      }

      [DataMember( Name = "AppMnuName", Order = 5 )]
      [GxSeudo()]
      public  string gxTpr_Appmnuname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appmnuname);
         }
         set {
            sdt.gxTpr_Appmnuname = value;
         }
      }

      [DataMember( Name = "AppMnuDsc", Order = 6 )]
      [GxSeudo()]
      public  string gxTpr_Appmnudsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appmnudsc);
         }
         set {
            sdt.gxTpr_Appmnudsc = value;
         }
      }

      [DataMember( Name = "AppMnuSerOpt", Order = 7 )]
      [GxSeudo()]
      public  string gxTpr_Appmnuseropt
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appmnuseropt), 12, 0));
         }
         set {
           sdt.gxTpr_Appmnuseropt = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "Lng", Order = 8 )]
      public GxGenericCollection<SdtAppMenu_Language_RESTInterface> gxTpr_Lng
      {
         get {
            // Each read builds a new wrapper collection over the SDT's current language list.
            return new GxGenericCollection<SdtAppMenu_Language_RESTInterface>(sdt.gxTpr_Lng) ;
         }
         set {
            // Incoming items are loaded into the wrapped SDT's existing language collection rather
            // than replacing the collection reference.
            value.LoadCollection(sdt.gxTpr_Lng);
         }
      }

      [DataMember( Name = "Prop", Order = 9 )]
      public GxGenericCollection<SdtAppMenu_Property_RESTInterface> gxTpr_Prop
      {
         get {
            return new GxGenericCollection<SdtAppMenu_Property_RESTInterface>(sdt.gxTpr_Prop) ;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Prop);
         }
      }

      [DataMember( Name = "AppMnuCreDate", Order = 10 )]
      [GxSeudo()]
      public  string gxTpr_Appmnucredate
      {
         get {
            // TToC2 renders the datetime as text on read, and CToT2 parses text back into a
            // datetime on write.
            return DateTimeUtil.TToC2( sdt.gxTpr_Appmnucredate) ;
         }
         set {
            sdt.gxTpr_Appmnucredate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "AppMnuCreUser", Order = 11 )]
      [GxSeudo()]
      public  string gxTpr_Appmnucreuser
      {
         get {
            // Returned without trimming, unlike the other text members, so any trailing blanks are
            // kept.
            return sdt.gxTpr_Appmnucreuser ;
         }
         set {
            sdt.gxTpr_Appmnucreuser = value;
         }
      }

      [DataMember( Name = "AppMnuUpdDate", Order = 12 )]
      [GxSeudo()]
      public  string gxTpr_Appmnuupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Appmnuupddate) ;
         }
         set {
            sdt.gxTpr_Appmnuupddate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "AppMnuUpdUser", Order = 13 )]
      [GxSeudo()]
      public  string gxTpr_Appmnuupduser
      {
         get {
            return sdt.gxTpr_Appmnuupduser ;
         }
         set {
            sdt.gxTpr_Appmnuupduser = value;
         }
      }

      #region Wrapped SDT
      public SdtAppMenu sdt
      {
         get {
            return (SdtAppMenu)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization skips constructors, so an empty SdtAppMenu is created here
      /// before the member setters write into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAppMenu() ;
         }
      }
      #endregion

      #region Hash

      /// <summary>
      /// Order 30 places the hash after all the data members, which use orders 0 to 13.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 30 )]
      public string Hash
      {
         get {
            // The hash is computed by getHash only while md5Hash still compares equal to null.
            // After that the cached string is returned, and a value assigned through the setter is
            // returned without being recomputed.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = getHash() ;
            }
            return md5Hash ;
         }
         set {
            md5Hash = value ;
         }
      }
      #endregion

      private string md5Hash ;
   }
}
