/*
 * Exposes one Level2 row of a TWFNetwork as the data contract TWFNetwork.Level2Item. It works the
 * same way as the Level1 item wrapper: each property forwards to the SdtTWFNetwork_Level2Item
 * reached through sdt, with text trimmed on read and nullable numbers stored as 0 when null. Its
 * member set differs from Level1. It adds WFNPTaskDim and drops the option-order, process-default
 * and start-task values, so the orders run from 0 to 12. checkSdt must create the wrapped item
 * before deserialized values reach the setters.
 */
using System;
using System.Runtime.Serialization;
namespace GXflow.Programs {
   [System.Runtime.Serialization.DataContractAttribute(Name="TWFNetwork.Level2Item", Namespace="GXflow")]
   public class SdtTWFNetwork_Level2Item_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<GXflow.Programs.SdtTWFNetwork_Level2Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFNetwork_Level2Item_RESTInterface( )
      {
      }

      /// <summary>
      /// Passes an existing Level2 item to the base constructor, where the sdt property later finds
      /// it.
      /// </summary>
      public SdtTWFNetwork_Level2Item_RESTInterface( GXflow.Programs.SdtTWFNetwork_Level2Item psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Wire key WFNPPty comes first in the serialized order. The two attributes are independent,
      /// so their listing order has no effect.
      /// </summary>
      [GeneXus.Utils.GxSeudo()]
      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPPty", Order=0)]
      public string gxTpr_Wfnppty
      {
         get {
            // Only trailing blanks are stripped, and only on read. A value written with trailing
            // spaces is stored exactly as sent.
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnppty) ;
         }

         set {
            sdt.gxTpr_Wfnppty = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPPrcId", Order=1)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<int> gxTpr_Wfnpprcid
      {
         get {
            // The getter always returns a value. An unset process id is serialized as 0, never as
            // null.
            return new Nullable<int>(sdt.gxTpr_Wfnpprcid); 
         }

         set {
            // A missing value maps to 0. For example, WFNPPrcId: null is stored as 0 and reads
            // back as 0.
            sdt.gxTpr_Wfnpprcid = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPTaskCod", Order=2)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnptaskcod
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnptaskcod); 
         }

         set {
            sdt.gxTpr_Wfnptaskcod = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPTaskName", Order=3)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnptaskname
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnptaskname) ;
         }

         set {
            sdt.gxTpr_Wfnptaskname = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPTaskType", Order=4)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnptasktype
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnptasktype) ;
         }

         set {
            sdt.gxTpr_Wfnptasktype = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPTaskDim", Order=5)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnptaskdim
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnptaskdim); 
         }

         set {
            // WFNPTaskDim follows the same null-to-zero rule as the other short members.
            sdt.gxTpr_Wfnptaskdim = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPTaskCls", Order=6)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnptaskcls
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnptaskcls) ;
         }

         set {
            sdt.gxTpr_Wfnptaskcls = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPTaskGUID", Order=7)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnptaskguid
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnptaskguid) ;
         }

         set {
            sdt.gxTpr_Wfnptaskguid = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPTaskApp", Order=8)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnptaskapp
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnptaskapp) ;
         }

         set {
            sdt.gxTpr_Wfnptaskapp = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPLab", Order=9)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnplab
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnplab) ;
         }

         set {
            sdt.gxTpr_Wfnplab = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPCndPrg", Order=10)]
      [GeneXus.Utils.GxSeudo()]
      public string gxTpr_Wfnpcndprg
      {
         get {
            return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Wfnpcndprg) ;
         }

         set {
            sdt.gxTpr_Wfnpcndprg = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPCndCode", Order=11)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnpcndcode
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnpcndcode); 
         }

         set {
            sdt.gxTpr_Wfnpcndcode = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="WFNPDefault", Order=12)]
      [GeneXus.Utils.GxSeudo()]
      public Nullable<short> gxTpr_Wfnpdefault
      {
         get {
            return new Nullable<short>(sdt.gxTpr_Wfnpdefault); 
         }

         set {
            sdt.gxTpr_Wfnpdefault = (short)(value.HasValue ? value.Value : 0);
         }

      }


      /// <summary>
      /// Casts the inherited Sdt to the Level2 type. All properties depend on it being non-null.
      /// </summary>
      public GXflow.Programs.SdtTWFNetwork_Level2Item sdt
      {
         get {
            return (GXflow.Programs.SdtTWFNetwork_Level2Item)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// This runs before member values are applied during deserialization. The constructor is
      /// skipped there, so the null check creates an empty item for the setters to fill. An
      /// existing item is kept.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GXflow.Programs.SdtTWFNetwork_Level2Item() ;
         }
      }

   }
}
