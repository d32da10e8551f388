/*
 * Lists seven method names whose code, label and reverse name are the same string. getDescription
 * therefore passes the trimmed code itself to the context's message lookup, and getValue returns
 * its input for any of the seven. The static constructor loads the forward table, and the reverse
 * table is built lazily under a lock.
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
	public  class gxdomaingamdevenvmethod
	{
		static Hashtable domain = new Hashtable();
		static Hashtable domainMap;
		static gxdomaingamdevenvmethod()
		{
			domain[(string)"gamrepositorynew"] = (string)"gamrepositorynew";
			domain[(string)"gaminitmetadata"] = (string)"gaminitmetadata";
			domain[(string)"gam_gxdevenv_getrepositoryconnectionfile"] = (string)"gam_gxdevenv_getrepositoryconnectionfile";
			domain[(string)"gam_gxdevenv_applicationsdregister"] = (string)"gam_gxdevenv_applicationsdregister";
			domain[(string)"gam_gxdevenv_applicationpermissionsregister"] = (string)"gam_gxdevenv_applicationpermissionsregister";
			domain[(string)"gam_gxdevenv_applicationwebregister"] = (string)"gam_gxdevenv_applicationwebregister";
			domain[(string)"gam_gxdevenv_deleterepositorycache"] = (string)"gam_gxdevenv_deleterepositorycache";
		}

		/// <summary>
		/// For " gaminitmetadata " the trim gives "gaminitmetadata", which is also the exact text
		/// sent to GetMessage.
		/// </summary>
		public static string getDescription(IGxContext context, string key )
		{
			string tkey = StringUtil.Trim(key);
			return (string) context.GetMessage((string) domain[(string) tkey], "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// The list comes back sorted, not in insertion order, so callers should not rely on a
			// position to find a given method.
			keys.Sort();
			foreach( string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// Lookups are exact and untrimmed, so "gaminitmetadata " with a trailing space yields
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				// Built once inside the lock; later calls go straight to the lookup because
				// domainMap stays non-null.
				domainMap = new Hashtable();
				domainMap[(string)"gamrepositorynew"] = (string)"gamrepositorynew";
				domainMap[(string)"gaminitmetadata"] = (string)"gaminitmetadata";
				domainMap[(string)"gam_gxdevenv_getrepositoryconnectionfile"] = (string)"gam_gxdevenv_getrepositoryconnectionfile";
				domainMap[(string)"gam_gxdevenv_applicationsdregister"] = (string)"gam_gxdevenv_applicationsdregister";
				domainMap[(string)"gam_gxdevenv_applicationpermissionsregister"] = (string)"gam_gxdevenv_applicationpermissionsregister";
				domainMap[(string)"gam_gxdevenv_applicationwebregister"] = (string)"gam_gxdevenv_applicationwebregister";
				domainMap[(string)"gam_gxdevenv_deleterepositorycache"] = (string)"gam_gxdevenv_deleterepositorycache";
			}
			return (String) domainMap[(string)key];
		}
	}

}
// ReSharper restore StyleCop.SA1600
// ReSharper restore StyleCop.SA1300
