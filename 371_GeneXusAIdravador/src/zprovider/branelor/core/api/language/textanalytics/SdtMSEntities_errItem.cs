/*
 * Holds an error entry as two strings, code and message, and exposes them as XML/SOAP elements,
 * through ToJSON, and through a DataContract REST wrapper marked "wrapped" that forwards both
 * properties to the record in the base class's Sdt slot. Each setter stores the value and calls
 * SetDirty with the property name. Both the parameterless and the context constructor start the
 * strings as empty; only the second stores a context.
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
	[XmlRoot(ElementName="MSEntities.errItem")]
	[XmlType(TypeName="MSEntities.errItem" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat()]
	public class SdtMSEntities_errItem : GxUserType
   {
		/// <summary>
		/// Leaves context unset, so records built by serializers carry no context.
		/// </summary>
		public SdtMSEntities_errItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtMSEntities_errItem_Code = "";

			gxTv_SdtMSEntities_errItem_Message = "";

		}

		public SdtMSEntities_errItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Never filled, so JsonMap returns null for any key.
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
		/// Writes both strings even when they are empty, code first and then message.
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
				return gxTv_SdtMSEntities_errItem_Code; 
			}
			set { 
				gxTv_SdtMSEntities_errItem_Code = (string)(value);
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtMSEntities_errItem_Message; 
			}
			set { 
				gxTv_SdtMSEntities_errItem_Message = (string)(value);
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties

		/// <summary>
		/// Shared by all instances through the TypeInfo property below.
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
			gxTv_SdtMSEntities_errItem_Code = (string)("");
			gxTv_SdtMSEntities_errItem_Message = (string)("");
			return  ;
		}

		#endregion

		#region Properties
		protected string gxTv_SdtMSEntities_errItem_Code;
		protected string gxTv_SdtMSEntities_errItem_Message;

		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"MSEntities.errItem", Namespace = "DravaDor")]
	public class SdtMSEntities_errItem_RESTInterface : GxGenericCollectionItem<SdtMSEntities_errItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSEntities_errItem_RESTInterface() : base()
		{	
		}

		public SdtMSEntities_errItem_RESTInterface( SdtMSEntities_errItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order fixes the DataContract member sequence: code at 0, message at 1.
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

		public SdtMSEntities_errItem sdt
		{
         
			get { 
				return (SdtMSEntities_errItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure a record exists before DataContract calls the setters; a wrapper made with
		/// the parameterless constructor would otherwise have no record to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSEntities_errItem() ;
			}
		}
	}
	#endregion
}
