/*
 * Maps the integer compression levels 0 to 3 to labels through the context's message lookup and
 * lists the levels. It also maps names without spaces, such as "BestSpeed", back to their number.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
// ReSharper disable StyleCop.SA1300
// ReSharper disable StyleCop.SA1600
namespace Jalnora.Security.API
{
	public  class gxdomaingxzipcompression
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingxzipcompression()
		{
			domain[(int)0] = (string)"Default";
			domain[(int)1] = (string)"Best Compression";
			domain[(int)2] = (string)"Best Speed";
			domain[(int)3] = (string)"None";
		}

		/// <summary>
		/// Integer keys need no trimming; a value outside 0 to 3 passes null to GetMessage.
		/// </summary>
		public static string getDescription(IGxContext context, int key )
		{
			return (string) context.GetMessage((string) domain[(int) key], "");
		}

		public static GxSimpleCollection<int> getValues()
		{
			GxSimpleCollection<int> value = new GxSimpleCollection<int>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorting the boxed integers returns 0, 1, 2, 3 in numeric order.
			keys.Sort();
			foreach( int key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// getValue("BestSpeed") returns 2, and getValue("None") returns 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static int getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"Default"] = (int)0;
				domainMap[(string)"BestCompression"] = (int)1;
				domainMap[(string)"BestSpeed"] = (int)2;
				domainMap[(string)"None"] = (int)3;
			}
			// An unknown name such as "Best Speed" makes the lookup null, and unboxing null to int
			// throws a NullReferenceException.
			return (int) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
