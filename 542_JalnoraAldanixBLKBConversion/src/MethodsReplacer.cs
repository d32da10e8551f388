/*
 * Rewrites calls &var.method(args) when var's custom type id is a key of WapiInfo.DataTypes and
 * that type lists the method. Output arguments become assignments. The regex stops at the opening
 * parenthesis. ParseMethodParameters then reads the arguments and moves position past the closing
 * one, so the original call is replaced as a whole. Gx90ObjectConverter.Convert runs it right
 * after AppDataValueReplacer on the same helpers, so any val(&X.value) text has already been
 * rewritten.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.BL.KBConversion
{
	internal class MethodsReplacer : TextReplacer
	{
		#region Methods

		protected override Regex ReplacementRegex
		{
			get { return s_Regex; }
		}

		protected override bool ProcessMatch(Match match, out string replacement, ref int position)
		{
			replacement = null;
			bool retVal = false;

			string varName = match.Groups["var"].ToString();
			Variable var = VarsHelper.VariablesPart.GetVariable(varName);

			string methodName = match.Groups["method"].ToString();

			if ((var != null) && IsWorkflow90Variable(WapiInfo, var))
			{
				int typeId = GetVariableTypeId(var);

				//Los datos de aplicacion funcionan como en GX2
				if (typeId == 59)
					return false;
				//Excluye el caso como el GxItemKey
				if ((typeId == 57)
					&& (methodName.ToLower().StartsWith("find")))
					return false;

				// The key is present because IsWorkflow90Variable has just checked the same type
				// id.
				Gx90WapiDataType theType = WapiInfo.DataTypes[GetVariableTypeId(var)];
				if (theType.Methods.ContainsKey(methodName))
				{
					// The entry is looked up under the name in the source. The later switch from
					// value to GetValue for type 58 changes only the emitted call.
					Gx90WapiMethod method = theType.Methods[methodName];

					//Caso especial para los metodos value()
					if ((typeId == 58) && (methodName.ToLower() == "value"))
						methodName = "GetValue";

					IList<string> parameters;
					// Returning false before this point leaves position at match.Index, so the
					// original text is kept unchanged.
					ParseMethodParameters(match.Index + match.Length, out parameters, out position);

					StringBuilder formatedReplacement = new StringBuilder();

					// The captured indentation is reused on the Error line added below so both
					// lines align.
					formatedReplacement.Append(match.Groups["spaces"].ToString());

					//Si el metodo tiene que devolver algo, lo asigna a la variable
					if (method.ReturnType != null)
					{
						// The return value goes into the last argument, or the one before it when
						// an error argument follows. Example: &wi.M(&a, &r, &e) with ReturnsError
						// gives 3 parameters and methodParmsCount 1. That yields "&r = &wi.M(&a)"
						// and then "&e = &wi.Error".
						int methodParmsCount = parameters.Count - 1;
						if (method.ReturnsError)
							methodParmsCount--;
						formatedReplacement.Append(parameters[methodParmsCount] + " = &" + varName + "." + methodName + "(");

						for (int i = 0; i < methodParmsCount; i++)
						{
							formatedReplacement.Append(parameters[i]);
							if (i < methodParmsCount - 1)
								formatedReplacement.Append(", ");
						}

						formatedReplacement.Append(")");
					}
					else
					{
						formatedReplacement.Append("&" + varName + "." + methodName + "(");

						int methodParmsCount = parameters.Count;
						if (method.ReturnsError)
							methodParmsCount--;

						for (int i = 0; i < methodParmsCount; i++)
						{
							formatedReplacement.Append(parameters[i]);
							if (i < methodParmsCount - 1)
								formatedReplacement.Append(", ");
						}
						formatedReplacement.Append(")");
					}

					//Si el metodo retorna Error, lo agrega al returnType
					if (method.ReturnsError)
					{
						formatedReplacement.AppendLine();
						formatedReplacement.Append(match.Groups["spaces"].ToString());
						formatedReplacement.Append(parameters[parameters.Count - 1] + " = &" + varName + ".Error");
					}

					replacement = formatedReplacement.ToString();
					retVal = true;
				}
			}
			return retVal;
		}

		private static Regex s_Regex = new Regex(@"(?<spaces>( |\t)*)&(?<var>(\w+))\.(?<method>(\w+))\s*\(", RegexOptions.IgnoreCase);

		#endregion
	}
}
