/*
 * Serializes a DynFormElementRule record, including its nested Condicion and Parametro lists, as
 * REST data under the DynForm namespace. Scalar properties forward directly to the wrapped
 * SdtDynFormElementRule. Null numbers become zero, and text loses trailing spaces when read. The
 * two list properties adapt the record's own collections into collections of the matching
 * _RESTInterface item types, so nested items go through the same conversions. Deserialization
 * relies on checkSdt creating the record before the setters run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Runtime.Serialization;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Configuration;
using GeneXus.Programs;
using System.Web.Services;
using GXflow.Programs;
namespace PelnoDor.Programs
{
   /// <summary>
   /// The contract name is the bare record name, while the nested item classes use
   /// "DynFormElementRule." plus their own suffix.
   /// </summary>
   [DataContract(Name = @"DynFormElementRule", Namespace = "DynForm")]
   public class SdtDynFormElementRule_RESTInterface : GxGenericCollectionItem<SdtDynFormElementRule>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDynFormElementRule_RESTInterface( ) : base()
      {
      }

      public SdtDynFormElementRule_RESTInterface( SdtDynFormElementRule psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute( Name = "FormuId" , Order = 0 )]
      public Nullable<int> gxTpr_Formuid
      {
         get {
            return sdt.gxTpr_Formuid ;
         }

         set {
            // Absent or null FormuId is stored as 0.
            sdt.gxTpr_Formuid = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "FormuVer" , Order = 1 )]
      public Nullable<int> gxTpr_Formuver
      {
         get {
            return sdt.gxTpr_Formuver ;
         }

         set {
            sdt.gxTpr_Formuver = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "FormuNom" , Order = 2 )]
      public String gxTpr_Formunom
      {
         get {
            // Output text such as "Form1  " is sent as "Form1". Input is stored as received.
            return StringUtil.RTrim( sdt.gxTpr_Formunom) ;
         }

         set {
            sdt.gxTpr_Formunom = (String)(value);
         }

      }

      [DataMemberAttribute( Name = "ElementoId" , Order = 3 )]
      public Nullable<int> gxTpr_Elementoid
      {
         get {
            return sdt.gxTpr_Elementoid ;
         }

         set {
            sdt.gxTpr_Elementoid = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementoVer" , Order = 4 )]
      public Nullable<int> gxTpr_Elementover
      {
         get {
            return sdt.gxTpr_Elementover ;
         }

         set {
            sdt.gxTpr_Elementover = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementoNombre" , Order = 5 )]
      public String gxTpr_Elementonombre
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Elementonombre) ;
         }

         set {
            sdt.gxTpr_Elementonombre = (String)(value);
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleId" , Order = 6 )]
      public Nullable<int> gxTpr_Elementoruleid
      {
         get {
            return sdt.gxTpr_Elementoruleid ;
         }

         set {
            sdt.gxTpr_Elementoruleid = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleFuncion" , Order = 7 )]
      public String gxTpr_Elementorulefuncion
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Elementorulefuncion) ;
         }

         set {
            sdt.gxTpr_Elementorulefuncion = (String)(value);
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleParametro" , Order = 8 )]
      public String gxTpr_Elementoruleparametro
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Elementoruleparametro) ;
         }

         set {
            sdt.gxTpr_Elementoruleparametro = (String)(value);
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleSubFile" , Order = 9 )]
      public bool gxTpr_Elementorulesubfile
      {
         get {
            return sdt.gxTpr_Elementorulesubfile ;
         }

         set {
            // The type is plain bool, so no null conversion is needed. If the member is absent
            // from the input, the setter is not called and the value already in the record stays.
            sdt.gxTpr_Elementorulesubfile = value;
         }

      }

      [DataMemberAttribute( Name = "Condicion" , Order = 10 )]
      public GxGenericCollection<SdtDynFormElementRule_Condicion_RESTInterface> gxTpr_Condicion
      {
         get {
            // Each read builds a new wrapper collection over the record's Condicion list. Changes
            // made to the returned object therefore depend on how GxGenericCollection links to
            // that list, not on this property keeping a reference.
            return new GxGenericCollection<SdtDynFormElementRule_Condicion_RESTInterface>(sdt.gxTpr_Condicion);
         }

         set {
            // The record's own Condicion collection is passed to LoadCollection on the incoming
            // value instead of being replaced, so the record keeps the same collection object.
            value.LoadCollection(sdt.gxTpr_Condicion);
         }

      }

      [DataMemberAttribute( Name = "Parametro" , Order = 11 )]
      public GxGenericCollection<SdtDynFormElementRule_Parametro_RESTInterface> gxTpr_Parametro
      {
         get {
            return new GxGenericCollection<SdtDynFormElementRule_Parametro_RESTInterface>(sdt.gxTpr_Parametro);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Parametro);
         }

      }

      /// <summary>
      /// Typed access to the base Sdt. Both the list properties and checkSdt go through it.
      /// </summary>
      public SdtDynFormElementRule sdt
      {
         get {
            return (SdtDynFormElementRule)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the record before deserialization sets members. Without it, the scalar setters and
      /// the LoadCollection calls for Condicion and Parametro would dereference a null record.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormElementRule() ;
         }
      }

   }
}
