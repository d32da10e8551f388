/*
 * Key-value record with a string Id and Value, plus a wrapper that exposes it to DataContract REST
 * serialization by forwarding each member to the wrapped instance.
 */
using System;
using System.Collections;
using sl=System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using System.ServiceModel;

namespace Jalnora.Security.API {
	/// <summary>
	/// Plain key-value property record with a string Id and a string Value, serialized to XML, SOAP
	/// and JSON under the namespace jalnora.security.
	/// </summary>
	[XmlRoot(ElementName="PropertySimpleSDT")]
	[XmlType(TypeName="PropertySimpleSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtPropertySimpleSDT : GxUserType
	{
		/// <summary>
		/// Both strings start empty, so a freshly built record never holds null; context stays
		/// unassigned.
		/// </summary>
		public SdtPropertySimpleSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtPropertySimpleSDT_Id = "";
			gxTv_SdtPropertySimpleSDT_Value = "";
		}

		public SdtPropertySimpleSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is private and never filled, so this returns null for every name.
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
		}

		/// <summary>
		/// Writes Id, then Value; includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);


			AddObjectProperty("Value", gxTpr_Value, false);
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id" )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtPropertySimpleSDT_Id; 
			}
			set { 
				gxTv_SdtPropertySimpleSDT_Id = value;
				SetDirty("Id");
			}
		}



		[XmlElement(ElementName="Value")]
		[SoapElement(ElementName="Value" )]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtPropertySimpleSDT_Value; 
			}
			set { 
				gxTv_SdtPropertySimpleSDT_Value = value;
				SetDirty("Value");
			}
		}



		#endregion



		#region Initialization

		/// <summary>
		/// Resets both strings, matching the parameterless constructor.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtPropertySimpleSDT_Id = "";
			gxTv_SdtPropertySimpleSDT_Value = "";
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtPropertySimpleSDT_Id ;
		protected string gxTv_SdtPropertySimpleSDT_Value ;
	
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Holds no values itself; reads and writes go through sdt.
	/// </summary>
	[DataContract(Name=@"PropertySimpleSDT", Namespace="jalnora.security")]

	public class SdtPropertySimpleSDT_RESTInterface : GxGenericCollectionItem<SdtPropertySimpleSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPropertySimpleSDT_RESTInterface( ) : base()
		{	
		}

		public SdtPropertySimpleSDT_RESTInterface( SdtPropertySimpleSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Trailing spaces are trimmed from Id on output, while Value is returned as stored, so a
		/// Value ending in spaces keeps them.
		/// </summary>
		[DataMember(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}
		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;
			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		#endregion

		public SdtPropertySimpleSDT sdt
		{
			get { 
				return (SdtPropertySimpleSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the wrapped record
		/// before the setters run; without it they would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPropertySimpleSDT() ;
			}
		}
	}
	#endregion
}
