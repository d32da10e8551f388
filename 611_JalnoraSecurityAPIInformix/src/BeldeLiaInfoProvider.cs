/*
 * Supplies the fixed namespace string of this security API assembly through one static accessor
 * method.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.SearchEngine;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalnora.Security.API.Informix
{
	public class BeldeLiaInfoProvider
	{
		public static string GetNamespaceName()
		{
			return "Jalnora.Security.API.Informix" ;
		}

       }
}
