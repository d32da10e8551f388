/*
 * Describes one item by an Action, a Name and a Guid, all held as plain strings with no format
 * check, and serializes it to XML/SOAP, JSON and data-contract REST form.
 * SdtSyneNorDT_RESTInterface wraps an instance and forwards to its properties, trimming trailing
 * blanks on output, so both views share one set of fields. Each inner setter calls SetDirty with
 * the property name. The three fields start empty under either constructor, so an unset value is
 * an empty string rather than null.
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
	[XmlRoot(ElementName="SyneNorDT")]
	[XmlType(TypeName="SyneNorDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSyneNorDT : GxUserType
	{
		public SdtSyneNorDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtSyneNorDT_Action = "";

			gxTv_SdtSyneNorDT_Name = "";

			gxTv_SdtSyneNorDT_Guid = "";

		}

		public SdtSyneNorDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static mapper is created on first call and never filled here, so the lookup yields
		/// null for any key.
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
		/// Fields are written in the fixed order Action, Name, Guid whatever their content;
		/// includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Action", gxTpr_Action, false);

			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Guid", gxTpr_Guid, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Action" )]
		[XmlElement(ElementName="Action"   )]
		public string gxTpr_Action
		{
			get { 
				return gxTv_SdtSyneNorDT_Action; 
			}

			set { 
				gxTv_SdtSyneNorDT_Action = value;
				SetDirty("Action");
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtSyneNorDT_Name; 
			}

			set { 
				gxTv_SdtSyneNorDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Guid" )]
		[XmlElement(ElementName="Guid"   )]
		public string gxTpr_Guid
		{
			get { 
				return gxTv_SdtSyneNorDT_Guid; 
			}

			set { 
				gxTv_SdtSyneNorDT_Guid = value;
				SetDirty("Guid");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		public void initialize()
		{
			gxTv_SdtSyneNorDT_Action = "";
			gxTv_SdtSyneNorDT_Name = "";
			gxTv_SdtSyneNorDT_Guid = "";
			return  ;
		}
		#region Declaration

		protected string gxTv_SdtSyneNorDT_Action;
		protected string gxTv_SdtSyneNorDT_Name;
		protected string gxTv_SdtSyneNorDT_Guid;
		#endregion
	}
	[GxUnWrappedJson()]
	[DataContractAttribute(Name="SyneNorDT", Namespace="Jalnora.NormeTra")]
	public class SdtSyneNorDT_RESTInterface : GxGenericCollectionItem<SdtSyneNorDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSyneNorDT_RESTInterface( ) : base()
		{	
		}

		public SdtSyneNorDT_RESTInterface( SdtSyneNorDT psdt ) : base(psdt)
		{	
		}


		[DataMember(Name="Action", Order=0)]
		public  string gxTpr_Action
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Action) ;
			}

			set { 
				sdt.gxTpr_Action = value;
			}
		}


		[DataMember(Name="Name", Order=1)]
		public string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}


		/// <summary>
		/// Order values 0 to 2 fix the data-contract member order to match the order used in
		/// ToJSON.
		/// </summary>
		[DataMember(Name="Guid", Order=2)]
		public string gxTpr_Guid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Guid) ;
			}

			set { 
				sdt.gxTpr_Guid = value;
			}
		}



		public SdtSyneNorDT sdt
		{
			get { 
				return (SdtSyneNorDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the member setters during data-contract deserialization, which skips
		/// constructors; without it the first setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSyneNorDT() ;
			}
		}
	}
}
