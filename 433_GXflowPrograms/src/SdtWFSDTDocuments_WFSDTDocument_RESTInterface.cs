/*
 * Adapts one document record for DataContract-based REST exchange by wrapping it and exposing its
 * 21 fields as members in Order 0 to 20. Each getter reads from the wrapped record and each setter
 * writes into it, converting on the way. Long ids become left-trimmed number strings, timestamps
 * go through DateTimeUtil text conversion, and int and short fields become nullable. Most strings
 * are right-trimmed on output. A deserialization hook creates an empty record first so that
 * incoming members have somewhere to land.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web;
using GeneXus.Programs;
namespace GXflow.Programs
{
   [DataContract(Name = @"WFSDTDocuments.WFSDTDocument", Namespace = "GXflow")]
   public class SdtWFSDTDocuments_WFSDTDocument_RESTInterface : GxGenericCollectionItem<SdtWFSDTDocuments_WFSDTDocument>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTDocuments_WFSDTDocument_RESTInterface( ) : base()
      {	
      }

      public SdtWFSDTDocuments_WFSDTDocument_RESTInterface( SdtWFSDTDocuments_WFSDTDocument psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Shown as text: Str at length 10 with no decimals, then left-trimmed, so 1234 becomes
      /// "1234". The setter parses with '.' as the decimal separator and casts to long;
      /// ProcessInstanceId and TypeId follow the same rule.
      /// </summary>
      [DataMember( Name = "Id" , Order = 0 )]
      public  string gxTpr_Id
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "Version" , Order = 1 )]
      public  Nullable<int> gxTpr_Version
      {
         get {
            return sdt.gxTpr_Version ;
         }

         set {
            // Null becomes 0 via GetValueOrDefault, so a missing Version is stored the same as an
            // explicit 0; CheckedOut, Signed and CATypeId behave alike.
            sdt.gxTpr_Version = (int)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Name" , Order = 2 )]
      public  string gxTpr_Name
      {
         get {
            // Trailing blanks are removed on output only; input is stored exactly as given.
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name = "ProcessInstanceId" , Order = 3 )]
      public  string gxTpr_Processinstanceid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Processinstanceid), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Processinstanceid = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "TypeId" , Order = 4 )]
      public  string gxTpr_Typeid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Typeid), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Typeid = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "TypeName" , Order = 5 )]
      public  string gxTpr_Typename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Typename) ;
         }

         set {
            sdt.gxTpr_Typename = value;
         }
      }

      [DataMember( Name = "TypeViewer" , Order = 6 )]
      public  string gxTpr_Typeviewer
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Typeviewer) ;
         }

         set {
            sdt.gxTpr_Typeviewer = value;
         }
      }

      [DataMember( Name = "Created" , Order = 7 )]
      public  string gxTpr_Created
      {
         get {
            // Timestamps are converted to text with DateTimeUtil.TToC2 and back with CToT2, the
            // same pair used for Updated and CheckOutTime.
            return DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
         }

         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value) ;
         }
      }

      [DataMember( Name = "Updated" , Order = 8 )]
      public  string gxTpr_Updated
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Updated) ;
         }

         set {
            sdt.gxTpr_Updated = DateTimeUtil.CToT2( value) ;
         }
      }

      [DataMember( Name = "Author" , Order = 9 )]
      public  string gxTpr_Author
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Author) ;
         }

         set {
            sdt.gxTpr_Author = value;
         }
      }

      [DataMember( Name = "AuthorName" , Order = 10 )]
      public  string gxTpr_Authorname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Authorname) ;
         }

         set {
            sdt.gxTpr_Authorname = value;
         }
      }

      [DataMember( Name = "CheckedOut" , Order = 11 )]
      public  Nullable<short> gxTpr_Checkedout
      {
         get {
            return sdt.gxTpr_Checkedout ;
         }

         set {
            sdt.gxTpr_Checkedout = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "CheckOutResponsable" , Order = 12 )]
      public  string gxTpr_Checkoutresponsable
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Checkoutresponsable) ;
         }

         set {
            sdt.gxTpr_Checkoutresponsable = value;
         }
      }

      [DataMember( Name = "CheckOutTime" , Order = 13 )]
      public  string gxTpr_Checkouttime
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Checkouttime) ;
         }

         set {
            sdt.gxTpr_Checkouttime = DateTimeUtil.CToT2( value) ;
         }
      }

      [DataMember( Name = "Icon" , Order = 14 )]
      public  string gxTpr_Icon
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Icon) ;
         }

         set {
            sdt.gxTpr_Icon = value;
         }
      }

      [DataMember( Name = "Extension" , Order = 15 )]
      public  string gxTpr_Extension
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Extension) ;
         }

         set {
            sdt.gxTpr_Extension = value;
         }
      }

      [DataMember( Name = "Comments" , Order = 16 )]
      public  string gxTpr_Comments
      {
         get {
            // Unlike the other string members, Comments is returned without trimming, as is
            // DigitalSignature.
            return sdt.gxTpr_Comments ;
         }

         set {
            sdt.gxTpr_Comments = value;
         }
      }

      [DataMember( Name = "State" , Order = 17 )]
      public  string gxTpr_State
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_State) ;
         }

         set {
            sdt.gxTpr_State = value;
         }
      }

      [DataMember( Name = "Signed" , Order = 18 )]
      public  Nullable<short> gxTpr_Signed
      {
         get {
            return sdt.gxTpr_Signed ;
         }

         set {
            sdt.gxTpr_Signed = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "DigitalSignature" , Order = 19 )]
      public  string gxTpr_Digitalsignature
      {
         get {
            return sdt.gxTpr_Digitalsignature ;
         }

         set {
            sdt.gxTpr_Digitalsignature = value;
         }
      }

      [DataMember( Name = "CATypeId" , Order = 20 )]
      public  Nullable<int> gxTpr_Catypeid
      {
         get {
            return sdt.gxTpr_Catypeid ;
         }

         set {
            sdt.gxTpr_Catypeid = (int)(value.GetValueOrDefault());
         }
      }

      /// <summary>
      /// Typed access to the base Sdt; the cast expects a document record.
      /// </summary>
      public SdtWFSDTDocuments_WFSDTDocument sdt
      {
         get { 
            return (SdtWFSDTDocuments_WFSDTDocument)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this supplies a fresh record before
      /// any member setter runs. Without it, each setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTDocuments_WFSDTDocument() ;
         }
      }
   }
}
