/*
 * Lets callers pass Guids to the ExportObjects overload that takes one string by joining them with
 * colons; two Guids become "guid1:guid2", and an empty sequence becomes "".
 */
using Jalnora.Architecture.Common.Objects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EldeRen.Server.Contracts
{
	public static class IGxBaseAPIExtensions
	{
		public static string ExportObjects(this IGxBaseAPI baseApi, string kbName, string versionName, IEnumerable<Guid> objectGuids)
		{
			return baseApi.ExportObjects(kbName, versionName, string.Join(":", objectGuids.Select(g => g.ToString())));
		}

	}
}
