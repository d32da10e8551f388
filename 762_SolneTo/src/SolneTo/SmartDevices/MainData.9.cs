/*
 * Lists every file under a directory tree as web-style relative paths, yields no deep intent URIs,
 * and returns the text of the external object whose Guid matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Generators;

using SolneTo.SmartDevices.Helpers;

namespace SolneTo.SmartDevices
{
	public partial class MainData : KBObjectData, IMainResult
	{
		public IEnumerable<DeepIntentUri> DeepIntentUris
		{
			get
			{
				// Yields nothing, so callers always get an empty sequence.
				yield break;
			}
		}

		public IEnumerable<Helpers.WinRTSourceFile> GetWebFiles(string root, string keepPath)
		{
			// Searches all subdirectories, sorted by full path for a stable order.
			foreach (FileInfo rt in new DirectoryInfo(root).GetFiles("*.*", SearchOption.AllDirectories).OrderBy(i => i.FullName))
			{
				// Root is replaced by keepPath, one leading backslash is dropped, and backslashes
				// become slashes; with root C:\w and empty keepPath, C:\w\a\b.js becomes a/b.js.
				yield return new WinRTSourceFile()
				{
					FullName = rt.FullName,
					RelativePath = rt.FullName.Replace(root, keepPath).StartsWith(@"\") ? rt.FullName.Replace(root, keepPath).Substring(1).Replace(@"\", @"/") : rt.FullName.Replace(root, keepPath).Replace(@"\", @"/")
				};
			}
		}

		public string ApiKey(Guid api)
		{
			ExternalObject apiObject = this.External.Objects.FirstOrDefault(eo => eo.Guid == api);
			// With no matching Guid the method returns an empty string, not null.
			if (apiObject != null)
				return apiObject.Text;
			return String.Empty;
		}
	}
}
