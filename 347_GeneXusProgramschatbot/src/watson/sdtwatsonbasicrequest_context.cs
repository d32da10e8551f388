/*
 * Holds the context part of a Watson basic request as a GeneXus user type whose only member is the
 * nested system object, and pairs it with a data-contract wrapper for REST JSON. ToJSON writes
 * "system" only once the child exists, and the child is created as soon as gxTpr_System is read.
 * The wrapper forwards to the SDT held in its base class. It returns null for system when
 * ShouldSerializegxTpr_System_Json is false, so EmitDefaultValue=false drops the member.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GeneXus.Programs.chatbot.watson {
   [Serializable]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="WatsonBasicRequest.context")]
	[XmlType(TypeName="WatsonBasicRequest.context", Namespace="Chatbot" )]
	public class SdtWatsonBasicRequest_context : GxUserType
	{
		private static Hashtable mapper;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Unlike the context constructor, this one skips initialize, so the null flag keeps its
		/// default false.
		/// </summary>
		public SdtWatsonBasicRequest_context( )
		{
		}

		public SdtWatsonBasicRequest_context(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static mapper is created on first call and nothing in this class adds entries, so
		/// every lookup returns null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (String) mapper[value];

		}
		 public override void ToJSON()
		{
			ToJSON(true) ;
		}
		 public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtWatsonBasicRequest_context_System != null)
			{
				AddObjectProperty("system", gxTv_SdtWatsonBasicRequest_context_System, false);
			}

		}

		[SoapElement(ElementName="system" )]
		[XmlElement(ElementName="system"  )]
		public SdtWatsonBasicRequest_context_system gxTpr_System
		{
			// Reading alone creates the child with this instance's context, clears the null flag
			// and marks the field dirty, so after any read ToJSON emits "system".
			get { 
				if ( gxTv_SdtWatsonBasicRequest_context_System == null )
				{
					gxTv_SdtWatsonBasicRequest_context_System = new SdtWatsonBasicRequest_context_system(context);
				}
				gxTv_SdtWatsonBasicRequest_context_System_N = false;
				SetDirty("System");
				return gxTv_SdtWatsonBasicRequest_context_System;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_context_System_N = false;
				gxTv_SdtWatsonBasicRequest_context_System = value;
				SetDirty("System");
			}
		}
		public void gxTv_SdtWatsonBasicRequest_context_System_SetNull()
		{
			gxTv_SdtWatsonBasicRequest_context_System_N = true;
			gxTv_SdtWatsonBasicRequest_context_System = null;
		}
		public bool gxTv_SdtWatsonBasicRequest_context_System_IsNull()
		{
			// Checks only the reference; the _N flag is not consulted.
			return (gxTv_SdtWatsonBasicRequest_context_System==null) ;
		}
		public bool ShouldSerializegxTpr_System_Json()
		{
			// The system child's ShouldSerializeSdtJson returns true, so in practice this is a
			// non-null test.
			return ((gxTv_SdtWatsonBasicRequest_context_System!=null) && (gxTv_SdtWatsonBasicRequest_context_System.ShouldSerializeSdtJson())) ;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_System_Json() ;
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}

			set{
				_typeProps = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtWatsonBasicRequest_context_System_N = true;
			return  ;
		}

		protected SdtWatsonBasicRequest_context_system gxTv_SdtWatsonBasicRequest_context_System = null; 
		protected bool gxTv_SdtWatsonBasicRequest_context_System_N ;
	}

	[DataContract(Name = @"WatsonBasicRequest.context", Namespace = "Chatbot")]
	[GxJsonSerialization("default")]
	public class SdtWatsonBasicRequest_context_RESTInterface : GxGenericCollectionItem<SdtWatsonBasicRequest_context>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonBasicRequest_context_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonBasicRequest_context_RESTInterface( SdtWatsonBasicRequest_context psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="system", Order=0, EmitDefaultValue=false)]
		public SdtWatsonBasicRequest_context_system_RESTInterface gxTpr_System
		{
			get {
				// Builds a wrapper only when the SDT would serialize the child; the getter then
				// finds a non-null field and just marks it dirty.
				if (sdt.ShouldSerializegxTpr_System_Json()) return new SdtWatsonBasicRequest_context_system_RESTInterface(sdt.gxTpr_System); else return null;
			
			}
			set {
				// Stores the SDT held by the incoming wrapper, so value must be non-null.
				sdt.gxTpr_System = value.sdt;
			}
		
		}


		#endregion




		public SdtWatsonBasicRequest_context sdt
		{
			get { 
				return (SdtWatsonBasicRequest_context)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this gives the setters an
		/// SDT, built without a context, to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonBasicRequest_context() ;
			}
		}

	}
}
