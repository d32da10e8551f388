/*
 * Describes one property value with three strings and three flags, serializable to XML, SOAP and
 * JSON and wrapped for REST. Setters pass each member name to SetDirty. The REST wrapper trims
 * trailing blanks from the name and value but returns the tooltip and the three flags unchanged.
 * During data-contract deserialization it creates its own wrapped instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Schema;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="PropertyDescriptor")]
	[XmlType(TypeName="PropertyDescriptor" , Namespace="Jalnora.NormeTra" )]
 [Serializable]
	[XmlSerializerFormat]
	public class SdtPropertyDescriptor : GxUserType
	{
		/// <summary>
		/// Sets only the strings; the three bool fields keep the language default of false, and
		/// context is left unassigned.
		/// </summary>
		public SdtPropertyDescriptor( )
		{
			/* Constructor for serialization */
			gxTv_SdtPropertyDescriptor_Name = "";

			gxTv_SdtPropertyDescriptor_Value = "";

			gxTv_SdtPropertyDescriptor_Tooltip = "";
		}

		/// <summary>
		/// Stores the context, then initialize resets the strings; the flags are untouched and stay
		/// false.
		/// </summary>
		public SdtPropertyDescriptor(IGxContext context)
:this()
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		public override string JsonMap(string value)
		{
			// Shared static map created empty on first use; an unknown name reads back as null.
			if (mapper == null)
			      {
				mapper = new Hashtable();
			   }
			return (string)mapper[value]; ;
		}

		#endregion

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		#pragma warning disable 162
		

		/// <summary>
		/// Emits all six members in a fixed order, including false flags and empty strings, under
		/// the same names the XML attributes use.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Value", gxTpr_Value, false);

			AddObjectProperty("Tooltip", gxTpr_Tooltip, false);

			AddObjectProperty("IsDefault", gxTpr_Isdefault, false);

			AddObjectProperty("IsReadonly", gxTpr_Isreadonly, false);

			AddObjectProperty("IsPasword", gxTpr_Ispasword, false);
			return;
		}
		#pragma warning restore 162
		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtPropertyDescriptor_Name; 
			}
			set {
				gxTv_SdtPropertyDescriptor_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value" )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtPropertyDescriptor_Value; 
			}
			set {
				gxTv_SdtPropertyDescriptor_Value = value;
				SetDirty("Value");
			}
		}

		[SoapElement(ElementName="Tooltip" )]
		[XmlElement(ElementName="Tooltip"   )]
		public string gxTpr_Tooltip
		{
			get {
				return gxTv_SdtPropertyDescriptor_Tooltip; 
			}
			set {
				gxTv_SdtPropertyDescriptor_Tooltip = value;
				SetDirty("Tooltip");
			}
		}

		/// <summary>
		/// Reads false until set, because neither constructor nor initialize assigns it.
		/// </summary>
		[SoapElement(ElementName="IsDefault" )]
		[XmlElement(ElementName="IsDefault" )]
		public bool gxTpr_Isdefault
		{
			get {
				return gxTv_SdtPropertyDescriptor_Isdefault; 
			}
			set {
				gxTv_SdtPropertyDescriptor_Isdefault = value;
				SetDirty("Isdefault");
			}
		}

		[SoapElement(ElementName="IsReadonly" )]
		[XmlElement(ElementName="IsReadonly" )]
		public bool gxTpr_Isreadonly
		{
			get {
				return gxTv_SdtPropertyDescriptor_Isreadonly; 
			}
			set {
				gxTv_SdtPropertyDescriptor_Isreadonly = value;
				SetDirty("Isreadonly");
			}
		}

		[SoapElement(ElementName="IsPasword" )]
		[XmlElement(ElementName="IsPasword"   )]
		public bool gxTpr_Ispasword
		{
			get {
				return gxTv_SdtPropertyDescriptor_Ispasword; 
			}
			set {
				gxTv_SdtPropertyDescriptor_Ispasword = value;
				SetDirty("Ispasword");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		


		#region Initialization
		/// <summary>
		/// Resets the three strings to empty; the flags keep whatever values they already hold.
		/// </summary>
		public void initialize( )
		{





			gxTv_SdtPropertyDescriptor_Name = "";
			gxTv_SdtPropertyDescriptor_Value = "";
			gxTv_SdtPropertyDescriptor_Tooltip = "";
		}
		#endregion
		#region SdtInstanceProperties
		protected string gxTv_SdtPropertyDescriptor_Name;
		protected string gxTv_SdtPropertyDescriptor_Value;
		protected string gxTv_SdtPropertyDescriptor_Tooltip;
		protected bool gxTv_SdtPropertyDescriptor_Isdefault;
		protected bool gxTv_SdtPropertyDescriptor_Isreadonly;
		protected bool gxTv_SdtPropertyDescriptor_Ispasword;
		private static Hashtable mapper;
		#endregion
	}

	#region Rest interface
	[DataContract(Name=@"PropertyDescriptor", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtPropertyDescriptor_RESTInterface : GxGenericCollectionItem<SdtPropertyDescriptor>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPropertyDescriptor_RESTInterface() : base()
		{	
		}

		public SdtPropertyDescriptor_RESTInterface( SdtPropertyDescriptor psdt ) : base(psdt)
		{	
		}



		#region Rest Properties
		[DataMember( Name="Name", Order=0 )]
		public  string gxTpr_Name
		{
			get { 
				// Trailing blanks are stripped on output only, so a stored "Size  " goes out as
				// "Size", while the setter stores input as received.
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="Value", Order=1 )]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}

			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		[DataMember( Name="Tooltip", Order=2 )]
		public  string gxTpr_Tooltip
		{
			get { 
				// Unlike Name and Value, the tooltip is passed through untrimmed, so trailing
				// spaces survive a round trip.
				return sdt.gxTpr_Tooltip;
			}

			set { 
				 sdt.gxTpr_Tooltip = value;
			}
		}

		[DataMember( Name="IsDefault", Order=3 )]
		public  bool gxTpr_Isdefault
		{
			get { 
				// Flags pass straight through in both directions.
				return sdt.gxTpr_Isdefault;
			}

			set { 
				 sdt.gxTpr_Isdefault = value;
			}
		}

		[DataMember( Name="IsReadonly", Order=4 )]
		public  bool gxTpr_Isreadonly
		{
			get { 
				return sdt.gxTpr_Isreadonly;
			}

			set { 
				 sdt.gxTpr_Isreadonly = value;
			}
		}

		[DataMember( Name="IsPasword", Order=5 )]
		public  bool gxTpr_Ispasword
		{
			get { 
				return sdt.gxTpr_Ispasword;
			}

			set { 
				 sdt.gxTpr_Ispasword = value;
			}
		}


		#endregion

		#region Rest sdt
		/// <summary>
		/// Data-contract deserialization bypasses constructors, so this supplies the wrapped object
		/// before the setters use sdt; that object has no context and all flags false.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPropertyDescriptor() ;
			}
		}
		/// <summary>
		/// Typed view of the base Sdt reference; the explicit cast expects the stored object to be
		/// an SdtPropertyDescriptor.
		/// </summary>
		public SdtPropertyDescriptor sdt
		{
			get { 
				return (SdtPropertyDescriptor)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
