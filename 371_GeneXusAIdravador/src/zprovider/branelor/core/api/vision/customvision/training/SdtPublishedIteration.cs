/*
 * Holds the result of publishing an iteration: a Success flag and an optional error object that is
 * created lazily. GeneXus JSON goes through ToJSON, and XML and SOAP go through the attributed
 * properties. The REST wrapper below exposes the same instance through its sdt property.
 * Serializing code checks the error field before touching the error getter, because the getter
 * creates an empty error object.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
	[XmlRoot(ElementName="PublishedIteration")]
	[XmlType(TypeName="PublishedIteration" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtPublishedIteration : GxUserType
	{
		/// <summary>
		/// Leaves context unset and skips initialize, so the error null flag stays false.
		/// </summary>
		public SdtPublishedIteration()
		{
		}

		/// <summary>
		/// The stored context is passed on to an error object if the getter later creates one.
		/// </summary>
		public SdtPublishedIteration(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		private static Hashtable mapper;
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

		/// <summary>
		/// Success is always written, so false appears explicitly in the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Success", gxTpr_Success, false);


			// The field is read directly instead of through gxTpr_Error, which would create and
			// add an empty error.
			if (gxTv_SdtPublishedIteration_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtPublishedIteration_Error, false);
			}
			return;
		}
		#endregion

		#region Properties

		[  XmlElement(ElementName="Success")]
		[SoapElement(ElementName="Success")]
		public bool gxTpr_Success
		{
			get { 
				return gxTv_SdtPublishedIteration_Success; 
			}
			set { 
				gxTv_SdtPublishedIteration_Success = value;
				SetDirty("Success");
			}
		}

		/// <summary>
		/// The getter creates a context-bound error object on first read and clears the null flag,
		/// so it never returns null.
		/// </summary>
		[  XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtPublishedIteration_error gxTpr_Error
		{
			get { 
				if ( gxTv_SdtPublishedIteration_Error == null )
				{
					gxTv_SdtPublishedIteration_Error = new SdtPublishedIteration_error(context);
				}
				gxTv_SdtPublishedIteration_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtPublishedIteration_Error; 
			}
			set {
				gxTv_SdtPublishedIteration_Error_N = false;
				gxTv_SdtPublishedIteration_Error = value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// Sets the null flag and drops the object; the next getter call creates a new empty one.
		/// </summary>
		public void gxTv_SdtPublishedIteration_Error_SetNull()
		{
			gxTv_SdtPublishedIteration_Error_N = true;
			gxTv_SdtPublishedIteration_Error = null;
		}

		/// <summary>
		/// Tests only the field, not the _N flag.
		/// </summary>
		public bool gxTv_SdtPublishedIteration_Error_IsNull()
		{
			return gxTv_SdtPublishedIteration_Error == null;
		}
		/// <summary>
		/// Returns false when no error exists, without triggering the lazy creation in the getter.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtPublishedIteration_Error != null && gxTv_SdtPublishedIteration_Error.ShouldSerializeSdtJson();
		}

		#endregion

		#region Help methods

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization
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
		/// <summary>
		/// Only the error member is marked null; Success keeps its default of false.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtPublishedIteration_Error_N=true;



		}
		#endregion
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		#region Declaration

		protected bool gxTv_SdtPublishedIteration_Success;
		protected bool gxTv_SdtPublishedIteration_Error_N;
		protected SdtPublishedIteration_error gxTv_SdtPublishedIteration_Error=null;

		#endregion
	}
	/// <summary>
	/// DataContract view named PublishedIteration; Success comes first and error second.
	/// </summary>
	[DataContract(Name = @"PublishedIteration", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtPublishedIteration_RESTInterface : GxGenericCollectionItem<SdtPublishedIteration>, IRequiresSessionState
	{
		#region Declaration

		public SdtPublishedIteration_RESTInterface() : base()
		{	
		}

		public SdtPublishedIteration_RESTInterface( SdtPublishedIteration psdt ) : base(psdt)
		{	
		}
		#endregion

		#region Properties


		[DataMember(Name="Success", Order=0)]
		public  bool gxTpr_Success
		{
			get { 
				return sdt.gxTpr_Success;
			}
			set { 
				 sdt.gxTpr_Success = value;
			}
		}


		[DataMember(Name="error" , EmitDefaultValue=false,  Order=1)]
		public  SdtPublishedIteration_error_RESTInterface gxTpr_Error
		{
			get { 
				 // An error is sent only when one exists; null combined with
				 // EmitDefaultValue=false leaves the member out.
				 if(sdt.ShouldSerializegxTpr_Error_Json())
				 	return new SdtPublishedIteration_error_RESTInterface(sdt.gxTpr_Error);
				 else
				 	return null;
			}
			set { 
				// Stores the incoming wrapper's inner SDT and clears the error null flag.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion

		#region Wrapper methods

		public SdtPublishedIteration sdt
		{
			get { 
				return (SdtPublishedIteration)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization fills members, so the setters have an SDT to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPublishedIteration() ;
			}
		}
		#endregion
	}
}
