/*
 * Wraps a GXflow.API.ActionPerformedEvent so program code can read one recorded workflow action
 * through typed, read-only properties. The wrapped event lives in one protected field. Every
 * member creates that field on first use, passing the instance's context, so a property can be
 * read even before load runs. load fills the event from an id. Properties of workflow types return
 * a new SdtWorkflowObject or SdtWorkflowUser whose ExternalInstance is set to the matching
 * external value. ExternalInstance lets other wrappers pass the underlying event in and out
 * directly.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Printer;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Management;
using GeneXus.XML;
using GeneXus.Utils;

namespace GeneXus.Programs.pridazo {
[Serializable]
public class SdtWorkflowActionPerformedEvent : GxUserType, IGxExternalObject
{
   /// <summary>
   /// Shared by all instances. The first JsonMap call creates it empty, and nothing in this class
   /// adds entries.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Static and excluded from SOAP and XML serialization. It is reached only through TypeInfo, so
   /// all instances share one value.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;

   /// <summary>
   /// Does not assign context, so a lazily created event receives whatever context the base class
   /// holds at that moment.
   /// </summary>
   public SdtWorkflowActionPerformedEvent( )
   {
   }

   /// <summary>
   /// Stores the context before initialize because every lazy creation of the external event passes
   /// this context to its constructor.
   /// </summary>
   public SdtWorkflowActionPerformedEvent( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   #region Json
   /// <summary>
   /// A Hashtable returns null for a missing key. The table starts empty here, so any name maps to
   /// null unless entries are added elsewhere.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value] ;
   }

   #endregion Json

   /// <summary>
   /// Creates the event if it is absent, then asks it to load the event with the given id. Any
   /// result or failure comes from the external Load call alone.
   /// </summary>
   public void load( long gxTp_id )
   {
      if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
      {
         PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
      }
      /* External method sdtMethodCall */
      PridaZo_WorkflowActionPerformedEvent_externalReference.Load( gxTp_id);
      return  ;
   }

   /// <summary>
   /// Like every getter here, it first builds the external event when the field is null. A read
   /// before load therefore returns whatever a newly constructed event reports.
   /// </summary>
   public short gxTpr_Actionperformed
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         return PridaZo_WorkflowActionPerformedEvent_externalReference.ActionPerformed;
      }

   }

   /// <summary>
   /// Builds a new SdtWorkflowObject on every read and sets it to the external Context value.
   /// Nothing is cached between reads.
   /// </summary>
   public SdtWorkflowObject gxTpr_Context
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         SdtWorkflowObject gxTpr_Context_aux = new SdtWorkflowObject(context);
         /* External object property get */
         GXflow.API.Object gxTpr_Context_aux_external;
         gxTpr_Context_aux_external = PridaZo_WorkflowActionPerformedEvent_externalReference.Context;
         gxTpr_Context_aux.ExternalInstance = gxTpr_Context_aux_external;
         return gxTpr_Context_aux ;
      }

   }

   public long gxTpr_Id
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         return PridaZo_WorkflowActionPerformedEvent_externalReference.Id;
      }

   }

   public DateTime gxTpr_Timestamp
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         return PridaZo_WorkflowActionPerformedEvent_externalReference.TimeStamp;
      }

   }

   public short gxTpr_Type
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         return PridaZo_WorkflowActionPerformedEvent_externalReference.Type;
      }

   }

   public String gxTpr_Source
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         return PridaZo_WorkflowActionPerformedEvent_externalReference.Source;
      }

   }

   public short gxTpr_Targettype
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         return PridaZo_WorkflowActionPerformedEvent_externalReference.TargetType;
      }

   }

   /// <summary>
   /// Follows the same path as Context, wrapping the external Target value in a fresh
   /// SdtWorkflowObject.
   /// </summary>
   public SdtWorkflowObject gxTpr_Target
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         SdtWorkflowObject gxTpr_Target_aux = new SdtWorkflowObject(context);
         /* External object property get */
         GXflow.API.Object gxTpr_Target_aux_external;
         gxTpr_Target_aux_external = PridaZo_WorkflowActionPerformedEvent_externalReference.Target;
         gxTpr_Target_aux.ExternalInstance = gxTpr_Target_aux_external;
         return gxTpr_Target_aux ;
      }

   }

   /// <summary>
   /// Wraps the external User in a new SdtWorkflowUser on each read.
   /// </summary>
   public SdtWorkflowUser gxTpr_User
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         SdtWorkflowUser gxTpr_User_aux = new SdtWorkflowUser(context);
         /* External object property get */
         GXflow.API.User gxTpr_User_aux_external;
         gxTpr_User_aux_external = PridaZo_WorkflowActionPerformedEvent_externalReference.User;
         gxTpr_User_aux.ExternalInstance = gxTpr_User_aux_external;
         return gxTpr_User_aux ;
      }

   }

   /// <summary>
   /// Gives other wrappers the raw event. The getter creates the event first, so it never returns
   /// null.
   /// </summary>
   public Object ExternalInstance
   {
      get {
         if (PridaZo_WorkflowActionPerformedEvent_externalReference == null)
         {
            PridaZo_WorkflowActionPerformedEvent_externalReference = new GXflow.API.ActionPerformedEvent(context);
         }
         return PridaZo_WorkflowActionPerformedEvent_externalReference;
      }

      // The cast throws InvalidCastException for any other type. Assigning null clears the field,
      // so the next access builds a new event.
      set {
         PridaZo_WorkflowActionPerformedEvent_externalReference = (GXflow.API.ActionPerformedEvent)(value);
      }
   }

	/// <summary>
	/// Reads and writes the static _typeProps, so a value set through one instance applies to all
	/// instances.
	/// </summary>
	protected override GXTypeInfo TypeInfo {
		get {
			return _typeProps;
		}
		set {
			_typeProps = value;
		}
	}

   /// <summary>
   /// Empty because the external event is created lazily by the members above.
   /// </summary>
   public void initialize( )
   {
      return  ;
   }

   /// <summary>
   /// Holds the only per-instance state. It stays null until the first member call or an
   /// ExternalInstance assignment.
   /// </summary>
   protected GXflow.API.ActionPerformedEvent PridaZo_WorkflowActionPerformedEvent_externalReference=null ;
}

}
