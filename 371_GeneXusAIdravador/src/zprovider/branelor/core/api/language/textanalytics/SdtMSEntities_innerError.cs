/*
 * Holds an inner error as two strings, code and message, with the same shape as the error item:
 * XML/SOAP element attributes, a ToJSON writer, and a DataContract REST wrapper that forwards each
 * property to the record in the base Sdt slot. Setters store the value and call SetDirty with the
 * property name. This wrapper's GxJsonSerialization argument is "default" rather than the
 * "wrapped" used by the sibling records.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Web.Services;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName="MSEntities.innerError")]
	[XmlType(TypeName="MSEntities.innerError" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat()]
	public class SdtMSEntities_innerError : GxUserType
   {
		/// <summary>
		/// Sets both strings to empty without a context; the context constructor reaches the same
		/// values through initialize().
		/// </summary>
		public SdtMSEntities_innerError( )
		{
			/* Constructor for serialization */
			gxTv_SdtMSEntities_innerError_Code = "";

			gxTv_SdtMSEntities_innerError_Message = "";

		}

		public SdtMSEntities_innerError(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Only ever created empty, so every JsonMap lookup returns null.
		/// </summary>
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
		/// Both keys are written on every call, with empty strings kept as they are.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("message", gxTpr_Message, false);

		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtMSEntities_innerError_Code; 
			}
			set { 
				gxTv_SdtMSEntities_innerError_Code = (string)(value);
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtMSEntities_innerError_Message; 
			}
			set { 
				gxTv_SdtMSEntities_innerError_Message = (string)(value);
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties

		/// <summary>
		/// Static storage means a TypeInfo set through one instance applies to all instances.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo 
		{
			get{ return _typeProps ;}
			set{ _typeProps = value ;}
		}

		#endregion

		#region Get and Set method implementations
		/// <summary>
		/// Context initialization method.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtMSEntities_innerError_Code = (string)("");
			gxTv_SdtMSEntities_innerError_Message = (string)("");
			return  ;
		}

		#endregion

		#region Properties
		protected string gxTv_SdtMSEntities_innerError_Code;
		protected string gxTv_SdtMSEntities_innerError_Message;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Marked "default" where the entity, match and error wrappers use "wrapped"; changing it
	/// changes how the framework shapes this type's JSON.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"MSEntities.innerError", Namespace = "DravaDor")]
	public class SdtMSEntities_innerError_RESTInterface : GxGenericCollectionItem<SdtMSEntities_innerError>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSEntities_innerError_RESTInterface() : base()
		{	
		}

		public SdtMSEntities_innerError_RESTInterface( SdtMSEntities_innerError psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Member order 0 for code and 1 for message; neither sets EmitDefaultValue, so both are
		/// written.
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

		public SdtMSEntities_innerError sdt
		{
         
			get { 
				return (SdtMSEntities_innerError)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Fills sdt before DataContract member setters run, using the context-free constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSEntities_innerError() ;
			}
		}
	}
	#endregion
}
