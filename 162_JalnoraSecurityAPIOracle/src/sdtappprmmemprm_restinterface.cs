/*
 * Presents an SdtAppPrmMemPrm record as a data contract for REST, wrapping that object and turning
 * each of its fields into text and back. Getters read from the wrapped sdt and format numbers,
 * trimmed strings and timestamps. Setters parse the text and write it into the same object. Before
 * deserialization fills the properties, checkSdt makes sure a wrapped object exists. The Hash
 * member is computed on first read and then cached.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"AppPrmMemPrm", Namespace = "jalnora.security")]
   public class SdtAppPrmMemPrm_RESTInterface : GxGenericCollectionItem<SdtAppPrmMemPrm>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAppPrmMemPrm_RESTInterface(): base()
      {
      }

      public SdtAppPrmMemPrm_RESTInterface( SdtAppPrmMemPrm psdt ): base(psdt)
      {
      }
      #region Rest interface properties

      [System.Runtime.Serialization.DataMember( Name = "RepId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Repid
      {
         get {
            // Formats the id as a whole number in a nine-place field, and LTrim strips the leading
            // padding, so 42 is sent as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
         }

         set {
            // The text is parsed with "." as the decimal point, and the int cast drops any
            // fraction, so "42.7" stores 42.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")) ;
         }

      }

      [System.Runtime.Serialization.DataMember( Name = "AppId", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Appid
      {
         get {
            // Uses a twelve-place field for this long id; otherwise it is formatted like RepId.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      [System.Runtime.Serialization.DataMember( Name = "AppPrmMemPrmParent", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Appprmmemprmparent
      {
         get {
            // RTrim drops trailing blanks held in fixed-length character fields, while the setter
            // stores the incoming text unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Appprmmemprmparent) ;
         }

         set {
            sdt.gxTpr_Appprmmemprmparent = (string)(value);
         }

      }

      [System.Runtime.Serialization.DataMember( Name = "AppPrmMemPrmChild", Order = 3 )]
      [GxSeudo()]
      public  string gxTpr_Appprmmemprmchild
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appprmmemprmchild) ;
         }

         set {
            sdt.gxTpr_Appprmmemprmchild = (string)(value);
         }

      }

      [System.Runtime.Serialization.DataMember( Name = "AppPrmMemPrmCreDate", Order = 4 )]
      [GxSeudo()]
      public  string gxTpr_Appprmmemprmcredate
      {
         get {
            // TToC2 and CToT2 are paired, so a timestamp read here and written back passes through
            // the same text form.
            return DateTimeUtil.TToC2( sdt.gxTpr_Appprmmemprmcredate) ;
         }

         set {
            sdt.gxTpr_Appprmmemprmcredate = DateTimeUtil.CToT2( value);
         }

      }

      [System.Runtime.Serialization.DataMember( Name = "AppPrmMemPrmCreUser", Order = 5 )]
      [GxSeudo()]
      public  string gxTpr_Appprmmemprmcreuser
      {
         get {
            // Unlike the parent and child fields, the user fields are returned untrimmed.
            return sdt.gxTpr_Appprmmemprmcreuser ;
         }

         set {
            sdt.gxTpr_Appprmmemprmcreuser = (string)(value);
         }

      }

      [System.Runtime.Serialization.DataMember( Name = "AppPrmMemPrmUpdDate", Order = 6 )]
      [GxSeudo()]
      public  string gxTpr_Appprmmemprmupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Appprmmemprmupddate) ;
         }

         set {
            sdt.gxTpr_Appprmmemprmupddate = DateTimeUtil.CToT2( value);
         }

      }

      [System.Runtime.Serialization.DataMember( Name = "AppPrmMemPrmUpdUser", Order = 7 )]
      [GxSeudo()]
      public  string gxTpr_Appprmmemprmupduser
      {
         get {
            return sdt.gxTpr_Appprmmemprmupduser ;
         }

         set {
            sdt.gxTpr_Appprmmemprmupduser = (string)(value);
         }

      }

      public SdtAppPrmMemPrm sdt
      {
         get {
            return ( SdtAppPrmMemPrm )Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before any DataMember setter during deserialization; without it the first setter
      /// would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAppPrmMemPrm() ;
         }
      }

      #endregion

      [DataMember( Name = "gx_md5_hash", Order = 22 )]
      public string Hash
      {
         get {
            // A null md5Hash means no hash yet, so getHash runs once and its result is reused; a
            // value set from outside replaces it and is never recomputed.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash()) ;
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
