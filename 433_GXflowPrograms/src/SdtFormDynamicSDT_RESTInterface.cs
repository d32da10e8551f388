// Written from its callers (issue 19): the REST view of SdtFormDynamicSDT, which the Groups of
// SdtFormDynamicSDT_Element_RESTInterface hold, in the style of that view beside it.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [GxJsonSerialization("wrapped")]
   [DataContract(Name="FormDynamicSDT", Namespace="GXflow_Stable")]
   public class SdtFormDynamicSDT_RESTInterface : GxGenericCollectionItem<SdtFormDynamicSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFormDynamicSDT_RESTInterface( ) : base()
      {
      }

      public SdtFormDynamicSDT_RESTInterface( SdtFormDynamicSDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Id", Order=0)]
      public  int gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id;
         }

         set {
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name="Name", Order=1)]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Version", Order=2)]
      public  int gxTpr_Version
      {
         get {
            return sdt.gxTpr_Version;
         }

         set {
            sdt.gxTpr_Version = value;
         }
      }

      [DataMember(Name="Elements", Order=3, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtFormDynamicSDT_Element_RESTInterface> gxTpr_Elements
      {
         get {
            if (sdt.ShouldSerializegxTpr_Elements_GXBaseCollection_Json())
               return  new GxGenericCollection<SdtFormDynamicSDT_Element_RESTInterface>(sdt.gxTpr_Elements);
            return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Elements);
         }
      }

      public SdtFormDynamicSDT sdt
      {
         get {
            return (SdtFormDynamicSDT)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFormDynamicSDT() ;
         }
      }
   }
}
