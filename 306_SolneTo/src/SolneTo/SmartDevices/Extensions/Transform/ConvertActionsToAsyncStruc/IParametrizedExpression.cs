/*
 * Declares a single settable Parameters of type CallParameters; ICallExpression declares a member
 * with the same name and type.
 */
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services;
using SolneTo.SmartDevices.Extensions.Transform.PanelCalls;
using System.Security.Cryptography;
using Jalnora.Architecture.Interfaces;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc
{
	public interface IParametrizedExpression
	{
		CallParameters Parameters { get; set; }
	}
}
