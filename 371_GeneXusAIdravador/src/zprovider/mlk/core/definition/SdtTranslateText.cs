/*
 * Holds a translation reply as a result string and an optional nested error object. It writes that
 * reply as JSON, as XML/SOAP, or as a REST data contract. Reading the error property creates the
 * error object if needed, clears its null flag and marks it dirty. A single read is therefore
 * enough to make both ToJSON and the REST wrapper include an error block. The REST wrapper
 * forwards the result string and wraps the error in the error type's own REST class.
 */
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using GeneXus.Utils;
	using GeneXus.Application;
	using GeneXus.Http.Client;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	[XmlSerializerFormat]
	[XmlType(TypeName = "TranslateText", Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "TranslateText" )]
	[Serializable]
	public class SdtTranslateText : GxUserType
	{
		/// <summary>
		/// Serializers call this constructor. It skips initialize, so the error null flag keeps its
		/// default of false.
		/// </summary>
		public SdtTranslateText( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranslateText_Result = "";
		}

		public SdtTranslateText(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One table is shared and starts empty. Nothing fills it, so lookups return null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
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

		/// <summary>
		/// The result is always written. The error is written only when the object exists, whether
		/// it was set or created by a read of gxTpr_Error.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("result", gxTpr_Result, false);


			if ( gxTv_SdtTranslateText_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtTranslateText_Error, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="result" )]
		[XmlElement(ElementName="result"   )]
		public string gxTpr_Result
		{
			get {
				return gxTv_SdtTranslateText_Result; 
			}
			set {
				gxTv_SdtTranslateText_Result = value;
				SetDirty("Result");
			}
		}



		/// <summary>
		/// The error object is created on demand with this instance's context. Callers that only
		/// want to test for an error should use gxTv_SdtTranslateText_Error_IsNull, because reading
		/// this property creates one.
		/// </summary>
		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"   )]
		public SdtTranslateText_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtTranslateText_Error == null )
				{
					gxTv_SdtTranslateText_Error = new SdtTranslateText_error(context);
				}
				gxTv_SdtTranslateText_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtTranslateText_Error; 
			}
			set {
				gxTv_SdtTranslateText_Error_N = false;
				gxTv_SdtTranslateText_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// Removes the error and sets the null flag, so later output leaves out the error block
		/// until the error is read or set again.
		/// </summary>
		public void gxTv_SdtTranslateText_Error_SetNull()
		{
			gxTv_SdtTranslateText_Error_N = true;
			gxTv_SdtTranslateText_Error = null;
		}

		public bool gxTv_SdtTranslateText_Error_IsNull()
		{
			return (gxTv_SdtTranslateText_Error == null) ;
		}
		/// <summary>
		/// Returns true only when an error exists and the error's own ShouldSerializeSdtJson
		/// agrees. That method always returns true in SdtTranslateText_error, so in practice this
		/// is a null check.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			bool ret ;
			ret = gxTv_SdtTranslateText_Error == null ;
			ret = ret || !( (bool) (((SdtTranslateText_error)gxTv_SdtTranslateText_Error).ShouldSerializeSdtJson()) );
			return !ret ;
		}


		public override Boolean ShouldSerializeSdtJson()
		{
			bool ret = true;
			return ret;
		}
		#endregion

		#region Static initializer
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		#endregion

		#region Initialization

		/// <summary>
		/// The result is cleared and the error is flagged as null. The error object itself stays
		/// null until it is read or assigned.
		/// </summary>
		public void initialize(  )
		{
			gxTv_SdtTranslateText_Result = "";
			gxTv_SdtTranslateText_Error_N = true;
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtTranslateText_Result ;
		protected bool gxTv_SdtTranslateText_Error_N ;
		protected SdtTranslateText_error gxTv_SdtTranslateText_Error = null ;
		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"TranslateText", Namespace = "DravaDor")]
	public class SdtTranslateText_RESTInterface : GxGenericCollectionItem<SdtTranslateText>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslateText_RESTInterface( ) : base()
		{	
		}

		public SdtTranslateText_RESTInterface( SdtTranslateText psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember(Name="result", Order=0)]
		public  string gxTpr_Result
		{
			get { 
				return sdt.gxTpr_Result;

			}
			set { 
				 sdt.gxTpr_Result = (string)(value);
			}
		}
		/// <summary>
		/// A null return makes EmitDefaultValue=false drop the member. The setter stores the
		/// incoming wrapper's inner object, so the wrapper and this reply share the same error
		/// instance.
		/// </summary>
		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public SdtTranslateText_error_RESTInterface gxTpr_Error
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtTranslateText_error_RESTInterface(sdt.gxTpr_Error);
				return null;
			}
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}
		#endregion

		#region Rest
		[IgnoreDataMember]
		public SdtTranslateText sdt
		{
			get { 
				return (SdtTranslateText)Sdt;
			}
			set { 
				Sdt = value;
			}
		}


		/// <summary>
		/// This provides the instance that the setters dereference during deserialization. It is
		/// built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtTranslateText();
			}
		}

		#endregion
	}
	#endregion
}
