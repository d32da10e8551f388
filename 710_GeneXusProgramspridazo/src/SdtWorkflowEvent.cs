/*
 * Wraps a GXflow.API.Event so generated code can load an event by id and read its id, timestamp,
 * type, source, target type, target object and user. The wrapped event is created from the stored
 * context by whichever member runs first. The getters only forward to that event and do not check
 * whether load ran, so reading before load returns what a freshly constructed Event reports.
 * Target and User are rewrapped in new SdtWorkflowObject and SdtWorkflowUser instances on every
 * read.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GxApplication.Rule;
namespace GeneXus.Programs.pridazo
{
   [Serializable]
	public class SdtWorkflowEvent : GxUserType, IGxExternalObject
   {
      public SdtWorkflowEvent( )
      {
      }

      /// <summary>
      /// Stores the context before anything else runs, because the lazily created Event is built
      /// with it. The parameterless constructor leaves context as the base class holds it.
      /// </summary>
      public SdtWorkflowEvent( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static map starts empty and nothing here fills it, so any key gives null. A null key
      /// throws ArgumentNullException from Hashtable.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      #endregion

      /// <summary>
      /// Creates the event if needed and then asks it to load the given id. Nothing is returned, so
      /// the outcome is seen only through the values the getters report afterwards or through an
      /// exception thrown by Load.
      /// </summary>
      public  void load( long gxTp_id )
      {
         if ( PridaZo_WorkflowEvent_externalReference == null )
         {
            PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
         }
         PridaZo_WorkflowEvent_externalReference.Load(gxTp_id);
         return  ;
      }

      public long gxTpr_Id 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            return PridaZo_WorkflowEvent_externalReference.Id ;
         }

      }

      public DateTime gxTpr_Timestamp 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            return PridaZo_WorkflowEvent_externalReference.TimeStamp ;
         }

      }

      /// <summary>
      /// Type and TargetType are passed through as raw short codes; this wrapper neither interprets
      /// nor validates them.
      /// </summary>
      public short gxTpr_Type 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            return PridaZo_WorkflowEvent_externalReference.Type ;
         }

      }

      public string gxTpr_Source 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            return PridaZo_WorkflowEvent_externalReference.Source ;
         }

      }

      public short gxTpr_Targettype 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            return PridaZo_WorkflowEvent_externalReference.TargetType ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtWorkflowObject around the event's current Target. Keep the
      /// returned wrapper instead of reading the property again where object identity matters.
      /// </summary>
      public SdtWorkflowObject gxTpr_Target 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            SdtWorkflowObject intValue;
            intValue = new SdtWorkflowObject(context);
            GXflow.API.Object externalParm0;
            externalParm0 = PridaZo_WorkflowEvent_externalReference.Target;
            intValue.ExternalInstance = externalParm0;
            return intValue ;
         }

      }

      public SdtWorkflowUser gxTpr_User 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            SdtWorkflowUser intValue;
            intValue = new SdtWorkflowUser(context);
            GXflow.API.User externalParm1;
            externalParm1 = PridaZo_WorkflowEvent_externalReference.User;
            intValue.ExternalInstance = externalParm1;
            return intValue ;
         }

      }

      public Object ExternalInstance 
      {
         get {
            if ( PridaZo_WorkflowEvent_externalReference == null )
            {
               PridaZo_WorkflowEvent_externalReference = new GXflow.API.Event( context);
            }
            return PridaZo_WorkflowEvent_externalReference ;
         }

         // A value that is not an Event throws InvalidCastException. Null makes the next member
         // access create a new, unloaded Event from context.
         set {
            PridaZo_WorkflowEvent_externalReference =  (GXflow.API.Event)(value);
         }

      }

      override protected GXTypeInfo TypeInfo 
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      #region Declaration
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// Null until first use. All members share this one event once it has been created.
      /// </summary>
      protected GXflow.API.Event PridaZo_WorkflowEvent_externalReference=null;
      #endregion
   }
}
