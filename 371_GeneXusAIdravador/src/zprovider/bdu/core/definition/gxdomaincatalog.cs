/*
 * Maps catalog identifiers to display descriptions, lists the identifiers in sorted order, and
 * checks an identifier by returning it when it is known. getDescription and getValues read the
 * domain table filled by the static constructor. getValue reads a separate identity table built on
 * its first call. Both tables must therefore list the same twelve identifiers, or the methods
 * disagree about which keys exist.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GeneXus.AI.dravador.zprovider.bdu.core.definition
{
   public class gxdomaincatalog
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomaincatalog ()
      {
         domain[(Object)("FaceDetection")] = (Object)("Face Detection");
         domain[(Object)("ImageClassify")] = (Object)("Image Classify");
         domain[(Object)("KG")] = (Object)("KG");
         domain[(Object)("MediaCloudTranscoder")] = (Object)("Media Cloud Transcoder");
         domain[(Object)("NLP")] = (Object)("NLP");
         domain[(Object)("OAuth")] = (Object)("OAuth");
         domain[(Object)("OCR")] = (Object)("OCR");
         domain[(Object)("SpeechRecognition")] = (Object)("Speech Recognition");
         domain[(Object)("SpeechSynthesis")] = (Object)("Speech Synthesis");
         domain[(Object)("Translation")] = (Object)("Translation");
         domain[(Object)("VideoContentAnalysis")] = (Object)("Video Content Analysis");
         domain[(Object)("VideoOnDemand")] = (Object)("Video On Demand");
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String value;
         // A null key is treated as empty and surrounding spaces are trimmed, so " OCR " finds
         // "OCR"; an unknown key yields an empty string before GetMessage.
         value = (String)((key==null) ? "" : StringUtil.Trim( key));
         value = (String)((domain.ContainsKey(value)) ? domain[value] : "");
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>() ;
         // Keys are copied out of the Hashtable, which has no fixed order, and sorted with the
         // default comparer, so FaceDetection comes first and VideoOnDemand last.
         ArrayList angJavaDictKeys = new ArrayList(domain.Keys);
         angJavaDictKeys.Sort();
         foreach(string key in angJavaDictKeys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// The type-level lock means concurrent first calls build domainMap once. The key is not
      /// trimmed, so any key not stored exactly as given returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
      if (domainMap == null)
      {
         domainMap = new Hashtable();
         domainMap["FaceDetection"] = "FaceDetection";
         domainMap["ImageClassify"] = "ImageClassify";
         domainMap["KG"] = "KG";
         domainMap["MediaCloudTranscoder"] = "MediaCloudTranscoder";
         domainMap["NLP"] = "NLP";
         domainMap["OAuth"] = "OAuth";
         domainMap["OCR"] = "OCR";
         domainMap["SpeechRecognition"] = "SpeechRecognition";
         domainMap["SpeechSynthesis"] = "SpeechSynthesis";
         domainMap["Translation"] = "Translation";
         domainMap["VideoContentAnalysis"] = "VideoContentAnalysis";
         domainMap["VideoOnDemand"] = "VideoOnDemand";
      }
      return (string)domainMap[key];
      }
   }

}
