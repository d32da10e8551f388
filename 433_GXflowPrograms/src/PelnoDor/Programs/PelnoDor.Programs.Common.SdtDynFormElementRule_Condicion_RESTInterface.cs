/*
 * Exposes a DynFormElementRule.Condicion record as a data contract for REST serialization, holding
 * no values of its own. Every property reads from and writes to the wrapped
 * SdtDynFormElementRule_Condicion, reached through the base class's Sdt. A serializer fills the
 * object through the setters after checkSdt has made sure a wrapped instance exists. Nullable
 * numbers coming in become zero when absent. Text going out loses trailing spaces.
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
   /// The contract name and namespace below, together with each member's Name and Order, fix the
   /// wire format. Renaming a property changes nothing on the wire, but editing these attribute
   /// values does.
   /// </summary>
   [DataContract(Name = @"DynFormElementRule.Condicion", Namespace = "DynForm")]
   public class SdtDynFormElementRule_Condicion_RESTInterface : GxGenericCollectionItem<SdtDynFormElementRule_Condicion>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDynFormElementRule_Condicion_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing record, so reads and writes through this object act on psdt itself
      /// rather than on a new instance.
      /// </summary>
      public SdtDynFormElementRule_Condicion_RESTInterface( SdtDynFormElementRule_Condicion psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute( Name = "ElementoRuleCondicionId" , Order = 0 )]
      public Nullable<int> gxTpr_Elementorulecondicionid
      {
         get {
            return sdt.gxTpr_Elementorulecondicionid ;
         }

         set {
            // GetValueOrDefault turns a null or missing value into 0, so a client sending null
            // stores 0 and can no longer be told apart from one sending 0.
            sdt.gxTpr_Elementorulecondicionid = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleCondicionElementoId" , Order = 1 )]
      public Nullable<int> gxTpr_Elementorulecondicionelementoid
      {
         get {
            return sdt.gxTpr_Elementorulecondicionelementoid ;
         }

         set {
            sdt.gxTpr_Elementorulecondicionelementoid = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleCondicionElementoVer" , Order = 2 )]
      public Nullable<int> gxTpr_Elementorulecondicionelementover
      {
         get {
            return sdt.gxTpr_Elementorulecondicionelementover ;
         }

         set {
            sdt.gxTpr_Elementorulecondicionelementover = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleCondicionOperador" , Order = 3 )]
      public Nullable<short> gxTpr_Elementorulecondicionoperador
      {
         get {
            return sdt.gxTpr_Elementorulecondicionoperador ;
         }

         set {
            // Null becomes 0 here, as for the int members.
            sdt.gxTpr_Elementorulecondicionoperador = (short)(value.GetValueOrDefault());
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleCondicionOperando" , Order = 4 )]
      public String gxTpr_Elementorulecondicionoperando
      {
         get {
            // Trailing blanks are dropped only on output, so a stored "abc  " is sent as "abc".
            // The setter stores the incoming text unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Elementorulecondicionoperando) ;
         }

         set {
            sdt.gxTpr_Elementorulecondicionoperando = (String)(value);
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleCondicionAnterior" , Order = 5 )]
      public Nullable<int> gxTpr_Elementorulecondicionanterior
      {
         get {
            return sdt.gxTpr_Elementorulecondicionanterior ;
         }

         set {
            sdt.gxTpr_Elementorulecondicionanterior = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementoRuleCondicionAnteriorVinculo" , Order = 6 )]
      public Nullable<short> gxTpr_Elementorulecondicionanteriorvinculo
      {
         get {
            return sdt.gxTpr_Elementorulecondicionanteriorvinculo ;
         }

         set {
            sdt.gxTpr_Elementorulecondicionanteriorvinculo = (short)(value.GetValueOrDefault());
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt. The cast assumes whatever was stored there is an
      /// SdtDynFormElementRule_Condicion.
      /// </summary>
      public SdtDynFormElementRule_Condicion sdt
      {
         get {
            return (SdtDynFormElementRule_Condicion)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer does not run constructors on the objects it creates, so
      /// without this hook sdt would be null. The first setter called during deserialization would
      /// then fail.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormElementRule_Condicion() ;
         }
      }

   }
}
