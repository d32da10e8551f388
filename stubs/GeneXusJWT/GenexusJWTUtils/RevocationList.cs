// Stand-in for GeneXusJWT.GenexusJWTUtils.RevocationList of GeneXusJWT.dll: the token ids (jti) that
// JWTCreator refuses when the options carry this list.
using System.Collections.Generic;

namespace GeneXusJWT.GenexusJWTUtils
{
	public class RevocationList
	{
		private readonly HashSet<string> ids = new HashSet<string>();

		public void addIDToRevocationList(string id)
		{
			ids.Add(id ?? "");
		}

		public bool deleteFromRevocationList(string id)
		{
			return ids.Remove(id ?? "");
		}

		public bool isInRevocationList(string id)
		{
			return ids.Contains(id ?? "");
		}
	}
}
