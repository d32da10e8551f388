/*
 * Maps vision feature types among three forms: friendly names, upper-case codes and display
 * labels. The static constructor fills the code-to-label table that getDescription and getValues
 * read. getValue builds the name-to-code table lazily on its first call, under a lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	public class gxdomainfeaturetype
	{
		public static string getDescription( GeneXus.Application.IGxContext context ,
											 string key )
		{
			// Example: " FACE_DETECTION " is trimmed to "FACE_DETECTION", maps to "Face
			// Detection", and that label is then passed through context.GetMessage. A null or
			// unknown key becomes an empty string before GetMessage.
			key = (StringUtil.StrCmp(key, null)==0) ? "" : StringUtil.Trim( key);
			key = (String)(domain[key] ?? "");
			return context.GetMessage( key, "") ;
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorting gives callers the codes in alphabetical order, starting with CROP_HINTS.
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add(key);
			}
			return value ;
		}

		/// <summary>
		/// Synchronized on a static method locks on the type, so two concurrent first calls cannot
		/// both build domainMap.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["CropHints"] = "CROP_HINTS";
				domainMap["DocumentTextDetection"] = "DOCUMENT_TEXT_DETECTION";
				domainMap["FaceDetection"] = "FACE_DETECTION";
				domainMap["ImageProperties"] = "IMAGE_PROPERTIES";
				domainMap["LabelDetection"] = "LABEL_DETECTION";
				domainMap["LandmarkDetection"] = "LANDMARK_DETECTION";
				domainMap["LogoDetection"] = "LOGO_DETECTION";
				domainMap["ObjectLocalization"] = "OBJECT_LOCALIZATION";
				domainMap["SafeSeachDetection"] = "SAFE_SEARCH_DETECTION";
				domainMap["TextDetection"] = "TEXT_DETECTION";
				domainMap["WebDetection"] = "WEB_DETECTION";
			}
			// Example: "FaceDetection" gives "FACE_DETECTION"; an unknown name gives null, because
			// Hashtable returns null for a missing key.
			return (string)domainMap[key] ;
		}

		static gxdomainfeaturetype( )
		{
			domain[(object)("CROP_HINTS")] = "Crop Hints";
			domain[(object)("DOCUMENT_TEXT_DETECTION")] = "Document Text Detection";
			domain[(object)("FACE_DETECTION")] = "Face Detection";
			domain[(object)("IMAGE_PROPERTIES")] = "Image Properties";
			domain[(object)("LABEL_DETECTION")] = "Label Detection";
			domain[(object)("LANDMARK_DETECTION")] = "Landmark Detection";
			domain[(object)("LOGO_DETECTION")] = "Logo Detection";
			domain[(object)("OBJECT_LOCALIZATION")] = "Object Localization";
			domain[(object)("SAFE_SEARCH_DETECTION")] = "Safe Seach Detection";
			domain[(object)("TEXT_DETECTION")] = "Text Detection";
			domain[(object)("WEB_DETECTION")] = "Web Detection";
		}

		/// <summary>
		/// Static field initializers run before the static constructor body, so domain already
		/// exists when it is filled.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap = null;
	}
}
