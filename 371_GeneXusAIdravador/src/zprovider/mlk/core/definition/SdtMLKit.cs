/*
 * Exposes ML Kit image and text operations as a GeneXus external object. Each wrapper method
 * passes its input and the appId/apiKey pair to the matching static MLKitServer.MLKit method, then
 * casts the returned object to the typed result. The context given to the constructor is handed to
 * each result object, and that object is then overwritten by the cast value. ExternalInstance
 * separately caches an MLKitServer.MLKit instance, created on first read or assigned by the
 * caller. Procedures such as the image classifier construct this type and call one wrapper per
 * request.
 */
using System;
using System.Collections;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Reflection;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[Serializable()]
	public class SdtMLKit : GxUserType, IGxExternalObject
	{
		protected MLKitServer.MLKit DravaDor_zProvider_MLK_Core_Definition_MLKit_externalReference = null;
		/// <summary>
		/// Static, so every instance shares one map; it is created empty on first use and this
		/// class never adds entries.
		/// </summary>
		private static Hashtable mapper;
		public SdtMLKit( )
		{
		}

		public SdtMLKit( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Returns the JSON name mapped to value, or null when value has no entry; with the empty
		/// map that is every key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// The returned object must already be an SdtDetectFaces: another type throws
		/// InvalidCastException, and null comes back as null. Either way the instance built on the
		/// first line is replaced. The other wrapper methods follow the same pattern.
		/// </summary>
		public SdtDetectFaces detectfaces( string gxTp_imageLocation ,
												   string gxTp_appId ,
												   string gxTp_apiKey )
		{
			SdtDetectFaces returndetectfaces = new SdtDetectFaces(context);
			object externalReturn = MLKitServer.MLKit.DetectFaces(gxTp_imageLocation, gxTp_appId, gxTp_apiKey);
			returndetectfaces = (SdtDetectFaces) externalReturn;
			return returndetectfaces;
		}

		public SdtDetectObjects detectobjects( string gxTp_imageLocation ,
													   string gxTp_appId ,
													   string gxTp_apiKey )
		{
			SdtDetectObjects returndetectobjects = new SdtDetectObjects(context);
			object externalReturn = MLKitServer.MLKit.DetectObjects(gxTp_imageLocation, gxTp_appId, gxTp_apiKey);
			returndetectobjects = (SdtDetectObjects) externalReturn;
			return returndetectobjects;
		}

		public SdtLabelImages labelimages( string gxTp_imageLocation ,
												   string gxTp_appId ,
												   string gxTp_apiKey )
		{
			SdtLabelImages returnlabelimages = new SdtLabelImages(context);
			object externalReturn = MLKitServer.MLKit.LabelImages(gxTp_imageLocation, gxTp_appId, gxTp_apiKey);
			returnlabelimages = (SdtLabelImages) externalReturn;
			return returnlabelimages;
		}

		public SdtRecognizeLandmarks recognizelandmarks( string gxTp_imageLocation ,
														 string gxTp_appId ,
														 string gxTp_apiKey )
		{
			SdtRecognizeLandmarks returnrecognizelandmarks = new SdtRecognizeLandmarks(context);
			object externalReturn = MLKitServer.MLKit.RecognizeLandmarks(gxTp_imageLocation, gxTp_appId, gxTp_apiKey);
			returnrecognizelandmarks = (SdtRecognizeLandmarks) externalReturn;
			return returnrecognizelandmarks;
		}

		public SdtRecognizeText recognizetext( string gxTp_imageLocation ,
											   string gxTp_appId ,
											   string gxTp_apiKey )
		{
			SdtRecognizeText returnrecognizetext = new SdtRecognizeText(context);
			object externalReturn = MLKitServer.MLKit.RecognizeText(gxTp_imageLocation, gxTp_appId, gxTp_apiKey);
			returnrecognizetext = (SdtRecognizeText) externalReturn;
			return returnrecognizetext;
		}

		public SdtIdentifyLanguage identifylanguage( string gxTp_text ,
													 string gxTp_appId ,
													 string gxTp_apiKey )
		{
			SdtIdentifyLanguage returnidentifylanguage = new SdtIdentifyLanguage(context);
			object externalReturn = MLKitServer.MLKit.IdentifyLanguage(gxTp_text, gxTp_appId, gxTp_apiKey);
			returnidentifylanguage = (SdtIdentifyLanguage) externalReturn;
			return returnidentifylanguage;
		}

		/// <summary>
		/// Same pattern as the image methods, with the source and target language codes passed
		/// through unchanged ahead of the credentials.
		/// </summary>
		public SdtTranslateText translatetext( string gxTp_text ,
											   string gxTp_from ,
											   string gxTp_to ,
											   string gxTp_appId ,
											   string gxTp_apiKey )
		{
			SdtTranslateText returntranslatetext = new SdtTranslateText(context);
			object externalReturn = MLKitServer.MLKit.TranslateText(gxTp_text, gxTp_from, gxTp_to, gxTp_appId, gxTp_apiKey);
			returntranslatetext = (SdtTranslateText) externalReturn;
			return returntranslatetext;
		}

		/// <summary>
		/// The getter creates an MLKitServer.MLKit on first read and returns that same one
		/// afterwards. The setter casts, so assigning a non-MLKit object throws, and assigning null
		/// makes the next read create a new instance.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if (DravaDor_zProvider_MLK_Core_Definition_MLKit_externalReference == null)
				{
					DravaDor_zProvider_MLK_Core_Definition_MLKit_externalReference = new MLKitServer.MLKit();
				}
				return DravaDor_zProvider_MLK_Core_Definition_MLKit_externalReference;
			}
			set {
				DravaDor_zProvider_MLK_Core_Definition_MLKit_externalReference = (MLKitServer.MLKit)value;
			}
		}

		/// <summary>
		/// Backed by a static field, so all instances share one GXTypeInfo.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[SoapIgnoreAttribute()]
		[XmlIgnoreAttribute()]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Does nothing, so instances from either constructor start in the same state apart from
		/// context.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

	}

}
