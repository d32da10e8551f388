/*
 * Gives the fixed identity of the main wiki page: name "Main", id 0 and a constant Guid, each
 * created anew on every read.
 */
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Wiki
{
	public class MainPageDefaults
	{
		public static string Name
		{
			get
			{
				return "Main";
			}
		}

		public static int Id
		{
			get
			{
				return 0;
			}
		}

		public static Guid Guid
		{
			get
			{
				return new Guid("f412243c-32fb-4945-9112-bdd66d0e31d6");
			}
		}
	}
}
