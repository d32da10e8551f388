/*
 * Wraps an SdtCAPkiCertificateSDT so that a data-contract serializer can read and write it as a
 * record of nine string members, named and ordered by their attributes. Every property reads and
 * writes the wrapped instance through sdt: the numeric id and the two timestamps are converted to
 * and from text, some string fields are right-trimmed on output, and the rest pass through
 * unchanged.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GXflow.Programs;

namespace PelnoDor.Programs
{
   [DataContract(Name="CAPkiCertificateSDT", Namespace="PelnoDor")]
   public class SdtCAPkiCertificateSDT_RESTInterface : GxGenericCollectionItem<SdtCAPkiCertificateSDT>, IRequiresSessionState
   {
       public SdtCAPkiCertificateSDT_RESTInterface( ) : base()
       {}
       /// <summary>
       /// Wraps an existing instance, so property writes change that same object.
       /// </summary>
       public SdtCAPkiCertificateSDT_RESTInterface( SdtCAPkiCertificateSDT psdt ) : base(psdt)
       {}
       [DataMemberAttribute(Name="InternalId", Order=0)]
       public  string gxTpr_Internalid
       {
          get {
             // Formats the id with zero decimals, then strips the leading padding, so 42 becomes
             // "42".
             return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Internalid), 10, 0));
          }

          set {
             // Parses the text with "." as the decimal separator before storing it as a long.
             sdt.gxTpr_Internalid = (long)(NumberUtil.Val( value, "."));
          }
       }
       [DataMemberAttribute(Name="OwnerId", Order=1)]
       public  string gxTpr_Ownerid
       {
          get {
             // Trailing padding is removed only when reading; the setter stores the value exactly
             // as given.
             return StringUtil.RTrim( sdt.gxTpr_Ownerid);
          }

          set {
             sdt.gxTpr_Ownerid = value;
          }
       }
       [DataMemberAttribute(Name="Path", Order=2)]
       public  string gxTpr_Path
       {
          get {
             // Path, RawData and IssuerDNBase64 pass through with no trimming or conversion.
             return sdt.gxTpr_Path;
          }

          set {
             sdt.gxTpr_Path = value;
          }
       }
       [DataMemberAttribute(Name="RawData", Order=3)]
       public  string gxTpr_Rawdata
       {
          get {
             return sdt.gxTpr_Rawdata;
          }

          set {
             sdt.gxTpr_Rawdata = value;
          }
       }
       [DataMemberAttribute(Name="IssuerDNBase64", Order=4)]
       public  string gxTpr_Issuerdnbase64
       {
          get {
             return sdt.gxTpr_Issuerdnbase64;
          }

          set {
             sdt.gxTpr_Issuerdnbase64 = value;
          }
       }
       [DataMemberAttribute(Name="IssuerName", Order=5)]
       public  string gxTpr_Issuername
       {
          get {
             return StringUtil.RTrim( sdt.gxTpr_Issuername);
          }

          set {
             sdt.gxTpr_Issuername = value;
          }
       }
       [DataMemberAttribute(Name="SerialNumber", Order=6)]
       public  string gxTpr_Serialnumber
       {
          get {
             return StringUtil.RTrim( sdt.gxTpr_Serialnumber);
          }

          set {
             sdt.gxTpr_Serialnumber = value;
          }
       }
       [DataMemberAttribute(Name="ValidFrom", Order=7)]
       public  string gxTpr_Validfrom
       {
          get {
             // Both validity timestamps go through the DateTimeUtil text conversions, in TToC2 for
             // reading and CToT2 for writing.
             return DateTimeUtil.TToC2( sdt.gxTpr_Validfrom);
          }

          set {
             sdt.gxTpr_Validfrom = DateTimeUtil.CToT2( value);
          }
       }
       [DataMemberAttribute(Name="ValidTo", Order=8)]
       public  string gxTpr_Validto
       {
          get {
             return DateTimeUtil.TToC2( sdt.gxTpr_Validto);
          }

          set {
             sdt.gxTpr_Validto = DateTimeUtil.CToT2( value);
          }
       }

       /// <summary>
       /// Typed view of the base class's Sdt slot; every property above reads and writes through
       /// it.
       /// </summary>
       public SdtCAPkiCertificateSDT sdt
       {
          get {
             return (SdtCAPkiCertificateSDT)Sdt;
          }
          set {
             Sdt = value;
          }
       }

       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          // The data-contract serializer does not run constructors, so sdt would be null here and
          // every property setter would fail without this instance.
          if ( sdt == null )
          {
             sdt = new SdtCAPkiCertificateSDT() ;
          }
       }
   }
}
