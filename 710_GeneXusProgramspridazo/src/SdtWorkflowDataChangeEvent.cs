/*
 * Wraps a GXflow.API.DataChangeEvent and exposes read-only its data name, its old and new values,
 * and common event fields. load fetches an event by id through the wrapped object, after which the
 * properties read that object's state; ExternalInstance can supply an event obtained elsewhere
 * instead. Every member creates a new inner event first if none is held, so a read made before
 * load or assignment returns the values of that newly created event. Object-valued fields come
 * back in new wrapper instances on every read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Reflection;
using System.Xml;
namespace GeneXus.Programs.pridazo {
   [System.SerializableAttribute()]
   public class SdtWorkflowDataChangeEvent : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtWorkflowDataChangeEvent( )
      {
      }

      public SdtWorkflowDataChangeEvent( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Nothing is ever added to the static mapper, so lookups return null for any name.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// Unlike SdtWorkflowContext.load, this calls Load on the held object and returns nothing, so
      /// results are read back through this same wrapper's properties.
      /// </summary>
      public void load( long gxTp_id )
      {
         if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
         {
            PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
         }
         ((GXflow.API.DataChangeEvent)PridaZo_WorkflowDataChangeEvent_externalReference).Load(gxTp_id);
         return  ;
      }

      /// <summary>
      /// Id, Timestamp, Type, Source, TargetType, Target and User are read through the
      /// GXflow.API.Event view of the inner object, while DataName, OldValue and NewValue are read
      /// from it directly.
      /// </summary>
      public long gxTpr_Id
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowDataChangeEvent_externalReference).Id ;
         }

      }

      public DateTime gxTpr_Timestamp
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowDataChangeEvent_externalReference).TimeStamp ;
         }

      }

      public short gxTpr_Type
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowDataChangeEvent_externalReference).Type ;
         }

      }

      public String gxTpr_Source
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowDataChangeEvent_externalReference).Source ;
         }

      }

      public short gxTpr_Targettype
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return ((GXflow.API.Event)PridaZo_WorkflowDataChangeEvent_externalReference).TargetType ;
         }

      }

      /// <summary>
      /// Target comes back as a generic SdtWorkflowObject around the event's Target, new on each
      /// read.
      /// </summary>
      public SdtWorkflowObject gxTpr_Target
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            SdtWorkflowObject sdt;
            GXflow.API.Object intValue;
            sdt = new SdtWorkflowObject(context);
            intValue = ((GXflow.API.Event)PridaZo_WorkflowDataChangeEvent_externalReference).Target;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      /// <summary>
      /// A new SdtWorkflowUser wrapper is built on each read, so two reads never give the same
      /// reference.
      /// </summary>
      public SdtWorkflowUser gxTpr_User
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            SdtWorkflowUser sdt;
            GXflow.API.User intValue;
            sdt = new SdtWorkflowUser(context);
            intValue = ((GXflow.API.Event)PridaZo_WorkflowDataChangeEvent_externalReference).User;
            sdt.ExternalInstance = intValue;
            return sdt;
         }

      }

      /// <summary>
      /// These three read the DataChangeEvent members without a cast, since the field is already
      /// declared with that type.
      /// </summary>
      public String gxTpr_Dataname
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return PridaZo_WorkflowDataChangeEvent_externalReference.DataName ;
         }

      }

      public String gxTpr_Oldvalue
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return PridaZo_WorkflowDataChangeEvent_externalReference.OldValue ;
         }

      }

      public String gxTpr_Newvalue
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return PridaZo_WorkflowDataChangeEvent_externalReference.NewValue ;
         }

      }

      /// <summary>
      /// The getter returns the held event, creating one if absent. The setter accepts a
      /// DataChangeEvent or null; any other object throws InvalidCastException, and null makes the
      /// next read start from a new event.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowDataChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowDataChangeEvent_externalReference = new GXflow.API.DataChangeEvent(context);
            }
            return (GXflow.API.DataChangeEvent)PridaZo_WorkflowDataChangeEvent_externalReference ;
         }

         set {
            PridaZo_WorkflowDataChangeEvent_externalReference = (GXflow.API.DataChangeEvent)(value);
         }

      }

      /// <summary>
      /// Shared static storage: a value set through one instance applies to every instance of this
      /// type.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Called by the context constructor and does no setup, so the inner event is created only on
      /// first member access.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Holds the one event that all members read; load calls Load on it, and ExternalInstance
      /// replaces it.
      /// </summary>
      protected GXflow.API.DataChangeEvent PridaZo_WorkflowDataChangeEvent_externalReference=null ;
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore()]
      [SoapIgnore()]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
   }

}
