/*
 * Maps the nineteen method identifiers to display descriptions, lists them in sorted order, and
 * checks one by returning it unchanged when it is known. These identifiers are the Name values of
 * the entries built by services, and DeleteNotification is the Api value that deletenotification
 * sends. getDescription and getValues use the domain table filled once in the static constructor.
 * getValue builds its own identity table lazily under a lock, so an identifier added to only one
 * of the tables makes those methods disagree.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GeneXus.AI.dravador.zprovider.bdu.core.definition
{
   public class gxdomainmethod
   {
      /// <summary>
      /// Keyed by identifier, with the text handed to GetMessage as the value; SpeechRecognition
      /// and SpeechSynthesis also appear as catalog identifiers.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainmethod ()
      {
         domain[(Object)("AdvancedGeneral")] = (Object)("Advanced General");
         domain[(Object)("CommentTag")] = (Object)("Comment Tag");
         domain[(Object)("CreateNotification")] = (Object)("Create Notification");
         domain[(Object)("DeleteNotification")] = (Object)("Delete Notification");
         domain[(Object)("Detect")] = (Object)("Detect");
         domain[(Object)("GetToken")] = (Object)("Get Token");
         domain[(Object)("ImageBodyDetection")] = (Object)("Image Body Detection");
         domain[(Object)("Keyword")] = (Object)("Keyword");
         domain[(Object)("LandmarkRecognition")] = (Object)("Landmark Recognition");
         domain[(Object)("Lexer")] = (Object)("Lexer");
         domain[(Object)("QueryNotification")] = (Object)("Query Notification");
         domain[(Object)("SentimentClassify")] = (Object)("Sentiment Classify");
         domain[(Object)("SpeechRecognition")] = (Object)("Speech Recognition");
         domain[(Object)("SpeechSynthesis")] = (Object)("Speech Synthesis");
         domain[(Object)("TextRecognitionGeneral")] = (Object)("Text Recognition General");
         domain[(Object)("Translate")] = (Object)("Translate");
         domain[(Object)("VideoQuery")] = (Object)("Video Query");
         domain[(Object)("VideoQueryIntermediate")] = (Object)("Video Query Intermediate");
         domain[(Object)("VideoSubmit")] = (Object)("Video Submit");
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String value;
         // For " Detect " the trimmed key finds "Detect"; a null, empty or unknown key gives an
         // empty description.
         value = (String)((key==null) ? "" : StringUtil.Trim( key));
         value = (String)((domain.ContainsKey(value)) ? domain[value] : "");
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>() ;
         ArrayList angJavaDictKeys = new ArrayList(domain.Keys);
         // Sorting gives a fixed order independent of the Hashtable, with AdvancedGeneral first
         // and VideoSubmit last.
         angJavaDictKeys.Sort();
         foreach(string key in angJavaDictKeys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// Unlike getDescription, this method does no trimming, so getValue(" Detect ") returns null,
      /// as does any unknown key. Locking on the type keeps the lazy build from running twice.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
      if (domainMap == null)
      {
         domainMap = new Hashtable();
         domainMap["AdvancedGeneral"] = "AdvancedGeneral";
         domainMap["CommentTag"] = "CommentTag";
         domainMap["CreateNotification"] = "CreateNotification";
         domainMap["DeleteNotification"] = "DeleteNotification";
         domainMap["Detect"] = "Detect";
         domainMap["GetToken"] = "GetToken";
         domainMap["ImageBodyDetection"] = "ImageBodyDetection";
         domainMap["Keyword"] = "Keyword";
         domainMap["LandmarkRecognition"] = "LandmarkRecognition";
         domainMap["Lexer"] = "Lexer";
         domainMap["QueryNotification"] = "QueryNotification";
         domainMap["SentimentClassify"] = "SentimentClassify";
         domainMap["SpeechRecognition"] = "SpeechRecognition";
         domainMap["SpeechSynthesis"] = "SpeechSynthesis";
         domainMap["TextRecognitionGeneral"] = "TextRecognitionGeneral";
         domainMap["Translate"] = "Translate";
         domainMap["VideoQuery"] = "VideoQuery";
         domainMap["VideoQueryIntermediate"] = "VideoQueryIntermediate";
         domainMap["VideoSubmit"] = "VideoSubmit";
      }
      return (string)domainMap[key];
      }
   }

}
