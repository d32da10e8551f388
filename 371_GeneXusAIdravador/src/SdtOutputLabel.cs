/*
 * Holds one labelled result: a text label, a decimal confidence and an optional list of
 * property/value items. It is exposed three ways: GeneXus JSON through ToJSON, XML and SOAP
 * through the attributed gxTpr_ properties, and a REST DataContract through
 * SdtOutputLabel_RESTInterface, which wraps one SdtOutputLabel and forwards every read and write
 * to it. Setters on the wrapped object record each change with SetDirty. The Info list is created
 * on first read and can be reset to null, and the JSON, XML and REST paths each decide separately
 * whether an absent or empty list appears.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;

namespace GeneXus.AI.dravador
{
	[XmlRoot(ElementName="OutputLabel")]
	[XmlType(TypeName="OutputLabel" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtOutputLabel : GxUserType
	{
		public SdtOutputLabel( )
		{
			gxTv_SdtOutputLabel_Label = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one stores the context that the lazily
		/// created Info collection receives, and it runs initialize, which also raises the _N null
		/// flag for Info.
		/// </summary>
		public SdtOutputLabel( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Looks the name up in a table shared by all instances. Nothing in this class adds
		/// entries, so every lookup returns null, which is what Hashtable yields for a missing key.
		/// </summary>
		public override string JsonMap( string value )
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
		/// Label and confidence are always added. Info is added whenever the collection object
		/// exists, so a list that was read but left empty is still emitted, while one never read is
		/// left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("label", gxTpr_Label, false);


			AddObjectProperty("confidence", gxTpr_Confidence, false);

			if (gxTv_SdtOutputLabel_Info != null)
			{
				AddObjectProperty("Info", gxTv_SdtOutputLabel_Info, false);
			}
		}
		#endregion

		#region Properties

		[  XmlElement(ElementName="label")]
		[  SoapElement(ElementName="label")]
		public  string gxTpr_Label
		{
			get {
				return gxTv_SdtOutputLabel_Label; 
			}
			set {
				gxTv_SdtOutputLabel_Label = (string)(value);
				SetDirty("Label");
			}
		}

		/// <summary>
		/// XML and SOAP see confidence through this string twin. The decimal is written with the
		/// invariant culture, so 0.85 becomes "0.85" on any server locale, and incoming text is
		/// parsed back through NumberUtil.Val. The decimal property below is XmlIgnore'd so the
		/// value is not serialized twice.
		/// </summary>
		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName="confidence")]
		public  string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtOutputLabel_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtOutputLabel_Confidence =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
        [System.Xml.Serialization.XmlIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtOutputLabel_Confidence; 
			}
			set {
				gxTv_SdtOutputLabel_Confidence = (decimal)(value);
				SetDirty("Confidence");
			}
		}


		#nullable enable
		/// <summary>
		/// Reading is not free of side effects: a null collection is created with the stored
		/// context, and the field is marked dirty even when nothing changes. Assigning a value
		/// clears the _N null flag.
		/// </summary>
		[XmlArray(ElementName="Info")]
		[SoapElement(ElementName="Info")]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public  GXBaseCollection<SdtOutputLabel_Item>? gxTpr_Info
 		{
 			get { 
				if ( gxTv_SdtOutputLabel_Info == null )
				{
					gxTv_SdtOutputLabel_Info = new GXBaseCollection<SdtOutputLabel_Item>(context, "OutputLabel.Item", "");
				}
				SetDirty("Info");
				return gxTv_SdtOutputLabel_Info; 
			}
			set { 
				gxTv_SdtOutputLabel_Info_N = false;
				gxTv_SdtOutputLabel_Info = value;
				SetDirty("Info");
			}		
		}
		#nullable restore

		/// <summary>
		/// Raises the _N flag and drops the list. The next read of gxTpr_Info builds a fresh empty
		/// collection.
		/// </summary>
		public void gxTv_SdtOutputLabel_Info_SetNull()
		{
			gxTv_SdtOutputLabel_Info_N = true;
			gxTv_SdtOutputLabel_Info = null;
		}

		/// <summary>
		/// Tests the reference, not the _N flag, so this returns false as soon as gxTpr_Info has
		/// been read, even if no item was ever added.
		/// </summary>
		public bool gxTv_SdtOutputLabel_Info_IsNull()
		{
			return gxTv_SdtOutputLabel_Info == null;
		}

		/// <summary>
		/// True only for a created, non-empty list. The REST Info getter relies on this to return
		/// null for an empty list, and EmitDefaultValue=false then omits the member.
		/// </summary>
		public bool ShouldSerializegxTpr_Info_GxSimpleCollection_Json()
		{
			return (gxTv_SdtOutputLabel_Info!=null && gxTv_SdtOutputLabel_Info.Count>0);
		}


		override public bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Attributes

		#endregion

		#region Initialization

		/// <summary>
		/// Backed by a static field, so one type-info value is shared by every SdtOutputLabel
		/// instance.
		/// </summary>
		override protected GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
           	}
			set
			{
				_typeProps = value;
           	}
		}

		
		public  void initialize( )
		{
			gxTv_SdtOutputLabel_Label = "";
			gxTv_SdtOutputLabel_Info_N = true;

			return  ;
		}
		#endregion

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		protected string gxTv_SdtOutputLabel_Label;
		protected decimal gxTv_SdtOutputLabel_Confidence;
		protected bool gxTv_SdtOutputLabel_Info_N;
		#nullable enable
		protected GXBaseCollection<SdtOutputLabel_Item>? gxTv_SdtOutputLabel_Info = null ;
		#nullable restore
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// REST view of the label. Each member reads or writes the wrapped SdtOutputLabel, so writes
	/// also pass through its SetDirty calls.
	/// </summary>
	[DataContract(Name=@"OutputLabel", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOutputLabel_RESTInterface : GxGenericCollectionItem<SdtOutputLabel>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputLabel_RESTInterface() : base()
		{	
		}

		public SdtOutputLabel_RESTInterface( SdtOutputLabel psdt ) : base(psdt)
		{	
		}


		[DataMember(Name=@"label", Order=0)]
		public  string gxTpr_Label
		{
			get { 
					return sdt.gxTpr_Label;
				}
			set { 
					sdt.gxTpr_Label = (string)(value);
				}
		}
		[DataMember(Name=@"confidence", Order=1)]
		public  decimal gxTpr_Confidence
		{
			get { 
					return sdt.gxTpr_Confidence;
				}
			set { 
					sdt.gxTpr_Confidence = value;
				}
		}
		[DataMember(Name=@"Info", Order=2, EmitDefaultValue=false)]
		#nullable enable
		public  GxGenericCollection<SdtOutputLabel_Item_RESTInterface>? gxTpr_Info
		{
			// For example, with two items this returns a REST collection built from them. With a
			// created but empty list it returns null, whereas ToJSON still emits the empty list.
			get { 
					if (sdt.ShouldSerializegxTpr_Info_GxSimpleCollection_Json())
						return new GxGenericCollection<SdtOutputLabel_Item_RESTInterface>(sdt.gxTpr_Info);
					return null;
				}
		    set {
					value.LoadCollection(sdt.gxTpr_Info);
				}
		}
		#nullable restore


		#region Nested Sdt
		public SdtOutputLabel sdt
		{
			get { 
					return (SdtOutputLabel)Sdt;
				} 
			set { 
					Sdt = value;
				}
		}
		#endregion

		#region Old Nested Sdt Support
		/// <summary>
		/// Data contract deserialization does not run constructors, so the wrapped object would be
		/// null. This creates an empty SdtOutputLabel before any member setter forwards to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.SdtOutputLabel() ;
			}
		}
		#endregion
	}
	#endregion
}
