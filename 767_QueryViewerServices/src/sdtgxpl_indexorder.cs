/*
 * Defines a record of two strings, DataField and Type, plus a data-contract wrapper that exposes
 * the same two members for REST JSON. The record serializes to XML through the attributes on its
 * properties and to JSON through ToJSON. Its setters store the value and flag the member as
 * changed. The wrapper forwards every read and write to the wrapped record and trims trailing
 * spaces on reads.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
#pragma warning disable 1591
namespace QueryViewer.Services {
	[XmlRoot(ElementName = "gxpl_IndexOrder")]
	[XmlType(TypeName = "gxpl_IndexOrder", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[XmlSerializerFormat]
	public class Sdtgxpl_IndexOrder : GxUserType
	{
		/// <summary>
		/// Serializers use this constructor; both members start as empty strings, so a fresh
		/// instance holds no nulls.
		/// </summary>
		public Sdtgxpl_IndexOrder()
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_IndexOrder_Datafield = "";

			gxTv_Sdtgxpl_IndexOrder_Type = "";

		}

		public Sdtgxpl_IndexOrder(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// This field is shared by all instances and created empty on first use. Nothing in this
		/// class adds entries, so JsonMap returns null for any name passed in.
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

		public override void ToJSON(bool includeState)
		{
			// Writes both members under the same names that the XML and REST forms use.
			AddObjectProperty("DataField", gxTpr_Datafield, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="DataField")]
		[SoapElement(ElementName="DataField")]
		public string gxTpr_Datafield
		{
			get {
				return gxTv_Sdtgxpl_IndexOrder_Datafield; 
			}
			set {
				gxTv_Sdtgxpl_IndexOrder_Datafield = (string)(value);
				SetDirty("Datafield");
			}
		}

		[XmlElement(ElementName="Type")]
		[SoapElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_IndexOrder_Type; 
			}
			set {
				gxTv_Sdtgxpl_IndexOrder_Type = (string)(value);
				SetDirty("Type");
			}
		}

		/// <summary>
		/// Always true, so the record is written to JSON even when both members are empty.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type properties
		/// <summary>
		/// Static, so every instance shares one type description through TypeInfo.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		override protected GXTypeInfo TypeInfo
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
	
		#region Initialization
		public void initialize()
		{
			gxTv_Sdtgxpl_IndexOrder_Datafield = "";
			gxTv_Sdtgxpl_IndexOrder_Type = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_IndexOrder_Datafield ;
		protected string gxTv_Sdtgxpl_IndexOrder_Type ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = "gxpl_IndexOrder", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_IndexOrder_RESTInterface : GxGenericCollectionItem<Sdtgxpl_IndexOrder>, IRequiresSessionState
	{
		public Sdtgxpl_IndexOrder_RESTInterface() : base()
		{
		}

		public Sdtgxpl_IndexOrder_RESTInterface(Sdtgxpl_IndexOrder psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="DataField", Order=0)]
		public  string gxTpr_Datafield
		{
			get {
				// Trailing spaces are removed only on the way out; the setter stores the incoming
				// text unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Datafield);
			}

			set { 
				sdt.gxTpr_Datafield = value;
			}
		}

		[DataMember(Name="Type", Order=1)]
		public  string gxTpr_Type
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set { 
				sdt.gxTpr_Type = value;
			}
		}

		public Sdtgxpl_IndexOrder sdt
		{
			get { 
				return (Sdtgxpl_IndexOrder)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer assigns members and supplies a fresh record
		/// when none is wrapped, because the setters write through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_IndexOrder() ;
			}
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
