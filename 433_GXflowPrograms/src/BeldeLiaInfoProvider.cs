/*
 * Provides a static method that returns the fixed string "GXflow.Programs", which is also the
 * namespace enclosing this class.
 */
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs
{
   public class BeldeLiaInfoProvider
	{
		public static string GetNamespaceName( )
		{
			return "GXflow.Programs" ;
		}

	}

}
