// Stand-in for GeneXusJWT.GenexusComons.GUIDObject of GeneXusJWT.dll: makes a new random GUID, the
// value a token id (jti) takes.
using System;

namespace GeneXusJWT.GenexusComons
{
	public class GUIDObject : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string Generate()
		{
			CleanError();
			return Guid.NewGuid().ToString();
		}
	}
}
