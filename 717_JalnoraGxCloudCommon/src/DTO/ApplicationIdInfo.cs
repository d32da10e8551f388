/*
 * Pairs an application name with its GUID in a deploy target's application list.
 */
using System;

namespace Jalnora.GxCloud.Common.DTO
{
	public class ApplicationIdInfo
	{
		public string Name { get; set; }

		public Guid GUID { get; set; }
	}
}
