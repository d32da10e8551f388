/*
 * Wraps a DynFormElementRule.Parametro record in a data contract so it can travel as REST data.
 * Each property forwards to the SdtDynFormElementRule_Parametro held by the base class. On input,
 * absent numbers become zero. On output, text is trimmed of trailing spaces.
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
   /// Member names and Order values in this class set the serialized field names and their
   /// sequence.
   /// </summary>
   [DataContract(Name = @"DynFormElementRule.Parametro", Namespace = "DynForm")]
   public class SdtDynFormElementRule_Parametro_RESTInterface : GxGenericCollectionItem<SdtDynFormElementRule_Parametro>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDynFormElementRule_Parametro_RESTInterface( ) : base()
      {
      }

      public SdtDynFormElementRule_Parametro_RESTInterface( SdtDynFormElementRule_Parametro psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute( Name = "ElementRuleParametroId" , Order = 0 )]
      public Nullable<int> gxTpr_Elementruleparametroid
      {
         get {
            return sdt.gxTpr_Elementruleparametroid ;
         }

         set {
            // A null id becomes 0 through GetValueOrDefault.
            sdt.gxTpr_Elementruleparametroid = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementRuleParametroElementoId" , Order = 1 )]
      public Nullable<int> gxTpr_Elementruleparametroelementoid
      {
         get {
            return sdt.gxTpr_Elementruleparametroelementoid ;
         }

         set {
            sdt.gxTpr_Elementruleparametroelementoid = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementRuleParametroElementoVer" , Order = 2 )]
      public Nullable<int> gxTpr_Elementruleparametroelementover
      {
         get {
            return sdt.gxTpr_Elementruleparametroelementover ;
         }

         set {
            sdt.gxTpr_Elementruleparametroelementover = value.GetValueOrDefault();
         }

      }

      [DataMemberAttribute( Name = "ElementRuleParametroValor" , Order = 3 )]
      public String gxTpr_Elementruleparametrovalor
      {
         get {
            // RTrim applies only when reading, e.g. "x   " is sent as "x".
            return StringUtil.RTrim( sdt.gxTpr_Elementruleparametrovalor) ;
         }

         set {
            sdt.gxTpr_Elementruleparametrovalor = (String)(value);
         }

      }

      public SdtDynFormElementRule_Parametro sdt
      {
         get {
            return (SdtDynFormElementRule_Parametro)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before any member is set while deserializing, creating an empty record because the
      /// serializer skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormElementRule_Parametro() ;
         }
      }

   }
}
