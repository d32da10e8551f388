/*
 * Defines the allowed catalog values. The static constructor fills a description table once;
 * getDescription trims a key and passes its display text through the context's message lookup, and
 * getValues returns the stored keys sorted. getValue uses a separate map, built on first call,
 * that turns a short name into a stored key, for example "MachineLearning" into
 * "SandboxMachineLearning".
 */
namespace GeneXus.AI.dravador.zprovider.sap.core.definition
{
    using System;
    using GeneXus.Utils;
    /// <summary>
    /// gxdomaincatalog
    /// </summary>
    public class gxdomaincatalog
    {
        /// <summary>
        /// Null becomes empty and spaces are trimmed, so " AwsTraining " gives "AWS Training"; an
        /// unknown key passes an empty description to GetMessage.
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
        /// Hashtable key order is not fixed, so the keys are sorted with the default comparer to
        /// give callers a stable order.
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
         /// Synchronized on a static method locks on the type, so two first callers cannot both
         /// build the map; an unknown key returns null, and a null key makes the Hashtable throw,
         /// since no null check is done here.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         public static string getValue( string key )
         {
            if (domainMap == null)
            {
               domainMap = new System.Collections.Hashtable();
               domainMap[(Object)("OAuthToken")] = (Object)("OAuthToken");
               domainMap[(Object)("MachineLearning")] = (Object)("SandboxMachineLearning");
               domainMap[(Object)("MachineLearningFoundationService")] = (Object)("SandboxMachineLearningFoundationService");
               domainMap[(Object)("AwsTraining")] = (Object)("AwsTraining");
               domainMap[(Object)("AwsResourcePlan")] = (Object)("AwsResourcePlan");
            }
            return (string)domainMap[key] ;
         }

         /// <summary>
         /// Runs once before first use of the class, so getDescription and getValues always see a
         /// filled table.
         /// </summary>
         static gxdomaincatalog ()
         {
            domain = new System.Collections.Hashtable ();
            domain[ (Object)("OAuthToken")] = (Object)("OAuth Token");
            domain[ (Object)("SandboxMachineLearning")] = (Object)("Sandbox Machine Learning");
            domain[ (Object)("SandboxMachineLearningFoundationService")] = (Object)("Sandbox Machine Learning Foundation Service");
            domain[ (Object)("AwsTraining")] = (Object)("AWS Training");
            domain[ (Object)("AwsResourcePlan")] = (Object)("AWS Resource Plan");
         }

         private static System.Collections.Hashtable domain;
         private static System.Collections.Hashtable domainMap;
    }

}
