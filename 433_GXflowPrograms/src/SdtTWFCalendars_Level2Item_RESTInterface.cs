/*
 * Wraps a Level2Item holiday record so a data-contract serializer can read and write it as a REST
 * payload under the GXflow contract name. The contract members WFHolMonth and WFHolDay forward to
 * the wrapped object, which the base class stores. They are exposed as nullable shorts so a
 * payload may omit them. Before deserialization sets any member, a hook makes sure a wrapped
 * object exists.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GXflow.Programs {
   [DataContract(Name = @"TWFCalendars.Level2Item", Namespace = "GXflow")]
   public class SdtTWFCalendars_Level2Item_RESTInterface : GxGenericCollectionItem<SdtTWFCalendars_Level2Item>, IRequiresSessionState {
      public SdtTWFCalendars_Level2Item_RESTInterface() : base() {}

      public SdtTWFCalendars_Level2Item_RESTInterface( SdtTWFCalendars_Level2Item psdt ) : base(psdt) {}

      #region Rest Properties

      [GxSeudo()]
      [DataMember( Name = "WFHolMonth", Order = 0 )]
      public Nullable<short> gxTpr_Wfholmonth
      {
         get {
            return sdt.gxTpr_Wfholmonth ;
         }
         set {
            // A null or omitted value is stored as 0, so a payload without WFHolMonth leaves month
            // 0. Reading it back then gives 0, not null.
            sdt.gxTpr_Wfholmonth = value.GetValueOrDefault();
         }
      }

      [DataMember( Name = "WFHolDay", Order = 1 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfholday
      {
         get {
            return sdt.gxTpr_Wfholday ;
         }
         set {
            sdt.gxTpr_Wfholday = value.GetValueOrDefault();
         }
      }

      #endregion

      #region Native Properties

      /// <summary>
      /// Typed view over the base class's Sdt; the explicit cast throws if Sdt holds some other
      /// non-null type.
      /// </summary>
      public SdtTWFCalendars_Level2Item sdt
      {
         get {
            return (SdtTWFCalendars_Level2Item)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so sdt can be null here. Without
      /// this hook the property setters would dereference null.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFCalendars_Level2Item() ;
         }
      }

      #endregion
   }
}
