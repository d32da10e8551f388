/*
 * Wraps a GXflow.API.PriorityChangeEvent and exposes its id, timestamp, type, source, target, user
 * and the priorities before and after, all through getters only. load(id) creates the wrapped
 * object from the context if needed and asks it to fill itself from that id; the properties then
 * read from it. Target and User come back as new wrappers on each read. Any member reached first
 * creates the API object, so reading before load returns an unloaded event's values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Reflection;
using GeneXus.Encryption;
using GxClasses.Web;
namespace GeneXus.Programs.pridazo
{
	[System.Serializable]
	public  class SdtWorkflowPriorityChangeEvent : GxUserType , GeneXus.Utils.IGxExternalObject
	{
      /// <summary>
      /// Static and only ever created empty here, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until first use or until ExternalInstance is assigned; every member below reads
      /// through it.
      /// </summary>
      protected GXflow.API.PriorityChangeEvent PridaZo_WorkflowPriorityChangeEvent_externalReference=null;

      public SdtWorkflowPriorityChangeEvent( )
      {
      }

      /// <summary>
      /// Context is set first because the lazily created API object is built from it.
      /// </summary>
      public SdtWorkflowPriorityChangeEvent( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Reloading with another id reuses the same wrapped event object instead of creating a new
      /// one.
      /// </summary>
      public void load( long gxTp_id )
      {
         if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
         {
            PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
         }

         PridaZo_WorkflowPriorityChangeEvent_externalReference.Load(gxTp_id);
         return  ;
      }

      public long gxTpr_Id
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return (long)(PridaZo_WorkflowPriorityChangeEvent_externalReference.Id);
         }

      }

      /// <summary>
      /// The value comes straight from the API object's TimeStamp, cast to DateTime.
      /// </summary>
      public DateTime gxTpr_Timestamp
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return (DateTime)(PridaZo_WorkflowPriorityChangeEvent_externalReference.TimeStamp);
         }

      }

      public short gxTpr_Type
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return (short)(PridaZo_WorkflowPriorityChangeEvent_externalReference.Type);
         }

      }

      public string gxTpr_Source
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return PridaZo_WorkflowPriorityChangeEvent_externalReference.Source;
         }

      }

      public short gxTpr_Targettype
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return (short)(PridaZo_WorkflowPriorityChangeEvent_externalReference.TargetType);
         }

      }

      /// <summary>
      /// Wraps the event's Target in a generic SdtWorkflowObject; a new wrapper is made on every
      /// read.
      /// </summary>
      public SdtWorkflowObject gxTpr_Target
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            SdtWorkflowObject intValue;
            intValue = new SdtWorkflowObject(context);
            GXflow.API.Object externalParm0;
            externalParm0 = PridaZo_WorkflowPriorityChangeEvent_externalReference.Target;
            intValue.ExternalInstance = externalParm0;
            return intValue;
         }

      }

      /// <summary>
      /// Same per-read wrapping, for the user recorded on the event.
      /// </summary>
      public SdtWorkflowUser gxTpr_User
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            SdtWorkflowUser intValue;
            intValue = new SdtWorkflowUser(context);
            GXflow.API.User externalParm0;
            externalParm0 = PridaZo_WorkflowPriorityChangeEvent_externalReference.User;
            intValue.ExternalInstance = externalParm0;
            return intValue;
         }

      }

      /// <summary>
      /// Oldpriority and Newpriority are read separately from the wrapped object, so calling load
      /// between the two reads pairs values from two different events.
      /// </summary>
      public short gxTpr_Oldpriority
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return (short)(PridaZo_WorkflowPriorityChangeEvent_externalReference.OldPriority);
         }

      }

      public short gxTpr_Newpriority
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return (short)(PridaZo_WorkflowPriorityChangeEvent_externalReference.NewPriority);
         }

      }

      /// <summary>
      /// The getter never returns null because it creates the event on demand; setting it replaces
      /// the object that load and every property use.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( PridaZo_WorkflowPriorityChangeEvent_externalReference == null )
            {
               PridaZo_WorkflowPriorityChangeEvent_externalReference = new GXflow.API.PriorityChangeEvent(context);
            }

            return PridaZo_WorkflowPriorityChangeEvent_externalReference;
         }

         set {
            // Throws InvalidCastException for a value that is not a PriorityChangeEvent.
            PridaZo_WorkflowPriorityChangeEvent_externalReference = (GXflow.API.PriorityChangeEvent)(value);
         }

      }

	   /// <summary>
	   /// Static backing field, so a set here affects every instance.
	   /// </summary>
	   protected override GeneXus.Utils.GXTypeInfo TypeInfo {

		get {
			return _typeProps;
		}

		set {
			_typeProps = value;
		}
	   }
	   /// <summary>
	   /// Empty; the context constructor calls it after storing the context.
	   /// </summary>
	   public void initialize( )
	   {
	   }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;

	}

}
