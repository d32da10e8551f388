/*
 * Exposes a DynamicFormHeader object to JSON data-contract serialization as GUID, Name and
 * Version, in that order. Every member reads and writes through the wrapped sdt, which the base
 * class stores as Sdt.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
using GeneXus.WebServices;


namespace GXflow.Programs {
   [DataContract(Name = @"WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormHeader", Namespace = "GXflow")]
   public class SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_RESTInterface : GxGenericCollectionItem<SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader>, IRequiresSessionState
   {
      public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_RESTInterface() : base()
      {
      }

      public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_RESTInterface( SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="GUID", Order=0)]
      public Guid gxTpr_Guid
      {
         get {
            return sdt.gxTpr_Guid ;
         }

         set {
            sdt.gxTpr_Guid = value;
         }
      }

      [DataMember(Name="Name", Order=1)]
      public string gxTpr_Name
      {
         // Name is right-trimmed only on output, while the setter stores the incoming text
         // unchanged.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Version", Order=2)]
      public Nullable<int> gxTpr_Version
      {
         get {
            return sdt.gxTpr_Version ;
         }

         // A null Version is stored as 0, so null and 0 cannot be told apart after a round trip.
         set {
            sdt.gxTpr_Version = (int)(value.HasValue ? value.Value : 0);
         }
      }

      public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader sdt
      {
         get {
            return (SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer creates the object without running a constructor, so without this
      /// hook the member setters would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader() ;
         }
      }
      #endregion
   }
}
