/*
 * Exposes an SdtTCAApp through a data contract named "TCAApp" in the "GXflow" namespace, so it can
 * be serialized for REST. Every field property reads from and writes to the wrapped sdt, so the
 * wrapper keeps no field values of its own apart from the hash. Numeric ids travel as trimmed
 * strings. Nullable shorts turn a missing value into 0 on write. A deserialization hook creates an
 * empty SdtTCAApp before any member is assigned.
 */
namespace GXflow.Programs
{
   [System.Runtime.Serialization.DataContractAttribute(Name="TCAApp", Namespace="GXflow")]
   public class SdtTCAApp_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtTCAApp>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTCAApp_RESTInterface( ) : base()
      {	
      }

      public SdtTCAApp_RESTInterface( SdtTCAApp psdt ) : base(psdt)
      {	
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppId", Order=0)]
      [GeneXus.Utils.GxSeudo()]
      public  string gxTpr_Caappid
      {
         get {
            // Str formats the id as a number of length 10 with 0 decimals, and LTrim strips the
            // leading padding, so an id of 42 is sent as "42".
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Caappid), 10, 0)) ;
         }

         set {
            // Val parses the text with "." as the decimal separator, and the cast to long drops
            // any fraction, so "12.7" is stored as 12.
            sdt.gxTpr_Caappid = (long)(GeneXus.Utils.NumberUtil.Val( value, "."));
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppDsc", Order=1)]
      [GeneXus.Utils.GxSeudo()]
      public  string gxTpr_Caappdsc
      {
         get {
            // Trailing blanks are trimmed only on read, while the setter stores the text as given.
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Caappdsc) ;
         }

         set {
            sdt.gxTpr_Caappdsc = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppEstReq", Order=2)]
      [GeneXus.Utils.GxSeudo()]
      public System.Nullable<short> gxTpr_Caappestreq
      {
         get {
            return sdt.gxTpr_Caappestreq ;
         }

         set {
            // A null from the client is stored as 0, so this getter never returns null afterwards.
            // The other nullable short properties below follow the same rule.
            sdt.gxTpr_Caappestreq = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppAudReq", Order=3)]
      [GeneXus.Utils.GxSeudo()]
      public System.Nullable<short> gxTpr_Caappaudreq
      {
         get {
            return sdt.gxTpr_Caappaudreq ;
         }

         set {
            sdt.gxTpr_Caappaudreq = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppTyp", Order=4)]
      [GeneXus.Utils.GxSeudo()]
      public System.Nullable<short> gxTpr_Caapptyp
      {
         get {
            return sdt.gxTpr_Caapptyp ;
         }

         set {
            sdt.gxTpr_Caapptyp = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppPathFdr", Order=5)]
      [GeneXus.Utils.GxSeudo()]
      public  string gxTpr_Caapppathfdr
      {
         get {
            // Unlike the description, path strings pass through in both directions without
            // trimming.
            return sdt.gxTpr_Caapppathfdr ;
         }

         set {
            sdt.gxTpr_Caapppathfdr = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppSchReq", Order=6)]
      [GeneXus.Utils.GxSeudo()]
      public System.Nullable<short> gxTpr_Caappschreq
      {
         get {
            return sdt.gxTpr_Caappschreq ;
         }

         set {
            sdt.gxTpr_Caappschreq = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppSchIdxPath", Order=7)]
      [GeneXus.Utils.GxSeudo()]
      public  string gxTpr_Caappschidxpath
      {
         get {
            return sdt.gxTpr_Caappschidxpath ;
         }

         set {
            sdt.gxTpr_Caappschidxpath = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppAutInsCert", Order=8)]
      [GeneXus.Utils.GxSeudo()]
      public System.Nullable<short> gxTpr_Caappautinscert
      {
         get {
            return sdt.gxTpr_Caappautinscert ;
         }

         set {
            sdt.gxTpr_Caappautinscert = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="CAAppCertsFdr", Order=9)]
      [GeneXus.Utils.GxSeudo()]
      public  string gxTpr_Caappcertsfdr
      {
         get {
            return sdt.gxTpr_Caappcertsfdr ;
         }

         set {
            sdt.gxTpr_Caappcertsfdr = value;
         }

      }

      /// <summary>
      /// Casts the base collection item's Sdt, and every property above depends on it being set.
      /// </summary>
      public SdtTCAApp sdt
      {
         get { 
            return (SdtTCAApp)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the serializer assigns members, which is needed because data-contract
      /// deserialization skips constructors. Without it, the setters would dereference a null sdt.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing()]
      void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTCAApp() ;
         }
      }

      private string md5Hash;
      /// <summary>
      /// Order 27 places the hash after the ten field members in the serialized output.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="gx_md5_hash", Order=27)]
      public string Hash
      {
         get {
            // getHash runs only while the cached value compares equal to null, and later reads
            // reuse that result. A value assigned through the setter takes its place.
            if (GeneXus.Utils.StringUtil.StrCmp(md5Hash, null) == 0)
            {
               md5Hash = (string)(this.getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value ;
         }

      }
   }
}
