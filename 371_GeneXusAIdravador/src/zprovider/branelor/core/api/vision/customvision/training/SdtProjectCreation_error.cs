/*
 * Holds the code and message of an error reported for a project creation, and provides its REST
 * wrapper. SdtProjectCreation_error keeps both values as strings that start empty and marks each
 * one dirty when it is set. It writes them under the names code and message in ToJSON and in XML
 * or SOAP output. SdtProjectCreation_error_RESTInterface forwards the same two members to a
 * wrapped instance for data-contract serialization, creating one during deserialization if none is
 * present.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Resources;
using Newtonsoft.Json;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Reflection;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName = "ProjectCreation.error")]
	[XmlType(TypeName = "ProjectCreation.error" , Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProjectCreation_error : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets both strings to empty without a context; the other constructor
		/// stores the context and reaches the same state through initialize.
		/// </summary>
		public SdtProjectCreation_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtProjectCreation_error_Code = "";

			gxTv_SdtProjectCreation_error_Message = "";

		}

		public SdtProjectCreation_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The name table is created on the first call and nothing in this class adds entries to
		/// it, so a lookup here yields null.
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
		/// includeState is not consulted; both members are written every time, including when they
		/// are empty strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);

		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "code")]
		[XmlElement(ElementName = "code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtProjectCreation_error_Code; 
			}
			set { 
				gxTv_SdtProjectCreation_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName = "message")]
		[XmlElement(ElementName = "message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtProjectCreation_error_Message; 
			}
			set { 
				gxTv_SdtProjectCreation_error_Message = value;
				SetDirty("Message");
			}
		}

		/// <summary>
		/// Always true, even when code and message are both empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Static Type Properties 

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
		public void initialize( )
		{
			gxTv_SdtProjectCreation_error_Code = "";
			gxTv_SdtProjectCreation_error_Message = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtProjectCreation_error_Code;
		protected string gxTv_SdtProjectCreation_error_Message;
	}
	#region Rest interface
	[DataContract(Name = @"ProjectCreation.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtProjectCreation_error_RESTInterface : GxGenericCollectionItem<SdtProjectCreation_error>, IRequiresSessionState
	{
		public SdtProjectCreation_error_RESTInterface( ) : base()
		{
		}

		public SdtProjectCreation_error_RESTInterface( SdtProjectCreation_error psdt ) : base(psdt)
		{
		}

		#region Rest Properties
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

		public SdtProjectCreation_error sdt
		{
			get { 
				return (SdtProjectCreation_error)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read from the payload, so the forwarding setters find a wrapped
		/// object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProjectCreation_error() ;
			}
		}
	}
	#endregion
}
