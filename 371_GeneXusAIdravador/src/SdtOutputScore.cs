/*
 * Holds a single decimal score together with an optional list of property/value items. It
 * serializes as GeneXus JSON in ToJSON, as XML or SOAP through the attributed gxTpr_ properties,
 * and as a REST DataContract through SdtOutputScore_RESTInterface, which forwards to one wrapped
 * SdtOutputScore. The Info list is created on first read and can be reset with
 * gxTv_SdtOutputScore_Info_SetNull. The starting score depends on which constructor built the
 * object.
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
	[XmlRoot(ElementName="OutputScore")]
	[XmlType(TypeName="OutputScore" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtOutputScore : GxUserType
	{
		/// <summary>
		/// Leaves the score at the decimal default of 0. Only the context constructor goes through
		/// initialize, which sets it to -1.
		/// </summary>
		public SdtOutputScore( )
		{
		}

		public SdtOutputScore( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Shared static table that nothing in this class fills, so every lookup returns null.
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
		/// Score is written even while it still holds its starting value. Info is written whenever
		/// the collection object exists, including an empty one created by a read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("score", gxTpr_Score, false);

			if (gxTv_SdtOutputScore_Info != null)
			{
				AddObjectProperty("Info", gxTv_SdtOutputScore_Info, false);
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// XML and SOAP carry the score as invariant-culture text, so -1 is written as "-1" and
		/// 0.75 as "0.75" regardless of locale. Incoming text goes back through NumberUtil.Val.
		/// </summary>
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score")]
		public  string gxTpr_Score_double
		{
			get {
				return Convert.ToString( gxTv_SdtOutputScore_Score, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtOutputScore_Score =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
        [System.Xml.Serialization.XmlIgnore]
		public  decimal gxTpr_Score
		{
			get {
				return gxTv_SdtOutputScore_Score; 
			}
			set {
				gxTv_SdtOutputScore_Score = (decimal)(value);
				SetDirty("Score");
			}
		}


		#nullable enable
		/// <summary>
		/// A read creates a missing collection with the stored context and marks Info dirty.
		/// Assigning a value clears the _N null flag.
		/// </summary>
		[XmlArray(ElementName="Info")]
		[SoapElement(ElementName="Info")]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public  GXBaseCollection<SdtOutputScore_Item>? gxTpr_Info
 		{
 			get { 
				if ( gxTv_SdtOutputScore_Info == null )
				{
					gxTv_SdtOutputScore_Info = new GXBaseCollection<SdtOutputScore_Item>(context, "OutputScore.Item", "");
				}
				SetDirty("Info");
				return gxTv_SdtOutputScore_Info; 
			}
			set { 
				gxTv_SdtOutputScore_Info_N = false;
				gxTv_SdtOutputScore_Info = value;
				SetDirty("Info");
			}		
		}
		#nullable restore
		public void gxTv_SdtOutputScore_Info_SetNull()
		{
			gxTv_SdtOutputScore_Info_N = true;
			gxTv_SdtOutputScore_Info = null;
		}

		/// <summary>
		/// Tests the reference, not the _N flag, so this is false once gxTpr_Info has been read.
		/// </summary>
		public bool gxTv_SdtOutputScore_Info_IsNull()
		{
			return gxTv_SdtOutputScore_Info == null;
		}

		/// <summary>
		/// True only for an existing, non-empty list. The REST getter returns null otherwise, and
		/// EmitDefaultValue=false drops the member.
		/// </summary>
		public bool ShouldSerializegxTpr_Info_GxSimpleCollection_Json()
		{
			return (gxTv_SdtOutputScore_Info!=null && gxTv_SdtOutputScore_Info.Count>0);
		}


		override public bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Attributes

		#endregion

		#region Initialization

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

		
		/// <summary>
		/// Sets the starting score to -1 and marks Info null. The parameterless constructor does
		/// not call this, so an object built that way starts at 0.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtOutputScore_Score = -1;
			gxTv_SdtOutputScore_Info_N = true;

			return  ;
		}
		#endregion

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps;
		protected decimal gxTv_SdtOutputScore_Score;
		protected bool gxTv_SdtOutputScore_Info_N;
		#nullable enable
		protected GXBaseCollection<SdtOutputScore_Item>? gxTv_SdtOutputScore_Info = null;
		#nullable restore
		#endregion
	}

	#region Rest interface
	[DataContract(Name=@"OutputScore", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOutputScore_RESTInterface : GxGenericCollectionItem<SdtOutputScore>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputScore_RESTInterface() : base()
		{	
		}

		public SdtOutputScore_RESTInterface( SdtOutputScore psdt ) : base(psdt)
		{	
		}


		/// <summary>
		/// Passes the decimal straight through, unlike the XML twin, which converts it to invariant
		/// text.
		/// </summary>
		[DataMember(Name=@"score", Order=0)]
		public  decimal gxTpr_Score
		{
			get { 
					return sdt.gxTpr_Score;
				}
			set { 
					sdt.gxTpr_Score = value;
				}
		}
		[DataMember(Name=@"Info", Order=1, EmitDefaultValue=false)]
		#nullable enable
		public  GxGenericCollection<SdtOutputScore_Item_RESTInterface>? gxTpr_Info
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Info_GxSimpleCollection_Json())
						return new GxGenericCollection<SdtOutputScore_Item_RESTInterface>(sdt.gxTpr_Info);
					return null;
				}
		    set {
					value.LoadCollection(sdt.gxTpr_Info);
				}
		}
		#nullable restore


		#region Nested Sdt
		public SdtOutputScore sdt
		{
			get { 
					return (SdtOutputScore)Sdt;
				} 
			set { 
					Sdt = value;
				}
		}
		#endregion

		#region Old Nested Sdt Support
		/// <summary>
		/// Data contract deserialization skips constructors, so the parameterless constructor
		/// builds the wrapped object here. Its score therefore starts at 0 rather than -1 until the
		/// score member is read in.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.SdtOutputScore() ;
			}
		}
		#endregion
	}
	#endregion
}
