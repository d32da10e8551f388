/*
 * Wraps a GXflow.API.StateChangeEvent so generated code can load a state-change event by id.
 * Callers can then read the general event data (id, timestamp, type, source, target type, target
 * and user) and the transition it records as OldState and NewState strings. The general data is
 * read through a cast to GXflow.API.Event, while OldState and NewState come from the
 * StateChangeEvent directly. The wrapped object is created with the stored context by the first
 * member to run, and all members share it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.pridazo
{
   [Serializable]
	public class SdtWorkflowStateChangeEvent : GxUserType, IGxExternalObject
	{
      public SdtWorkflowStateChangeEvent( )
      {
      }

      /// <summary>
      /// Stores the context first so that the lazily created StateChangeEvent is built with it. The
      /// parameterless constructor leaves context as the base class holds it.
      /// </summary>
      public SdtWorkflowStateChangeEvent( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static map starts empty and nothing here adds entries, so each lookup returns null. A
      /// null key throws ArgumentNullException.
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
      /// Calls Load directly on the StateChangeEvent, not through the Event cast the getters use.
      /// Reading any property before load reports what a newly constructed StateChangeEvent holds.
      /// </summary>
      public  void load( long gxTp_id )
      {
         if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
         {
            PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
         }
         PridaZo_WorkflowStateChangeEvent_externalReference.Load(gxTp_id);
         return  ;
      }

      public long gxTpr_Id 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            // If the wrapped object is not an Event at run time, this cast throws
            // InvalidCastException, as do the matching casts in the other general getters.
            return ((GXflow.API.Event)PridaZo_WorkflowStateChangeEvent_externalReference).Id ;
         }

      }

      public DateTime gxTpr_Timestamp 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowStateChangeEvent_externalReference).TimeStamp ;
         }

      }

      public short gxTpr_Type 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowStateChangeEvent_externalReference).Type ;
         }

      }

      public string gxTpr_Source 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowStateChangeEvent_externalReference).Source ;
         }

      }

      public short gxTpr_Targettype 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowStateChangeEvent_externalReference).TargetType ;
         }

      }

      /// <summary>
      /// Target and User are rewrapped in new SdtWorkflowObject and SdtWorkflowUser instances on
      /// each read.
      /// </summary>
      public SdtWorkflowObject gxTpr_Target 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            SdtWorkflowObject intValue;
            intValue = new SdtWorkflowObject(context);
            GXflow.API.Object externalParm0;
            externalParm0 = ((GXflow.API.Event)PridaZo_WorkflowStateChangeEvent_externalReference).Target;
            intValue.ExternalInstance = externalParm0;
            return intValue ;
         }

      }

      public SdtWorkflowUser gxTpr_User 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            SdtWorkflowUser intValue;
            intValue = new SdtWorkflowUser(context);
            GXflow.API.User externalParm1;
            externalParm1 = ((GXflow.API.Event)PridaZo_WorkflowStateChangeEvent_externalReference).User;
            intValue.ExternalInstance = externalParm1;
            return intValue ;
         }

      }

      /// <summary>
      /// Both states are returned untouched, with no check on their values. Comparing them, or
      /// matching either against a known state name, is left to the caller.
      /// </summary>
      public string gxTpr_Oldstate 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            return PridaZo_WorkflowStateChangeEvent_externalReference.OldState ;
         }

      }

      public string gxTpr_Newstate 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            return PridaZo_WorkflowStateChangeEvent_externalReference.NewState ;
         }

      }

      public Object ExternalInstance 
      {
         get {
            if ( PridaZo_WorkflowStateChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowStateChangeEvent_externalReference = new GXflow.API.StateChangeEvent( context);
            }
            return PridaZo_WorkflowStateChangeEvent_externalReference ;
         }

         // A value that is not a StateChangeEvent throws InvalidCastException. Null makes the next
         // access create a fresh, unloaded event from context.
         set {
            PridaZo_WorkflowStateChangeEvent_externalReference =  (GXflow.API.StateChangeEvent)(value);
         }

      }

      /// <summary>
      /// Type metadata is static, so it is shared by every instance of this class.
      /// </summary>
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
      /// Null until first use, then shared by all members of this wrapper.
      /// </summary>
      protected GXflow.API.StateChangeEvent PridaZo_WorkflowStateChangeEvent_externalReference=null;
      #endregion
	}
}
