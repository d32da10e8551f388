/*
 * Identity of a cloud server manager: a Guid and a display name.
 */
using System;

namespace Jalnora.Architecture.Common.Services
{
	public interface ICloudServerManager
	{
		Guid Id { get; }
		string Name { get; }
	}
}
