/*
 * Holds the source of an image to annotate as a single imageUri string plus a null flag that
 * starts true. Setting the URI clears the flag and marks the property dirty. ToJSON and
 * ShouldSerializeSdtJson write or report the URI only once the flag is clear, so an untouched
 * instance serializes as an empty object even though the string holds an empty value.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Reorg;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.img.source")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.img.source" , Namespace="DravaDor" )]
	[Serializable]
	[GeneXus.Utils.GxJsonName("source")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_img_source : GxUserType
	{
		/// <summary>
		/// This table is never filled, so JsonMap returns null for every key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps ;
		/// <summary>
		/// Sets the same defaults as initialize but leaves context unassigned.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_img_source( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri = "";
		gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri_N = true;
		}

		public SdtAnnotateImageRequest_iRequest_img_source(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is ignored. imageUri is added only after its setter has run, even if it was
		/// set to an empty string.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( ShouldSerializegxTpr_Imageuri_Json()	 )
			{
				AddObjectProperty("imageUri", gxTpr_Imageuri, false);


			}
		}
		#pragma warning disable CS1591

		[SoapElement(ElementName="imageUri")]
		[XmlElement(ElementName="imageUri")]
		public string gxTpr_Imageuri
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri; 
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri = value;
				SetDirty("Imageuri");
			}
		}



		public bool ShouldSerializegxTpr_Imageuri_Json()
		{
			return (	!gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri_N );
		}
		#pragma warning restore CS1591

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Imageuri_Json();
		}

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		/// <summary>
		/// Resets the URI to empty and marks it unset, so a later ToJSON writes nothing.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri = "";
		gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri_N = true;
			return  ;
		}

		#pragma warning disable CS0219

		protected string gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri;
		#pragma warning restore CS0219

		/// <summary>
		/// The flag stays true while imageUri has not been assigned through gxTpr_Imageuri.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_img_source_Imageuri_N;
	}
}
