/*
 * Declares a call expression's text, its three parameter sets, whether it has return parameters
 * and their name, and the ConvertFromServer list of ParameterTypeConversion entries.
 */
using System.Collections.Generic;
using Web.Generator.Services;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.PanelCalls
{
	public interface ICallExpression
	{
		string ExprValue { get; set; }
		CallParameters Parameters { get; set; }
		CallParameters InputParameters { get; set; }
		CallParameters OutputParameters { get; set; }
		bool HasReturnParameters { get; set; }
		string ReturnParameterName { get; set; }
		List<ParameterTypeConversion> ConvertFromServer { get; set; }

	}
}
