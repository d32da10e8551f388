/*
 * Wraps an activity and each of its controls in data-contract classes, sent and received as
 * "GXPActivitySDT" in the GXportal namespace. Every property reads from or writes to the wrapped
 * sdt held by the base item, so the wrappers hold no values of their own. Strings are
 * right-trimmed on the way out, and the status and control list are re-wrapped in their own REST
 * types on each read.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GxClasses.Web;
using System.Web.SessionState;

namespace GXflow.Programs
{
   [DataContract(Name = @"GXPActivitySDT", Namespace = "GXportal")]
   public class SdtGXPActivitySDT_RESTInterface : GxGenericCollectionItem<SdtGXPActivitySDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPActivitySDT_RESTInterface( ) : base()
      {
      }

      public SdtGXPActivitySDT_RESTInterface( SdtGXPActivitySDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      public  string gxTpr_Name
      {
         get => StringUtil.RTrim( sdt.gxTpr_Name) ;
         set => sdt.gxTpr_Name = value;
      }

      [DataMember(Name="ProgramName", Order=1)]
      public  string gxTpr_Programname
      {
         get => StringUtil.RTrim( sdt.gxTpr_Programname) ;
         set => sdt.gxTpr_Programname = value;
      }

      [DataMember(Name="Access", Order=2)]
      public  bool gxTpr_Access
      {
         get => sdt.gxTpr_Access ;
         set => sdt.gxTpr_Access = value;
      }

      [DataMember(Name="Status", Order=3)]
      public SdtGXPStatusSDT_RESTInterface gxTpr_Status
      {
         // A new status wrapper is built on every get; the setter stores the incoming wrapper's
         // inner object into the activity.
         get => new SdtGXPStatusSDT_RESTInterface(sdt.gxTpr_Status) ;
         set => sdt.gxTpr_Status = value.sdt;
      }

      [DataMember(Name="Controls", Order=4)]
      public GxGenericCollection<SdtGXPActivitySDT_Control_RESTInterface> gxTpr_Controls
      {
         // The getter builds a fresh wrapper collection over the activity's controls, while the
         // setter has the incoming collection load its items into the activity's existing control
         // collection.
         get => new GxGenericCollection<SdtGXPActivitySDT_Control_RESTInterface>(sdt.gxTpr_Controls);
         set => value.LoadCollection(sdt.gxTpr_Controls);
      }

      public SdtGXPActivitySDT sdt
      {
         get => (SdtGXPActivitySDT)Sdt;
         set => Sdt = value;
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so sdt can be null here; creating
      /// it first gives the property setters an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPActivitySDT() ;
         }
      }
   }

   [DataContract(Name = @"GXPActivitySDT.Control", Namespace = "GXportal")]
   public class SdtGXPActivitySDT_Control_RESTInterface : GxGenericCollectionItem<SdtGXPActivitySDT_Control>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPActivitySDT_Control_RESTInterface( ) : base()
      {
      }

      public SdtGXPActivitySDT_Control_RESTInterface( SdtGXPActivitySDT_Control psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      public  string gxTpr_Name
      {
         get => StringUtil.RTrim( sdt.gxTpr_Name) ;
         set => sdt.gxTpr_Name = value;
      }

      [DataMember(Name="Permission", Order=1)]
      public  string gxTpr_Permission
      {
         get => StringUtil.RTrim( sdt.gxTpr_Permission) ;
         set => sdt.gxTpr_Permission = value;
      }

      public SdtGXPActivitySDT_Control sdt
      {
         get => (SdtGXPActivitySDT_Control)Sdt;
         set => Sdt = value;
      }

      /// <summary>
      /// Same guard for a control, so Name and Permission have an inner object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPActivitySDT_Control() ;
         }
      }
   }
}
