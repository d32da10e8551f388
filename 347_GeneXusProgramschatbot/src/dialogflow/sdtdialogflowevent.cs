/*
 * Holds a request payload with one optional nested queryInput object and serializes it for JSON,
 * XML/SOAP and REST data contracts. The queryInput child is created lazily on the first read of
 * gxTpr_Queryinput, and a flag records whether it was explicitly set to null. ToJSON and the REST
 * wrapper both skip the child when it is absent. The REST wrapper calls
 * ShouldSerializegxTpr_Queryinput_Json first, so serializing never creates an empty child. The
 * wrapper keeps the underlying instance in Sdt and recreates it before data-contract
 * deserialization.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowEvent")]
	[XmlType(TypeName="DialogflowEvent" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowEvent : GxUserType
	{
		public SdtDialogflowEvent(  )
		{
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one runs initialize, so Queryinput_N starts
		/// true here but false there.
		/// </summary>
		public SdtDialogflowEvent( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// mapper is private and never filled in this class, so every lookup returns null. The
		/// table is created on the first call and shared by all instances.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The check reads the field, not the property, so producing JSON never creates an
			// empty queryInput. With no child, the output has no "queryInput" key.
			if ( gxTv_SdtDialogflowEvent_Queryinput != null)
			{
				AddObjectProperty("queryInput", gxTv_SdtDialogflowEvent_Queryinput, false);
			}
			return  ;
		}

		[SoapElement(ElementName="queryInput")]
		[XmlElement(ElementName="queryInput"  )]
		public SdtDialogflowEvent_queryInput gxTpr_Queryinput
		{
			// A read has side effects: a null child is replaced by a new one built with this
			// instance's context, Queryinput_N is cleared and the member is marked dirty. After
			// any read, IsNull reports false.
			get {
				if ( gxTv_SdtDialogflowEvent_Queryinput == null )
				{
					gxTv_SdtDialogflowEvent_Queryinput = new SdtDialogflowEvent_queryInput(context);
				}
				gxTv_SdtDialogflowEvent_Queryinput_N = false;
				SetDirty("Queryinput");
				return gxTv_SdtDialogflowEvent_Queryinput ;
			}

			set {
				gxTv_SdtDialogflowEvent_Queryinput_N = false;
				gxTv_SdtDialogflowEvent_Queryinput = value;
				SetDirty("Queryinput");
			}

		}

		public void gxTv_SdtDialogflowEvent_Queryinput_SetNull()
		{
			gxTv_SdtDialogflowEvent_Queryinput_N = true;
			gxTv_SdtDialogflowEvent_Queryinput = null;
			return  ;
		}

		/// <summary>
		/// Checks only the field reference and ignores Queryinput_N, so after a getter read this
		/// returns false even if nothing was assigned.
		/// </summary>
		public bool gxTv_SdtDialogflowEvent_Queryinput_IsNull()
		{
			if (gxTv_SdtDialogflowEvent_Queryinput == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Returns false when no child exists. Otherwise the answer comes from the child's
		/// ShouldSerializeSdtJson, so this object is serialized only when its queryInput chain has
		/// something to emit.
		/// </summary>
		public bool ShouldSerializegxTpr_Queryinput_Json()
		{
			if ( gxTv_SdtDialogflowEvent_Queryinput == null )
			{
				return false;
			}


			return gxTv_SdtDialogflowEvent_Queryinput.ShouldSerializeSdtJson();
		}
		#endregion

		#region Extensions

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Queryinput_Json() ;
		}


		/// <summary>
		/// Backed by a static field, so setting it on one instance changes it for every instance of
		/// this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDialogflowEvent_Queryinput_N = true;
			return  ;
		}
		#endregion

		#region Declaration
		private static Hashtable mapper;
		[SoapIgnore][XmlIgnore]
		private static GXTypeInfo _typeProps;
		 
		protected bool gxTv_SdtDialogflowEvent_Queryinput_N;
		 
		protected SdtDialogflowEvent_queryInput gxTv_SdtDialogflowEvent_Queryinput=null;
		#endregion

	}
	#region Rest interface
	[GeneXus.Utils.GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute( Name="DialogflowEvent", Namespace="Chatbot")]
	public class SdtDialogflowEvent_RESTInterface : GxGenericCollectionItem<SdtDialogflowEvent>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowEvent_RESTInterface( ) : base()
		{
		}

		public SdtDialogflowEvent_RESTInterface( SdtDialogflowEvent psdt ) : base(psdt)
		{
		}
	
		#region Rest Properties
		/// <summary>
		/// With EmitDefaultValue=false, the null the getter returns for an absent child drops
		/// "queryInput" from the output.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="queryInput", Order=0, EmitDefaultValue=false)]
		public  SdtDialogflowEvent_queryInput_RESTInterface gxTpr_Queryinput
		{
			get {
				// Checking ShouldSerialize first avoids the sdt getter, which would create a child
				// as a side effect.
				if (sdt.ShouldSerializegxTpr_Queryinput_Json()) return new SdtDialogflowEvent_queryInput_RESTInterface(sdt.gxTpr_Queryinput) ; else return null;
			}
		
			set {
				sdt.gxTpr_Queryinput = (chatbot.dialogflow.SdtDialogflowEvent_queryInput) value.sdt;
			}
		}

		#endregion

		#region Rest Properties
		public SdtDialogflowEvent sdt
		{
			get {
				return (SdtDialogflowEvent)Sdt ;
			}

			set {
				Sdt =  value ;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so without this hook sdt would
		/// be null when member setters run. The parameterless constructor used here skips
		/// initialize and sets no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowEvent() ;
			}
		}
		#endregion
	}
	#endregion
}
