/*
 * Holds one measure record: a decimal Score, an optional collection of additional items and a
 * Local flag. It is serialized to XML and SOAP through its attributes and to JSON through ToJSON.
 * Score has two faces: a decimal property for code, and a string property that the XML serializer
 * reads and writes in invariant-culture form. Only the context constructor runs initialize, so
 * only objects built that way start with Score at -1 and Additional flagged as null. The
 * Additional collection is created on its first read.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.custom
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Measure")]
	[XmlType(TypeName="Measure" , Namespace="DravaDor" )]
   [Serializable]
	public class SdtMeasure : GxUserType
	{
      public SdtMeasure( )
		{
      }

      /// <summary>
      /// Running initialize here gives Score its -1 start value; the parameterless constructor
      /// leaves Score at 0 and the Additional null flag false.
      /// </summary>
      public SdtMeasure( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

		#region Json

		private static Hashtable mapper;
		/// <summary>
		/// The map is created empty and nothing here adds entries, so the lookup returns null for
		/// any key.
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
		/// The includeState argument is not used. Score and Local are always written, while
		/// Additional is written whenever the field is non-null, even if it holds no items.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Score", gxTpr_Score, false);
			if (gxTv_SdtMeasure_Additional != null)
			{
				AddObjectProperty("Additional", gxTv_SdtMeasure_Additional, false);
			}
			AddObjectProperty("Local", gxTpr_Local, false);
         return;
		}
		[SoapElement(ElementName="Score" )]
		[XmlElement(ElementName="Score"   )]
		public string gxTpr_Score_double
      {
			get {
				return Convert.ToString(gxTv_SdtMeasure_Score, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtMeasure_Score = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtMeasure_Score; 
			}
			set {
				gxTv_SdtMeasure_Score = value;
            SetDirty("Score");
			}
		}

		[SoapElement(ElementName="Additional" )]
		[XmlArray(ElementName="Additional"  )]
		[XmlArrayItem(ElementName="AdditionalItem" , IsNullable=false )]
		public GXBaseCollection<SdtMeasure_AdditionalItem> gxTpr_Additional
		{
			// Reading this property creates an empty collection when none exists and marks it
			// dirty, so a plain read makes Additional non-null and present in the JSON output.
			get {
				if ( gxTv_SdtMeasure_Additional == null )
				{
					gxTv_SdtMeasure_Additional = new GXBaseCollection<SdtMeasure_AdditionalItem>( context, "Measure.AdditionalItem", "");
				}
            SetDirty("Additional");
				return gxTv_SdtMeasure_Additional ;
			}
			set {
				gxTv_SdtMeasure_Additional_N = false;
				gxTv_SdtMeasure_Additional = value;
            SetDirty("Additional");
			}
		}

		/// <summary>
		/// Clears both the null flag and the field, so the next read of gxTpr_Additional builds a
		/// fresh empty collection.
		/// </summary>
		public void gxTv_SdtMeasure_Additional_SetNull()
      {
         gxTv_SdtMeasure_Additional_N = true;
         gxTv_SdtMeasure_Additional = null;
      }

      public bool gxTv_SdtMeasure_Additional_IsNull()
      {
         return (gxTv_SdtMeasure_Additional == null) ;
      }

		/// <summary>
		/// True only for a non-null collection with at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Additional_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtMeasure_Additional != null) &&	(gxTv_SdtMeasure_Additional.Count > 0));

		}

		[SoapElement(ElementName="Local" )]
		[XmlElement(ElementName="Local"   )]
		public bool gxTpr_Local
		{
			get {
				return gxTv_SdtMeasure_Local; 
			}
			set {
				gxTv_SdtMeasure_Local = value;
            SetDirty("Local");
			}
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


      protected override GXTypeInfo TypeInfo
      {
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		

      public void initialize( )
      {
			// -1 marks a score that has not been assigned yet; the parameterless constructor skips
			// this.
			gxTv_SdtMeasure_Score = -1m;
			gxTv_SdtMeasure_Additional_N = true;
         return  ;
      }	


		#region Declaration

		[XmlIgnore]
		[SoapIgnore]	
		private static GXTypeInfo _typeProps ;
		protected decimal gxTv_SdtMeasure_Score ;
		protected bool gxTv_SdtMeasure_Additional_N ;
		protected bool gxTv_SdtMeasure_Local ;
		protected GXBaseCollection<SdtMeasure_AdditionalItem> gxTv_SdtMeasure_Additional=null ;

		#endregion
	}
}
