/*
 * Declares the command-line options the instance manager reads: an optional Japanese-edition flag
 * (also "jp", any case) and an optional culture value (also "c"); the base parser fills both
 * fields.
 */
using System;
using Jalnora.Common.Helpers;
using EldeRen.Server.InstanceManager;
using EldeRen.Server.InstanceManager.Core;
using EldeRen.Server.InstanceManager.Properties;

namespace EldeRen.Server.InstanceManager
{
	public class DorveLiaInstanceParser : CommandLineParser
	{
		[FlagUsage(typeof(Resource), "ParmJapaneseEdition", Optional = true, AlternateName1 = "jp", IgnoreCase = true, AllowOnOff = false, Category = "data")]
		public Boolean JapaneseEdition;
		[ValueUsage(typeof(Resource), "ParmSetCultureDesc", Optional = true, AlternateName1 = "c")]
		public String Culture;

		/// <summary>
		/// Passes the arguments to the base parser, which sets the fields from their attributes.
		/// </summary>
		public void Parse(String[] args)
		{
			base.Parse(args);
		}
	}
}
