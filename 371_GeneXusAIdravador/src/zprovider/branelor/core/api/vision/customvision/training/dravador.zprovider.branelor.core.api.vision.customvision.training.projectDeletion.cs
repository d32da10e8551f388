/*
 * Holds the result of deleting a project, a success flag and an optional nested
 * SdtProjectDeletion_error, as a GeneXus structured data object with XML/SOAP attributes, a ToJSON
 * writer and a data-contract REST wrapper. success is always written and defaults to false; error
 * is written only while its field is non-null. Reading gxTpr_Error creates an empty error object
 * and marks it dirty, so after such a read the error entry appears in output even when success is
 * true. The REST wrapper forwards both members to the wrapped object.
 */
using System;
using GeneXus.Data.NTier;
using System.Collections;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using GeneXus.Mime;
using System.Data.Common;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Notifications;
using GeneXus.Utils;
using GeneXus;
using System.Web.Services.Protocols;
using System.Xml;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Mail;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlType(TypeName="ProjectDeletion", Namespace="DravaDor")]
	[XmlRoot(ElementName="ProjectDeletion")]
	[Serializable]
   [XmlSerializerFormat]
	public class SdtProjectDeletion : GxUserType
	{
		private static Hashtable mapper;

		 [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;

		/// <summary>
		/// Leaves every field at its default (success false, error null, the _N flag false), unlike
		/// initialize, which sets the flag.
		/// </summary>
		public SdtProjectDeletion( )
		{
			/* Constructor for serialization */
			
		}

		/// <summary>
		/// Stores the context that the error getter passes to a lazily created
		/// SdtProjectDeletion_error, then runs initialize.
		/// </summary>
		public SdtProjectDeletion(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// No entries are added to the shared static table in this class, so every lookup returns
		/// null.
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

		/// <summary>
		/// includeState is not branched on, so both ToJSON overloads write the same output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("success", gxTpr_Success, false);


			// Tested on the field rather than through gxTpr_Error, because the getter would create
			// an empty error object.
			if ( gxTv_SdtProjectDeletion_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtProjectDeletion_Error, false);
			}
			return;
		}

		[  XmlElement(ElementName="success"   )]
		[  SoapElement(ElementName="success" )]
		public bool gxTpr_Success
		{
			get {
				return gxTv_SdtProjectDeletion_Success; 
			}
			set {
				gxTv_SdtProjectDeletion_Success = value;
				SetDirty("Success");
			}
		}



		[  XmlElement(ElementName="error"   )]
		[  SoapElement(ElementName="error" )]
		public SdtProjectDeletion_error gxTpr_Error
		{
			// The new error object receives this instance's context, and the getter also clears
			// the _N flag on every read.
			get {
				if ( gxTv_SdtProjectDeletion_Error == null )
				{
					gxTv_SdtProjectDeletion_Error = new SdtProjectDeletion_error(context);
				}
				gxTv_SdtProjectDeletion_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtProjectDeletion_Error; 
			}
			set {
				gxTv_SdtProjectDeletion_Error_N = false;
				gxTv_SdtProjectDeletion_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtProjectDeletion_Error_SetNull()
		{
			gxTv_SdtProjectDeletion_Error_N = true;
			gxTv_SdtProjectDeletion_Error = null;
		}

		public bool gxTv_SdtProjectDeletion_Error_IsNull()
		{
			return (gxTv_SdtProjectDeletion_Error==null) ;
		}
		/// <summary>
		/// True only when the error field is non-null and the error object itself reports that it
		/// should be serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtProjectDeletion_Error != null && gxTv_SdtProjectDeletion_Error.ShouldSerializeSdtJson());
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}


		/// <summary>
		/// Only sets the error null flag; success keeps its default false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtProjectDeletion_Error_N = true;

		
		}

		protected bool gxTv_SdtProjectDeletion_Success;



		protected bool gxTv_SdtProjectDeletion_Error_N;

		protected SdtProjectDeletion_error gxTv_SdtProjectDeletion_Error = null; 

	}
	#region Rest interface
	[DataContract(Name=@"ProjectDeletion", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtProjectDeletion_RESTInterface : GxGenericCollectionItem<SdtProjectDeletion>, IRequiresSessionState
	{
		public SdtProjectDeletion_RESTInterface() : base()
		{
		}

		public SdtProjectDeletion_RESTInterface(SdtProjectDeletion psdt) : base(psdt)
		{
		}

		[DataMember(Name="success", Order=0)]
		public bool gxTpr_Success
		{
			get {
				return sdt.gxTpr_Success;
			}
			set {
				sdt.gxTpr_Success = value;
			}
		}

		/// <summary>
		/// Null when there is no error, and EmitDefaultValue=false then omits the member from the
		/// JSON.
		/// </summary>
		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public SdtProjectDeletion_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtProjectDeletion_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		public SdtProjectDeletion sdt
		{
			get { 
				return (SdtProjectDeletion)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a blank result before data-contract deserialization when none is wrapped, so the
		/// forwarding setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtProjectDeletion() ;
			}
		}
	}
	#endregion
}
