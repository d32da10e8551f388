/*
 * Holds an entity key made of an integer Id and a string Type, which can be written as XML or SOAP
 * through the attributes on its properties and as JSON through ToJSON. Each property setter stores
 * the value and then calls SetDirty with the property name. SdtSDTGxEntityKey_RESTInterface wraps
 * one instance for data-contract transport, forwards each member through its sdt property, and
 * carries Id as text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
	[XmlRoot(ElementName="SDTGxEntityKey")]
	[XmlType(TypeName = "SDTGxEntityKey" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTGxEntityKey : GxUserType
	{
      private static Hashtable mapper;
		public SdtSDTGxEntityKey( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTGxEntityKey_Type = "";
		}

		public SdtSDTGxEntityKey(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Creates the shared table on the first call and returns the string stored under the given
		/// key, or null when the key is absent.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read, so both ToJSON overloads emit the same Id and Type pair.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Type", gxTpr_Type, false);
			return;
		}

		[  XmlElement(ElementName="Id")]
		[  SoapElement(ElementName="Id")]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtSDTGxEntityKey_Id ;
			}

			set {
				gxTv_SdtSDTGxEntityKey_Id = value;
				SetDirty("Id");
			}

		}

		[  XmlElement(ElementName="Type")]
		[  SoapElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtSDTGxEntityKey_Type ;
			}

			set {
				gxTv_SdtSDTGxEntityKey_Type = value;
				SetDirty("Type");
			}

		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		public void initialize( )
		{
			gxTv_SdtSDTGxEntityKey_Type = "";
			return  ;
		}



		#region Variables


		protected int gxTv_SdtSDTGxEntityKey_Id;

		protected String gxTv_SdtSDTGxEntityKey_Type;
		#endregion
	}
	#region Rest interface
	[GxUnWrappedJson()]
	[DataContract(Name="SDTGxEntityKey", Namespace = "Jalnora.NormeTra" )]
	public class SdtSDTGxEntityKey_RESTInterface : GxGenericCollectionItem<SdtSDTGxEntityKey>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTGxEntityKey_RESTInterface( ) : base()
		{
		}

		public SdtSDTGxEntityKey_RESTInterface( SdtSDTGxEntityKey psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Id", Order=0)]
		public  String gxTpr_Id
		{
			get {
				// Formats Id at width 9 with no decimals and then trims the left padding, so 42
				// comes out as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 9, 0));
			}

			set {
				// Parses with "." as the decimal separator. The cast to int truncates toward zero,
				// so "12.7" stores 12, and a result outside the int range throws
				// OverflowException.
				sdt.gxTpr_Id = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="Type", Order=1)]
		public  String gxTpr_Type
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set {
				sdt.gxTpr_Type = value;
			}

		}

		#endregion

		public SdtSDTGxEntityKey sdt
		{
			get { 
				return (SdtSDTGxEntityKey)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization creates this wrapper without running a constructor. An
		/// empty SdtSDTGxEntityKey is therefore attached before any member is read, so the property
		/// setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTGxEntityKey() ;
			}
		}
	}
	#endregion
}
