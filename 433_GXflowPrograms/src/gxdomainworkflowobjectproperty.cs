/*
 * Maps short codes to property names: 1 to 10 cover fields such as ID, NAME and STATE, 0 is EMAIL,
 * and 100 to 104 cover NOW, TODAY, URL, TRANSLATE and DATA. getDescription passes a code's name to
 * GetMessage, and getValues lists all sixteen codes.
 */
using System;
using System.Collections;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Utils;
namespace GXflow.Programs {
   [Serializable]
   public class gxdomainworkflowobjectproperty
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomainworkflowobjectproperty ()
	  {
		 domain[(Object)((short)1)] = (Object)("ID");
		 domain[(Object)((short)2)] = (Object)("NAME");
		 domain[(Object)((short)3)] = (Object)("DESCRIPTION");
		 domain[(Object)((short)4)] = (Object)("CREATED");
		 domain[(Object)((short)5)] = (Object)("UPDATED");
		 domain[(Object)((short)6)] = (Object)("ENDED");
		 domain[(Object)((short)7)] = (Object)("VERSION");
		 domain[(Object)((short)8)] = (Object)("STATE");
		 domain[(Object)((short)9)] = (Object)("SUBJECT");
		 domain[(Object)((short)10)] = (Object)("TIMESTAMP");
		 // Code 0 is added after codes 1 to 10, but insertion order has no effect because
		 // getValues sorts.
		 domain[(Object)((short)0)] = (Object)("EMAIL");
		 domain[(Object)((short)100)] = (Object)("NOW");
		 domain[(Object)((short)101)] = (Object)("TODAY");
		 domain[(Object)((short)102)] = (Object)("URL");
		 domain[(Object)((short)103)] = (Object)("TRANSLATE");
		 domain[(Object)((short)104)] = (Object)("DATA");
	  }

	  public static String getDescription( IGxContext context ,
										   short key )
	  {
		 String value ;
		 // The short key is not checked, so codes 11 to 99, for example, find no entry.
		 value = (String)domain[(Object)(key)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The numeric sort gives 0, 1, ..., 10, 100, ..., 104, which puts EMAIL's code first.
		 temp.Sort();
		 short state;
		 foreach (short aux in temp)
		 {
			state = aux; 
			value.Add(state);
		 }

		 return value;
	  }

   }

}
