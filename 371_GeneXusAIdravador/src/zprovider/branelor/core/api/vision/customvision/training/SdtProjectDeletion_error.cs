/*
 * Holds a code and a message string for a project-deletion error, with both starting as empty
 * strings. GeneXus JSON goes through ToJSON, and XML and SOAP go through the attributed
 * properties. The REST wrapper below exposes the same two strings under DataContract names by
 * reading and writing the wrapped instance.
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
	[XmlRoot(ElementName="ProjectDeletion.error")]
	[XmlType(TypeName="ProjectDeletion.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProjectDeletion_error : GxUserType
	{
		/// <summary>
		/// Sets both strings to empty without a context, so a newly created object never holds null
		/// for either one.
		/// </summary>
		public SdtProjectDeletion_error()
		{
			gxTv_SdtProjectDeletion_error_Code = "";
			gxTv_SdtProjectDeletion_error_Message = "";

		}

		/// <summary>
		/// Stores the context, then initialize sets both strings to empty.
		/// </summary>
		public SdtProjectDeletion_error(IGxContext context)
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
		/// Code and message are always emitted, even when they are empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}
		#endregion

		#region Properties

		[  XmlElement(ElementName="code")]
		[SoapElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtProjectDeletion_error_Code; 
			}
			set { 
				gxTv_SdtProjectDeletion_error_Code = value;
				SetDirty("Code");
			}
		}

		[  XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtProjectDeletion_error_Message; 
			}
			set { 
				gxTv_SdtProjectDeletion_error_Message = value;
				SetDirty("Message");
			}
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
		/// Resets both strings to empty, the same values the parameterless constructor gives.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtProjectDeletion_error_Code = "" ;
			gxTv_SdtProjectDeletion_error_Message = "" ;



		}
		#endregion

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		#region Declaration

		protected string gxTv_SdtProjectDeletion_error_Code;
		protected string gxTv_SdtProjectDeletion_error_Message;

		#endregion
	}
	/// <summary>
	/// DataContract view named ProjectDeletion.error; code comes first and message second.
	/// </summary>
	[DataContract(Name = @"ProjectDeletion.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtProjectDeletion_error_RESTInterface : GxGenericCollectionItem<SdtProjectDeletion_error>, IRequiresSessionState
	{
		#region Declaration

		public SdtProjectDeletion_error_RESTInterface() : base()
		{	
		}

		public SdtProjectDeletion_error_RESTInterface( SdtProjectDeletion_error psdt ) : base(psdt)
		{	
		}
		#endregion

		#region Properties


		/// <summary>
		/// A direct pass-through with no conversion, so a null written here reaches the SDT as is.
		/// </summary>
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}


		#endregion

		#region Wrapper methods

		public SdtProjectDeletion_error sdt
		{
			get { 
				return (SdtProjectDeletion_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member deserialization, so the setters always have an SDT to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProjectDeletion_error() ;
			}
		}
		#endregion
	}
}
