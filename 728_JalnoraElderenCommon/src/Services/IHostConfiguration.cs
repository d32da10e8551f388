/*
 * Identifies a host configuration only by a Guid; IDeployService.AddHostConfiguration accepts this
 * type.
 */
using System;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.Services
{
	public interface IHostConfiguration
	{
		Guid Id { get; }
	}
}
