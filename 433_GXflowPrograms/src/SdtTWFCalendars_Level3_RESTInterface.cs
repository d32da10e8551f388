/*
 * Wraps a Level3 holiday record for data-contract REST serialization. Its single member,
 * WFHolDate, is carried as a string and converted to and from the wrapped object's date value,
 * which the base class stores.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GXflow.Programs {
   [DataContract(Name = @"TWFCalendars.Level3", Namespace = "GXflow")]
   public class SdtTWFCalendars_Level3_RESTInterface : GxGenericCollectionItem<SdtTWFCalendars_Level3>, IRequiresSessionState {
      public SdtTWFCalendars_Level3_RESTInterface() : base() {}

      public SdtTWFCalendars_Level3_RESTInterface( SdtTWFCalendars_Level3 psdt ) : base(psdt) {}

      #region Rest Properties

      [GxSeudo()]
      [DataMember( Name = "WFHolDate", Order = 0 )]
      public string gxTpr_Wfholdate
      {
         get {
            // DateTimeUtil.DToC2 turns the stored date into the string sent in the payload, and
            // CToD2 below parses it back. The text format is whatever those two helpers define.
            return DateTimeUtil.DToC2( sdt.gxTpr_Wfholdate) ;
         }
         set {
            sdt.gxTpr_Wfholdate = DateTimeUtil.CToD2(value);
         }

      }

      #endregion

      #region Native Properties

      public SdtTWFCalendars_Level3 sdt
      {
         get {
            return (SdtTWFCalendars_Level3)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before WFHolDate is assigned during deserialization, creating an empty wrapped record
      /// so the setter has a target.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFCalendars_Level3() ;
         }
      }

      #endregion
   }
}
