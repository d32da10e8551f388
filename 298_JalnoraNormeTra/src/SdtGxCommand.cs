/*
 * Carries a command as two strings, Id and Data, for XML/SOAP through the attributed properties,
 * for JSON through ToJSON, and for data-contract REST output through SdtGxCommand_RESTInterface,
 * which wraps an instance and reads and writes its properties. Every setter on the inner type
 * records the change with SetDirty, and the REST setters route through them, so REST input is
 * tracked the same way. Both strings start empty under either constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="GxCommand")]
	[XmlType(TypeName="GxCommand" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGxCommand : GxUserType
	{
		public SdtGxCommand( )
		{
			/* Constructor for serialization */
			gxTv_SdtGxCommand_Id = "";

			gxTv_SdtGxCommand_Data = "";

		}

		public SdtGxCommand(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing in this class fills the private static mapper, so every key maps to null.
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
		/// Both fields are always written, including when empty; includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Data", gxTpr_Data, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"   )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtGxCommand_Id; 
			}

			set { 
				gxTv_SdtGxCommand_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="Data" )]
		[XmlElement(ElementName="Data"   )]
		public string gxTpr_Data
		{
			get { 
				return gxTv_SdtGxCommand_Data; 
			}

			set { 
				gxTv_SdtGxCommand_Data = value;
				SetDirty("Data");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		public void initialize()
		{
			gxTv_SdtGxCommand_Id = "";
			gxTv_SdtGxCommand_Data = "";
			return  ;
		}
		#region Declaration

		protected string gxTv_SdtGxCommand_Id;
		protected string gxTv_SdtGxCommand_Data;
		#endregion
	}
	[GxUnWrappedJson()]
	[DataContractAttribute(Name="GxCommand", Namespace="Jalnora.NormeTra")]
	public class SdtGxCommand_RESTInterface : GxGenericCollectionItem<SdtGxCommand>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGxCommand_RESTInterface( ) : base()
		{	
		}

		public SdtGxCommand_RESTInterface( SdtGxCommand psdt ) : base(psdt)
		{	
		}


		[DataMember(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				// Output is right-trimmed with StringUtil.RTrim while input is stored as given, so
				// trailing spaces do not survive a round trip through this wrapper.
				return StringUtil.RTrim( sdt.gxTpr_Id) ;
			}

			set { 
				sdt.gxTpr_Id = value;
			}
		}


		[DataMember(Name="Data", Order=1)]
		public string gxTpr_Data
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Data) ;
			}

			set { 
				sdt.gxTpr_Data = value;
			}
		}



		public SdtGxCommand sdt
		{
			get { 
				return (SdtGxCommand)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization bypasses constructors, so sdt is created here before the
		/// Id and Data setters run against it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGxCommand() ;
			}
		}
	}
}
