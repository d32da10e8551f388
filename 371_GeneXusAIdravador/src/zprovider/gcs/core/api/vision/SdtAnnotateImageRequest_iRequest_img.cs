/*
 * Models the image part of a request: inline content as a string, a nested source object, or both,
 * named content and source in XML and JSON. Content uses an _N flag to tell a value that was never
 * assigned apart from one that was, while source is created lazily by its getter.
 * ShouldSerializeSdtJson reports content when either one is present. The enclosing request calls
 * that method to decide whether the image is sent at all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [GxJsonName("image")]
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "AnnotateImageRequest.iRequest.img")]
	[XmlType(TypeName = "AnnotateImageRequest.iRequest.img", Namespace = "DravaDor" )]
	[Serializable]
	public class SdtAnnotateImageRequest_iRequest_img : GxUserType
	{
		/// <summary>
		/// Starts with empty content flagged as unset, so a fresh image serializes nothing until
		/// content is assigned or source has content.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_img( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageRequest_iRequest_img_Content = "";
				gxTv_SdtAnnotateImageRequest_iRequest_img_Content_N = true;
		}

		public SdtAnnotateImageRequest_iRequest_img(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["content"] = "Content";
				mapper["source"] = "Source";
			}

			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Content is written once it has been assigned, even as an empty string; source is
			// written whenever the object exists, whether or not it has content.
			if ( ShouldSerializegxTpr_Content_Json() )
			{
				AddObjectProperty("content", gxTpr_Content, false);

			}
			if ( gxTv_SdtAnnotateImageRequest_iRequest_img_Source != null )
			{
				AddObjectProperty("source", gxTv_SdtAnnotateImageRequest_iRequest_img_Source, false);
			}
		}

		[SoapElement(ElementName="content" )]
		[XmlElement(ElementName="content"  )]
		public string gxTpr_Content
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_img_Content;
			}
			// Assigning any value, including an empty string, marks content as set.
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_img_Content_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_img_Content = value;
				SetDirty("Content");
			}
		}

		public bool ShouldSerializegxTpr_Content_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_img_Content_N ;
		}

		[SoapElement(ElementName="source" )]
		[XmlElement(ElementName="source"  )]
		public SdtAnnotateImageRequest_iRequest_img_source gxTpr_Source
		{
			// A read creates an empty source with this object's context and flags it as set,
			// though it counts as content only once it reports content itself.
			get { 
				if ( gxTv_SdtAnnotateImageRequest_iRequest_img_Source == null )
				{
					gxTv_SdtAnnotateImageRequest_iRequest_img_Source = new SdtAnnotateImageRequest_iRequest_img_source(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_img_Source_N = false;
				SetDirty("Source");
				return gxTv_SdtAnnotateImageRequest_iRequest_img_Source;
			}
			set {
				gxTv_SdtAnnotateImageRequest_iRequest_img_Source_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_img_Source = value;
				SetDirty("Source");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_img_Source_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_img_Source_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_img_Source = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_img_Source_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_img_Source == null;
		}
		public bool ShouldSerializegxTpr_Source_Json()
		{
			return gxTv_SdtAnnotateImageRequest_iRequest_img_Source != null && gxTv_SdtAnnotateImageRequest_iRequest_img_Source.ShouldSerializeSdtJson() ;
		}

		/// <summary>
		/// True when content was assigned or source has content of its own.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ( ShouldSerializegxTpr_Content_Json() ||ShouldSerializegxTpr_Source_Json()) ;

		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo 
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
		protected string gxTv_SdtAnnotateImageRequest_iRequest_img_Content;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_img_Content_N;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_img_Source_N;
		protected SdtAnnotateImageRequest_iRequest_img_source gxTv_SdtAnnotateImageRequest_iRequest_img_Source ;
		/// <summary>
		/// Same starting state as the serialization constructor, with the source also flagged as
		/// unset.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_img_Content = "";
				gxTv_SdtAnnotateImageRequest_iRequest_img_Content_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_img_Source_N = true;
			return  ;
		}
	}
}
