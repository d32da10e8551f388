/*
 * Wraps a state-machine record for REST data-contract serialization, exposing its fields as
 * DataMembers in a fixed order. The two item and process ids travel as strings, so the getters
 * format them and the setters parse them. Nullable task and process codes turn null into 0. An
 * OnDeserializing hook makes sure a wrapped record exists before any property setter runs.
 */
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.Web;
namespace GXflow.Programs
{
   [DataContract(Name = @"WFSDTStateMachine", Namespace = "GXflow")]
   public class SdtWFSDTStateMachine_RESTInterface : GxGenericCollectionItem<SdtWFSDTStateMachine>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTStateMachine_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTStateMachine_RESTInterface( SdtWFSDTStateMachine psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = @"Action", Order = 0 )]
      public  string gxTpr_Action
      {
         get { 
            // Trailing spaces are removed on output only; the setter stores the value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Action);
         }

         set { 
            sdt.gxTpr_Action = value;
         }

      }

      [DataMember( Name = @"WFItemId", Order = 1 )]
      public  string gxTpr_Wfitemid
      {
         get { 
            // Formats the number with width 10 and no decimals, then strips the leading padding,
            // so 42 becomes "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfitemid), 10, 0));
         }

         set {
             // Parses with "." as the decimal separator and casts the result to long.
             sdt.gxTpr_Wfitemid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = @"WFInsPrcId", Order = 2 )]
      public  string gxTpr_Wfinsprcid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfinsprcid), 10, 0));
         }

         set {
             sdt.gxTpr_Wfinsprcid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = @"WFTaskCod", Order = 3 )]
      public Nullable<short> gxTpr_Wftaskcod
      {
         get { 
            return sdt.gxTpr_Wftaskcod;
         }

         set {
             // A missing value is stored as 0, so a later get returns 0 rather than null.
             sdt.gxTpr_Wftaskcod = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = @"WFPrcId", Order = 4 )]
      public Nullable<int> gxTpr_Wfprcid
      {
         get { 
            return sdt.gxTpr_Wfprcid;
         }

         set {
             sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = @"State", Order = 5 )]
      public string gxTpr_State
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_State);
         }

         set { 
            sdt.gxTpr_State = value;
         }
      }
      #endregion

      /// <summary>
      /// A typed view over the base class's Sdt.
      /// </summary>
      public SdtWFSDTStateMachine sdt
      {
         get { 
            return (SdtWFSDTStateMachine)Sdt;
         }

         set { 
            Sdt = value;
         }

      }
      /// <summary>
      /// DataContractSerializer does not run constructors, so the wrapped record would be null when
      /// the setters run. This creates it before any member is assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTStateMachine() ;
         }
      }
   }
}
