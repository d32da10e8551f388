/*
 * Defines the allowed method values, the names of the individual API calls. The static constructor
 * fills a description table with 20 keys, each with a display text that splits the camel-case name
 * into words, such as "FaceDetection" becoming "Face Detection", while short names like "OCR" keep
 * their form. getDescription trims the key and returns that text through the context's message
 * lookup, and getValues lists the keys sorted. getValue reads a second table, built on the first
 * call, in which each of the same 20 names maps to itself.
 */
namespace GeneXus.AI.dravador.zprovider.sap.core.definition
{
    using System;
    using GeneXus.Utils;
    /// <summary>
    /// gxdomainmethod
    /// </summary>
    public class gxdomainmethod
    {
        /// <summary>
        /// A null key becomes empty and surrounding spaces are removed before lookup; "JWToken "
        /// returns "JWToken", and any key not in the table sends an empty description to
        /// GetMessage.
        /// </summary>
        public static string getDescription( GeneXus.Application.IGxContext context ,
                                             string key )
        {
            key = key ?? "";
            String scrKey;
            scrKey = StringUtil.Trim( key);
            String scrDescription;
            scrDescription = (String)(domain[scrKey] ?? "");
            return context.GetMessage( scrDescription, "");
         }

        /// <summary>
        /// Copies the keys into an ArrayList and sorts them with the default comparer, so the
        /// result does not depend on Hashtable order or on the order of the assignments below.
        /// </summary>
        public static GxSimpleCollection<String> getValues( )
        {
            GxSimpleCollection<String> domainDataValues;
            domainDataValues = new GxSimpleCollection<String>();
            System.Collections.ArrayList scrKeyList = new System.Collections.ArrayList( domain.Keys);
            scrKeyList.Sort();
            foreach(String scrKey in scrKeyList )
            {
               domainDataValues.Add(scrKey);
            }

            return domainDataValues;
         }

         /// <summary>
         /// Because every entry maps to itself, a known name comes back unchanged and an unknown or
         /// misspelled one returns null, which makes this a membership check for callers; a null
         /// key makes the Hashtable throw. The Synchronized attribute locks on the type so the
         /// table is built only once when first callers race.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         public static string getValue( string key )
         {
            if (domainMap == null)
            {
               domainMap = new System.Collections.Hashtable();
               // Apart from "Sandbox", these names match the Name values that services gives its
               // API entries, so a method added there needs an entry here and in the description
               // table.
               domainMap[(Object)("Sandbox")] = (Object)("Sandbox");
               domainMap[(Object)("JWToken")] = (Object)("JWToken");
               domainMap[(Object)("OCR")] = (Object)("OCR");
               domainMap[(Object)("Language")] = (Object)("Language");
               domainMap[(Object)("Translation")] = (Object)("Translation");
               domainMap[(Object)("Classification")] = (Object)("Classification");
               domainMap[(Object)("FaceDetection")] = (Object)("FaceDetection");
               domainMap[(Object)("SceneTextRecognition")] = (Object)("SceneTextRecognition");
               domainMap[(Object)("TopicDetection")] = (Object)("TopicDetection");
               domainMap[(Object)("FeatureExtraction")] = (Object)("FeatureExtraction");
               domainMap[(Object)("SimilarityScoring")] = (Object)("SimilarityScoring");
               domainMap[(Object)("CustomizableClassification")] = (Object)("CustomizableClassification");
               domainMap[(Object)("PostStorage")] = (Object)("PostStorage");
               domainMap[(Object)("GetStorage")] = (Object)("GetStorage");
               domainMap[(Object)("PostJobs")] = (Object)("PostJobs");
               domainMap[(Object)("GetJob")] = (Object)("GetJob");
               domainMap[(Object)("PostDeployments")] = (Object)("PostDeployments");
               domainMap[(Object)("GetDeployments")] = (Object)("GetDeployments");
               domainMap[(Object)("DeleteDeployments")] = (Object)("DeleteDeployments");
               domainMap[(Object)("DeleteModel")] = (Object)("DeleteModel");
            }
            return (string)domainMap[key] ;
         }

         /// <summary>
         /// Runs once before first use of the class; the two tables must hold the same keys, or
         /// getDescription and getValue disagree on which names exist.
         /// </summary>
         static gxdomainmethod ()
         {
            domain = new System.Collections.Hashtable ();
            domain[ (Object)("Sandbox")] = (Object)("Sandbox");
            domain[ (Object)("JWToken")] = (Object)("JWToken");
            domain[ (Object)("OCR")] = (Object)("OCR");
            domain[ (Object)("Language")] = (Object)("Language");
            domain[ (Object)("Translation")] = (Object)("Translation");
            domain[ (Object)("Classification")] = (Object)("Classification");
            domain[ (Object)("FaceDetection")] = (Object)("Face Detection");
            domain[ (Object)("SceneTextRecognition")] = (Object)("Scene Text Recognition");
            domain[ (Object)("TopicDetection")] = (Object)("Topic Detection");
            domain[ (Object)("FeatureExtraction")] = (Object)("Feature Extraction");
            domain[ (Object)("SimilarityScoring")] = (Object)("Similarity Scoring");
            domain[ (Object)("CustomizableClassification")] = (Object)("Customizable Classification");
            domain[ (Object)("PostStorage")] = (Object)("Post Storage");
            domain[ (Object)("GetStorage")] = (Object)("Get Storage");
            domain[ (Object)("PostJobs")] = (Object)("Post Jobs");
            domain[ (Object)("GetJob")] = (Object)("Get Job");
            domain[ (Object)("PostDeployments")] = (Object)("Post Deployments");
            domain[ (Object)("GetDeployments")] = (Object)("Get Deployments");
            domain[ (Object)("DeleteDeployments")] = (Object)("Delete Deployments");
            domain[ (Object)("DeleteModel")] = (Object)("Delete Model");
         }

         private static System.Collections.Hashtable domain;
         private static System.Collections.Hashtable domainMap;
    }

}
