/*
 * Pairs storage setting names with provider-prefixed property names. The domain table is keyed by
 * setting name and feeds getDescription and getValues. getValue reads a reverse table, filled on
 * its first call under a type lock, that turns a provider-prefixed name back into its setting
 * name. The two tables differ in size: the forward table holds nine keys and the reverse table
 * ten.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class gxdomainwfbucketproperties
   {
      /// <summary>
      /// Indexer initializers assign in order. The second BUCKET_NAME entry therefore overwrites
      /// the first, and BUCKET_NAME describes as the later value in the list.
      /// </summary>
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         [@"STORAGE_PROVIDER_ACCESSKEYID"] = @"AMAZON_ACCESS_KEY",
         [@"STORAGE_PROVIDER_SECRETACCESSKEY"] = @"AMAZON_SECRET_ACCESS_KEY",
         [@"BUCKET_NAME"] = @"AMAZON_BUCKET_NAME",
         [@"STORAGE_PROVIDER_REGION"] = @"AMAZON_STORAGE_REGION",
         [@"ACCOUNT_NAME"] = @"AZURE_ACCOUNT_NAME",
         [@"ACCESS_KEY"] = @"AZURE_ACCESS_KEY",
         [@"PRIVATE_CONTAINER_NAME"] = @"AZURE_PRIVATE_CONTAINER_NAME",
         [@"PUBLIC_CONTAINER_NAME"] = @"AZURE_PUBLIC_CONTAINER_NAME",
         [@"KEY"] = @"GOOGLE_KEY",
         [@"BUCKET_NAME"] = @"GOOGLE_BUCKET_NAME"
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string sKey = (key == null) ? "" : StringUtil.Trim( key);
         // A trimmed key that is not among the nine keys gives empty text to GetMessage.
         String value=(String)domain[sKey]??"";
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<string> returnValue = new GeneXus.Utils.GxSimpleCollection<string>();
         // The nine keys come back sorted, for example ACCESS_KEY first and
         // STORAGE_PROVIDER_SECRETACCESSKEY last.
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         members.Sort();
         foreach (string item in members)
            returnValue.Add(item);
         return returnValue ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap[@"AMAZON_ACCESS_KEY"] = (string)(@"STORAGE_PROVIDER_ACCESSKEYID");
            domainMap[@"AMAZON_SECRET_ACCESS_KEY"] = (string)(@"STORAGE_PROVIDER_SECRETACCESSKEY");
            domainMap[@"AMAZON_BUCKET_NAME"] = (string)(@"BUCKET_NAME");
            domainMap[@"AMAZON_STORAGE_REGION"] = (string)(@"STORAGE_PROVIDER_REGION");
            domainMap[@"AZURE_ACCOUNT_NAME"] = (string)(@"ACCOUNT_NAME");
            domainMap[@"AZURE_ACCESS_KEY"] = (string)(@"ACCESS_KEY");
            domainMap[@"AZURE_PRIVATE_CONTAINER_NAME"] = (string)(@"PRIVATE_CONTAINER_NAME");
            domainMap[@"AZURE_PUBLIC_CONTAINER_NAME"] = (string)(@"PUBLIC_CONTAINER_NAME");
            domainMap[@"GOOGLE_KEY"] = (string)(@"KEY");
            // Both bucket-name properties map back to BUCKET_NAME, so two inputs share one result.
            domainMap[@"GOOGLE_BUCKET_NAME"] = (string)(@"BUCKET_NAME");
         }
         // Only an exact, case-sensitive match counts; an unknown name returns null.
         return (string)(domainMap[key]);
      }

   }

}
