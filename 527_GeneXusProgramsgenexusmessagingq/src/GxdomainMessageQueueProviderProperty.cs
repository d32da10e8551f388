/*
 * Maps queue provider property keys to display labels for Azure Queue and AWS SQS settings.
 * getDescription trims the key and looks it up, returning an empty string for a null or unknown
 * key. getValues lists the keys in sorted order. getValue turns a compact name such as
 * "AWS_SQS_Region" into its key, using a second table that is separate from the first.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusmessagingqueue.simplequeue{
	public class gxdomainmessagequeueproviderproperty
	{
		private static Hashtable domain = new Hashtable()
			{
				{"QUEUE_AZUREQUEUE_QUEUENAME", "Azure_Queue Name"},
				{"QUEUE_AZUREQUEUE_CONNECTIONSTRING", "Azure_Queue Connection"},
				{"QUEUE_AWSSQS_QUEUE_URL", "AWS_SQS_Queue URL"},
				{"QUEUE_AWSSQS_ACCESS_KEY", "AWS_SQS_Access Key"},
				{"QUEUE_AWSSQS_SECRET_KEY", "AWS_SQS_Secret Key"},
				{"QUEUE_AWSSQS_REGION", "AWS_SQS_Region"}
			};
		public static string getDescription( IGxContext context ,
													 String key )
		{
			string tkey = (key== null) ? "" : StringUtil.Trim(key) ;
			return (String) (domain[tkey]!=null?domain[tkey]:"");
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Hashtable enumeration order is unspecified, so sorting gives callers a stable,
			// alphabetical key list.
			keys.Sort();
			foreach(string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		private static Hashtable domainMap;
		public static string getValue(string key)
		{
			// The reverse table is built on the first getValue call and reused afterward.
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Azure_QueueName"] = "QUEUE_AZUREQUEUE_QUEUENAME";
				domainMap["Azure_QueueConnection"] = "QUEUE_AZUREQUEUE_CONNECTIONSTRING";
				domainMap["AWS_SQS_QueueURL"] = "QUEUE_AWSSQS_QUEUE_URL";
				domainMap["AWS_SQS_AccessKey"] = "QUEUE_AWSSQS_ACCESS_KEY";
				domainMap["AWS_SQS_SecretKey"] = "QUEUE_AWSSQS_SECRET_KEY";
				domainMap["AWS_SQS_Region"] = "QUEUE_AWSSQS_REGION";
			}
			// A name missing from the table yields null here, unlike getDescription, which falls
			// back to an empty string.
			return (string) domainMap[key];
		}
	}
}
