/*
 * Holds one entry of a prediction error's details list. Each entry has a string written under the
 * JSON key "@type" and an optional list of field-violation items. Values go through the gxTpr_
 * properties, and each write is recorded with SetDirty. ToJSON writes "@type" on every call but
 * writes "fieldViolations" only once that list object exists. JsonMap translates the incoming
 * "@type" key to the G0type property name. The list is created lazily by its getter and can be
 * cleared again with the SetNull method.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
	[XmlRoot(ElementName="PredictResponse.error.detailsItem")]
	[Serializable]
	[XmlType(TypeName="PredictResponse.error.detailsItem", Namespace="DravaDor")]
	[XmlSerializerFormat]
	public class SdtPredictResponse_error_detailsItem : GxUserType
	{
		/// <summary>
		/// Shared by every instance and filled on the first JsonMap call; it maps a JSON key to a
		/// property name.
		/// </summary>
		private static Hashtable mapper;
		public SdtPredictResponse_error_detailsItem()
		{
			gxTv_SdtPredictResponse_error_detailsItem_G0type = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one stores the context and runs initialize,
		/// so the list's null flag starts as true.
		/// </summary>
		public SdtPredictResponse_error_detailsItem( IGxContext context ):base()
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null) {
				mapper = new Hashtable();
				mapper["@type"] = "G0type";
			}
			// Hashtable gives null for a key that was never added, so any key other than "@type"
			// yields null.
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("@type", gxTpr_G0type, false);
			// Reading gxTpr_Fieldviolations creates the list. After one read with no items added,
			// this still writes an empty "fieldViolations" array, while
			// ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json reports false.
			if (gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations != null)
			{
				AddObjectProperty("fieldViolations", gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations, false);
			}
		}

		[SoapElement(ElementName="g0type")]
		[XmlElement(ElementName="g0type")]
		public string gxTpr_G0type
		{
			get {
				return gxTv_SdtPredictResponse_error_detailsItem_G0type;
			}
			set {
				gxTv_SdtPredictResponse_error_detailsItem_G0type = value;
				SetDirty("G0type");
			}
		}

		[SoapElement(ElementName="fieldViolations")]
		[XmlArray(ElementName="fieldViolations")]
		[XmlArrayItem(ElementName="fieldViolationsItem", IsNullable=false)]
		public GXBaseCollection<SdtPredictResponse_error_detailsItem_fieldViolationsItem> gxTpr_Fieldviolations
		{
			get {
				// Creates an empty collection when none exists, so the getter never returns null;
				// it also calls SetDirty on every read, not only on writes.
				if ( gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations == null )
				{
					gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations = new GXBaseCollection<SdtPredictResponse_error_detailsItem_fieldViolationsItem>( context, "PredictResponse.error.detailsItem.fieldViolationsItem", "");
				}
				SetDirty("Fieldviolations");
				return gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations;
			}
			set {
				// Assigning clears the null flag, even when the value assigned is itself null.
				gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations_N = false;
				gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations = value;
				SetDirty("Fieldviolations");
			}
		}

		public void gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations_SetNull()
		{
			gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations_N = true;
			gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations = null;
		}

		/// <summary>
		/// Checks only the field and not the _N flag, so a list set to null through the setter
		/// counts as null here although its flag is false.
		/// </summary>
		public bool gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations_IsNull()
		{
			return gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations == null;
		}
		public bool ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()
		{
			// Needs at least one element: both a null list and an empty list give false.
			return gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations != null && gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations.Count > 0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtPredictResponse_error_detailsItem_G0type;
		protected bool gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations_N;
		protected GXBaseCollection<SdtPredictResponse_error_detailsItem_fieldViolationsItem> gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations=null;

		#region Initialization

		public void initialize()
		{
			gxTv_SdtPredictResponse_error_detailsItem_G0type = "";
			// The list field already starts null from its initializer, so only the flag needs
			// setting here.
			gxTv_SdtPredictResponse_error_detailsItem_Fieldviolations_N = true;
			return  ;
		}
		#endregion
	}
}
