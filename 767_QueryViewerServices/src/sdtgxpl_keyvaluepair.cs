/*
 * Models a key/value pair of strings together with its REST wrapper. The record carries XML
 * element names for XmlSerializer and builds its JSON form member by member in ToJSON. Each setter
 * stores the text and calls SetDirty with the member name. The wrapper exposes Key and Value, in
 * that order, as data members and reads from and writes to the wrapped record, so both forms work
 * on one stored copy of the data.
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
	[XmlRoot(ElementName = "gxpl_KeyValuePair")]
	[XmlType(TypeName = "gxpl_KeyValuePair", Namespace = "QueryViewerServices")]
	[SerializableAttribute()]
	[XmlSerializerFormat]
	public class Sdtgxpl_KeyValuePair : GxUserType
	{
		/// <summary>
		/// Serialization needs a parameterless constructor; both strings start empty rather than
		/// null.
		/// </summary>
		public Sdtgxpl_KeyValuePair()
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_KeyValuePair_Key = "";

			gxTv_Sdtgxpl_KeyValuePair_Value = "";

		}

		public Sdtgxpl_KeyValuePair(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The mapper is created lazily and never filled here, so any lookup yields null.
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
			// The parameterless form delegates with includeState set to true.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTpr_Key, false);
			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="Key")]
		[SoapElement(ElementName="Key")]
		public string gxTpr_Key
		{
			get {
				return gxTv_Sdtgxpl_KeyValuePair_Key; 
			}
			set {
				gxTv_Sdtgxpl_KeyValuePair_Key = (string)(value);
				SetDirty("Key");
			}
		}

		[XmlElement(ElementName="Value")]
		[SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_KeyValuePair_Value; 
			}
			set {
				gxTv_Sdtgxpl_KeyValuePair_Value = (string)(value);
				SetDirty("Value");
			}
		}

		/// <summary>
		/// Returns true unconditionally, so a pair with an empty Key and Value is still emitted.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type properties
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
		/// <summary>
		/// Resets both members to empty strings; the context constructor calls this.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_KeyValuePair_Key = "";
			gxTv_Sdtgxpl_KeyValuePair_Value = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_KeyValuePair_Key ;
		protected string gxTv_Sdtgxpl_KeyValuePair_Value ;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = "gxpl_KeyValuePair", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_KeyValuePair_RESTInterface : GxGenericCollectionItem<Sdtgxpl_KeyValuePair>, IRequiresSessionState
	{
		public Sdtgxpl_KeyValuePair_RESTInterface() : base()
		{
		}

		public Sdtgxpl_KeyValuePair_RESTInterface(Sdtgxpl_KeyValuePair psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="Key", Order=0)]
		public  string gxTpr_Key
		{
			get {
				// Trims trailing spaces on read, so a stored "a  " comes back as "a"; writes pass
				// through untrimmed.
				return StringUtil.RTrim( sdt.gxTpr_Key);
			}

			set { 
				sdt.gxTpr_Key = value;
			}
		}

		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}

			set { 
				sdt.gxTpr_Value = value;
			}
		}

		public Sdtgxpl_KeyValuePair sdt
		{
			get { 
				return (Sdtgxpl_KeyValuePair)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Before members are read in, makes sure a pair exists to receive them.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_KeyValuePair() ;
			}
		}
		#endregion
	}
	#endregion
}
#pragma warning restore 1591
