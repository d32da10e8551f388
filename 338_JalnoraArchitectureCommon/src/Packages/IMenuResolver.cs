/*
 * Resolves menu resources: images by Guid, resource name and strip id; strings by resource name;
 * Guids from text; and a default Guid.
 */
using System;
using System.Drawing;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IMenuResolver
	{
		Image GetImage(Guid g, string resourceName, int stripId);
		string GetString(string resourceName);
		Guid GetGuid(string guid);
		Guid GetDefaultGuid();
	}
}
