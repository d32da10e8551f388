/*
 * Holds two scope codes whose labels equal the codes themselves, so getDescription sends the
 * trimmed code to the context's message lookup. getValue maps shorter names without the "gam_"
 * prefix, such as "Complete_user_data", to the full code.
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
	public  class gxdomaingamscopes
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingamscopes()
		{
			domain[(string)"gam_complete_user_data"] = (string)"gam_complete_user_data";
			domain[(string)"gam_change_user_password"] = (string)"gam_change_user_password";
		}

		public static string getDescription(IGxContext context, string key )
		{
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorted, "gam_change_user_password" precedes "gam_complete_user_data" because 'h'
			// comes before 'o'.
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// Passing a full code such as "gam_complete_user_data" returns null, because the map is
		/// keyed only by the short names.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(string)"Complete_user_data"] = (string)"gam_complete_user_data";
				domainMap[(string)"Change_user_password"] = (string)"gam_change_user_password";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
