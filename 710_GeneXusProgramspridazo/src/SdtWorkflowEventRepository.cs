/*
 * Exposes a GXflow API EventRepository to GeneXus code through two query methods, an EnableEvents
 * switch and an Error accessor. Each member lazily creates the repository with the current context
 * before use. The query methods unwrap the caller's filter wrapper to its API Filter, run the API
 * query, and wrap the returned event list in a new GeneXus collection of event wrappers. Error is
 * read by viewing the repository as a Session and wrapping the returned error object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.pridazo {
	[Serializable]
	public class SdtWorkflowEventRepository : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by all members, so queries run against the same repository object whose
		/// EnableEvents flag was set or that ExternalInstance supplied.
		/// </summary>
		protected GXflow.API.EventRepository PridaZo_WorkflowEventRepository_externalReference=null ;
		public SdtWorkflowEventRepository( )
		{
		}

		public SdtWorkflowEventRepository(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowEvent> listevents( GeneXus.Programs.pridazo.SdtWorkflowFilter gxTp_filter )
		{
			if ( PridaZo_WorkflowEventRepository_externalReference == null )
			{
				PridaZo_WorkflowEventRepository_externalReference = new GXflow.API.EventRepository(context);
			}
			GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowEvent> intValue = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowEvent>(context, "GeneXus.Programs.pridazo.SdtWorkflowEvent", "GeneXus.Programs");
			System.Collections.Generic.List<GXflow.API.Event >externalValue;
			GXflow.API.Filter gxTp_filter_aux;
			// A null filter argument throws here, and the cast throws if the filter wrapper holds
			// something other than an API Filter.
			gxTp_filter_aux= (GXflow.API.Filter)(gxTp_filter.ExternalInstance);
			externalValue = PridaZo_WorkflowEventRepository_externalReference.ListEvents(gxTp_filter_aux);
			// The collection is new on every call, so two calls with the same filter give separate
			// collection objects.
			intValue.ExternalInstance =(System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Event>), externalValue);
			return intValue;
		}

		/// <summary>
		/// Same flow as listevents, with the order code passed unchanged to ListEventsOrderBy; the
		/// meaning of its values is defined by the API.
		/// </summary>
		public GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowEvent> listeventsorderby( GeneXus.Programs.pridazo.SdtWorkflowFilter gxTp_filter ,
		                                                                                                           short gxTp_order )
		{
			if ( PridaZo_WorkflowEventRepository_externalReference == null )
			{
				PridaZo_WorkflowEventRepository_externalReference = new GXflow.API.EventRepository(context);
			}
			GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowEvent> intValue = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.pridazo.SdtWorkflowEvent>(context, "GeneXus.Programs.pridazo.SdtWorkflowEvent", "GeneXus.Programs");
			System.Collections.Generic.List<GXflow.API.Event >externalValue;
			GXflow.API.Filter gxTp_filter_aux;
			gxTp_filter_aux= (GXflow.API.Filter)(gxTp_filter.ExternalInstance);

			externalValue = PridaZo_WorkflowEventRepository_externalReference.ListEventsOrderBy(gxTp_filter_aux ,gxTp_order);
			intValue.ExternalInstance =(System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GXflow.API.Event>), externalValue);
			return intValue;
		}

		public  bool gxTpr_Enableevents
		{
			get { 
				if ( PridaZo_WorkflowEventRepository_externalReference == null )
				{
					PridaZo_WorkflowEventRepository_externalReference = new GXflow.API.EventRepository(context);
				}
				return PridaZo_WorkflowEventRepository_externalReference.EnableEvents;
			} 
			set { 
				 if ( PridaZo_WorkflowEventRepository_externalReference == null )
				{
					PridaZo_WorkflowEventRepository_externalReference = new GXflow.API.EventRepository(context);
				}
				PridaZo_WorkflowEventRepository_externalReference.EnableEvents = value;
				// Marks Enableevents as changed only after the API object accepted the assignment.
				SetDirty("Enableevents");
			} 
		}

		public SdtWorkflowError gxTpr_Error
		{
			get { 
				if ( PridaZo_WorkflowEventRepository_externalReference == null )
				{
					PridaZo_WorkflowEventRepository_externalReference = new GXflow.API.EventRepository(context);
				}
				SdtWorkflowError intValue = new SdtWorkflowError(context);
				GXflow.API.Error externalValue;
				// The repository is cast to Session to reach Error; the resulting API error object
				// is stored in a new SdtWorkflowError built on each read.
				externalValue = ((GXflow.API.Session)PridaZo_WorkflowEventRepository_externalReference).Error;
				intValue.ExternalInstance = externalValue;
				return intValue;
			} 
		}

		public object ExternalInstance
		{
			get { 
				if ( PridaZo_WorkflowEventRepository_externalReference == null )
				{
					PridaZo_WorkflowEventRepository_externalReference = new GXflow.API.EventRepository(context);
				}
				return PridaZo_WorkflowEventRepository_externalReference;
			} 
			set { 
				// A value that is not an EventRepository makes the cast throw; null makes the next
				// member call create a new repository.
				PridaZo_WorkflowEventRepository_externalReference = (GXflow.API.EventRepository)(value);
			} 
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;

		public void initialize( )
		{
		}

	}
}
