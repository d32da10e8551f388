/*
 * Exposes a TCATypes record to REST and data-contract serialization by wrapping an SdtTCATypes
 * held in the base collection item. Each public property reads or writes the matching field on the
 * wrapped sdt. The numeric app id is converted to and from text, and string fields lose their
 * trailing blanks on output. Before deserialization fills the properties, checkSdt makes sure a
 * wrapped object exists so the setters have a target. The hash member is computed on first read
 * and then cached.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs
{
   [DataContract(Name = @"TCATypes", Namespace = "GXflow")]
   public class SdtTCATypes_RESTInterface : GxGenericCollectionItem<SdtTCATypes>, IRequiresSessionState
   {
      string md5Hash;
      public SdtTCATypes_RESTInterface() : base()
      {
      }

      public SdtTCATypes_RESTInterface( SdtTCATypes psdt ) : base(psdt)
      {
      }


      [GxSeudo()]
      [DataMember(Name="CATypAppId", Order=0)]
      public  string gxTpr_Catypappid
      {
         get {
            // The id is formatted at width 10 with no decimals, then left-trimmed, so 42 becomes
            // "42" rather than a space-padded string.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catypappid), 10, 0));
         }

         set {
            // Val parses with "." as the decimal separator, and the long cast drops any fraction,
            // so "42.9" would store 42.
            sdt.gxTpr_Catypappid = (long)(NumberUtil.Val( value, ".")) ;
         }

      }

      [DataMember(Name="CATypId", Order=1)]
      [GxSeudo()]
      public  int? gxTpr_Catypid
      {
         get {
            return sdt.gxTpr_Catypid ;
         }

         set {
            // A null id from the client is stored as 0, because the wrapped field is a plain int.
            if ( value == null )
            {
               sdt.gxTpr_Catypid = 0;
            }
            else
            {
               sdt.gxTpr_Catypid = (int)(value.Value) ;
            }
         }

      }

      [GxSeudo()]
      [DataMember(Name="CAtypName", Order=2)]
      public  string gxTpr_Catypname
      {
         get {
            // Trailing blanks are trimmed only when reading; the setter stores values as given.
            return StringUtil.RTrim( sdt.gxTpr_Catypname);
         }

         set {
            sdt.gxTpr_Catypname = value;
         }

      }

      [GxSeudo()]
      [DataMember(Name="CATypExt", Order=3)]
      public  string gxTpr_Catypext
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Catypext);
         }

         set {
            sdt.gxTpr_Catypext = value;
         }

      }

      [GxSeudo()]
      [DataMember(Name="CATypMime", Order=4)]
      public  string gxTpr_Catypmime
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Catypmime);
         }

         set {
            sdt.gxTpr_Catypmime = value;
         }

      }

      [DataMember(Name="CATypIcon", Order=5)]
      [GxSeudo()]
      public  string gxTpr_Catypicon
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Catypicon);
         }

         set {
            sdt.gxTpr_Catypicon = value;
         }

      }

      public SdtTCATypes sdt
      {
         get {
            // Casts the base item's Sdt, and the setter replaces the wrapped object outright.
            return (SdtTCATypes)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer can skip constructors, so without this step sdt would be null
      /// when the first DataMember setter runs.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTCATypes() ;
         }
      }

      [DataMember(Name="gx_md5_hash", Order=17)]
      public string Hash
      {
         get {
            // getHash runs only while md5Hash still compares equal to null; a value assigned
            // through the setter is returned as is.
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

   }
}
