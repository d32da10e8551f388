/*
 * Maps twenty-seven GUID-formatted keys to codes "1" to "27", held in one static table the static
 * constructor fills before first use. getDescription trims the key, finds its code, and passes
 * that code to the context's message lookup; getValues returns the keys, not the codes.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomainobjecttypes
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainobjecttypes ()
		{
			domain["c9584656-94b6-4ccd-890f-332d11fc2c25"] = "1" ;
			domain["84a12160-f59b-4ad7-a683-ea4481ac23e9"] = "2" ;
			domain["1db606f2-af09-4cf9-a3b5-b481519d28f6"] = "3" ;
			domain["adbb33c9-0906-4971-833c-998de27e0676"] = "4" ;
			domain["2a9e9aba-d2de-4801-ae7f-5e3819222daf"] = "5" ;
			domain["ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af"] = "6" ;
			domain["19abc6ff-2cd2-0000-0006-6d172bc2333b"] = "7" ;
			domain["fc1b76c4-95c5-0000-0101-44f9543121bd"] = "8" ;
			domain["00972a17-9975-449e-aab1-d26165d51393"] = "9" ;
			domain["c163e562-42c6-4158-ad83-5b21a14cf30e"] = "10" ;
			domain["00000000-0000-0000-0000-000000000008"] = "11" ;
			domain["87313f43-5eb2-41d7-9b8c-e8d9f5bf9588"] = "12" ;
			domain["9e750647-3679-0000-0100-2529de263960"] = "13" ;
			domain["88313f43-5eb2-0000-0028-e8d9f5bf9588"] = "14" ;
			domain["40b6d235-7ae4-4267-9246-1c6c51c1795a"] = "15" ;
			domain["447527b5-9210-4523-898b-5dccb17be60a"] = "16" ;
			domain["857ca50e-7905-0000-0007-c5d9ff2975ec"] = "17" ;
			domain["c804fdbd-7c0b-440d-8527-4316c92649a6"] = "18" ;
			domain["198e8ea4-1d49-4c9c-8a9a-417024baa9d1"] = "19" ;
			domain["9fb193d9-64a4-4d30-b129-ff7c76830f7e"] = "20" ;
			domain["faeb588c-dcce-4dad-9af3-cdd11b961a32"] = "21" ;
			domain["1132ac08-290f-4fd1-bd18-64777b7329d1"] = "22" ;
			domain["280c149c-48b2-4284-a532-0c999df9e006"] = "23" ;
			domain["926a06b9-3417-4ab4-9f8c-09c2f626bb1c"] = "24" ;
			domain["b5f00807-9da8-4cf9-b408-7554f2b6a8ee"] = "25" ;
			domain["00000000-0000-0000-0000-000000000011"] = "26" ;
			domain["00000000-0000-0000-0000-000000000006"] = "27" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// Keys must match the stored text exactly, lowercase hex and hyphens included, since
			// Hashtable compares strings case-sensitively; a braced or uppercase form reads as
			// null.
			String gxTv_gxdomainobjecttypes_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomainobjecttypes_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorting is by key text, so the list starts with the keys mapped to "27", "11", "26"
			// and then "9", nowhere near code order.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
