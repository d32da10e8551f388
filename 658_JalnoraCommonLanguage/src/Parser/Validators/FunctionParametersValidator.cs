/*
 * Checks the arguments of a function or method call against its definition, and picks a definition
 * among overloads. ValidateParameters first validates each argument's syntax against the expected
 * type of its matching parameter, then calls the private ValidateParametersType for types, empty
 * arguments, value ranges and argument counts. Errors go out through OutputHelper.
 * FunctionValidator finds definitions by name and chooses one overload by running type validation
 * silently on a copy of the validation data. ValueRangeValidator checks constant argument values
 * against allowed value lists or integer ranges. When IsProgram is set, definition slot 0 stands
 * for the program call itself, so argument indexes are shifted by one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Objects;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Language.TypeInfo;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Language.Parser;

namespace Jalnora.Common.Language.Parser.Validators
{
	#region FunctionParametersValidator
	/// <summary>
	/// Provides static methods to validate a function parameter
	/// </summary>
	internal class FunctionParametersValidator
	{
		#region Public Methods

		/// <summary>
		/// Validates the parameters.
		/// </summary>
		/// <param name="functionName">Name of the function.</param>
		/// <param name="functionRow">The function row.</param>
		/// <param name="functionChar">The function Char.</param>
		/// <param name="parameters">The function parameters.</param>
		/// <param name="functionInfo">The function info.</param>
		/// <param name="validationData">The validation data.</param>
		/// <returns></returns>
		public static bool ValidateParameters(string functionName, int functionRow, int functionChar, IParserObjectBase parameters, IMethodInfo functionInfo, IParserData validationData)
		{
			bool isValidated = true;
			// Read before the flag is cleared below, so the index offset still reflects the
			// caller's setting.
			bool isProgram = ((validationData.Flags & ParserDataFlags.IsProgram) == ParserDataFlags.IsProgram);

			// The "ValidatingRule" marker is taken out while the arguments are validated, so
			// nested validation runs without it. It is put back with the value true before the
			// type check, which then disables implicit conversion.
			bool isValidatingRule = validationData.Context.ContainsKey("ValidatingRule");
			if (isValidatingRule)
			{
				validationData.Context.Remove("ValidatingRule");
			}
			List<IParameterInfo> functionParametersInfo = null;
			IParserObjectBaseCollection parametersList = null;
			// Argument validation runs inside a ContextFlagSetting scope for
			// ContainsExplicitParameters; TryGetDefinition reads that flag when deciding whether
			// to wrap a method as no-return.
			using(ContextFlagSetting c = ContextFlagSetting.Create(validationData, ParserDataFlags.ContainsExplicitParameters))
			{
				if(isProgram)
				{
					validationData.Flags &= ~ParserDataFlags.IsProgram;
				}

				// Without a definition there is no expected type, so the whole parameter object is
				// only validated syntactically.
				if(functionInfo == null)
				{
					if(parameters != null)
					{
						isValidated = parameters.Validate(validationData);
					}
				}
				else
				{
					// Arguments are turned into a collection: a collection is used as-is, a list
					// object gives its Items, and anything else becomes a one-item collection;
					// null parameters stays null.
					parametersList = parameters as IParserObjectBaseCollection;
					if(parametersList == null && parameters != null)
					{
						if(parameters is IParserListObject)
						{
							parametersList = ((IParserListObject)parameters).Items;
						}
						if(parametersList == null)
						{
							parametersList = new BLObjectBaseCollection();
							parametersList.Add(parameters);
						}
					}
				
					//Getting functionInfo parameters information
					functionParametersInfo = new List<IParameterInfo>();
					if(functionInfo.Parameters != null)
						foreach(IParameterInfo parameterInfo in functionInfo.Parameters)
							functionParametersInfo.Add(parameterInfo);


					// For a program with definitions [call, a, b], the first argument gets
					// paramIndex 2 and so reads functionParametersInfo[1], which is a.
					int paramIndex = isProgram ? 1 : 0; //It has a fake parameter that is a call to the program

					int actualParamInfoIndex = functionParametersInfo.Count;
					if (parametersList != null)
					{
						//Getting functionInfo actual expected parameter data type
						IParameterInfo actualParamInfo = null;

						foreach(IParserObjectBase parameter in parametersList)
						{
							paramIndex++;

							// Past the defined parameters, a bounded definition clears the
							// expected parameter, while an unbounded one (MaxParameterCount -1)
							// keeps the last definition, so extra arguments are checked like the
							// last parameter.
							if(paramIndex > actualParamInfoIndex)
							{
								//This function can't have more than parameters than the ones defined
								if(functionInfo.MaxParameterCount != -1)
									actualParamInfo = null;
							}
							else
							{
								actualParamInfo = functionParametersInfo[paramIndex - 1];
							}

							// Validate is called before "&& isValidated" so every argument is
							// validated and reports its messages even after an earlier one fails.
							if (actualParamInfo is IGxTypedObjectInfo)
							{
								ExpressionType expectedParamType = (ExpressionType)(long)((IGxTypedObjectInfo)actualParamInfo).Value;

								//Validates the sintax of the parameter (will resolve common parameters exceptions).
								isValidated = parameter.Validate(validationData, expectedParamType) && isValidated;
							}
							else
							{
								//this is a parameter the type of the parameter is parameterized (array for example).
								ExpressionType eType = DatatypesManager.GetExpressionType(actualParamInfo as IParameterDefinition, 0);
								// A resolved type of Any marks a parameterized parameter, so the
								// argument is validated without an expected type.
								if (eType == ExpressionType.Any)
								{
									isValidated = parameter.Validate(validationData) && isValidated; //Do not resolve as it is a parameterized parameter
								}
								else
								{
									isValidated = parameter.Validate(validationData, eType) && isValidated; //It is not parameterized so we can validate the semantics
								}
							}
						}
					}
				}
			}
			if(isValidatingRule)
			{
				validationData.Context.Add("ValidatingRule", true);
			}
			
			// Runs after ValidatingRule is restored, so the type check sees it and turns off
			// implicit conversion.
			if(functionInfo != null)
			{
				isValidated = ValidateParametersType(functionName, functionRow, functionChar, parametersList, functionInfo, 
					functionParametersInfo, validationData) && isValidated;
			}

			if(functionParametersInfo != null)
			{
				functionParametersInfo.Clear();
			}

			return isValidated;
		}
		/// <summary>
		/// Validates the parameters data type.
		/// </summary>
		/// <param name="functionName">Name of the function.</param>
		/// <param name="functionRow">The function row.</param>
		/// <param name="functionChar">The function Char.</param>
		/// <param name="parameters">The function parameters.</param>
		/// <param name="functionInfo">The function info.</param>
		/// <param name="validationData">The validation data.</param>
		/// <returns></returns>
		public static bool ValidateParametersType(string functionName, int functionRow, int functionChar, IParserObjectBase parameters, IMethodInfo functionInfo, IParserData validationData)
		{
			if (functionInfo == null)
			{
				return true;
			}

			bool isValid = true;

			// Unlike ValidateParameters, a list object is not unwrapped here; any non-collection
			// argument is wrapped as a single item.
			IParserObjectBaseCollection parametersList = parameters as IParserObjectBaseCollection;
			if (parametersList == null && parameters != null)
			{
				parametersList = new BLObjectBaseCollection();
				parametersList.Add(parameters);
			}

			//Getting functionInfo parameters information
			List<IParameterInfo> functionParametersInfo = new List<IParameterInfo>();
			if (functionInfo.Parameters != null)
				foreach (IParameterInfo parameterInfo in functionInfo.Parameters)
					functionParametersInfo.Add(parameterInfo);

			isValid = ValidateParametersType(functionName, functionRow, functionChar, parametersList, functionInfo, functionParametersInfo, validationData);

			functionParametersInfo.Clear();

			return isValid;
		}
		private static bool ValidateParametersType(string functionName, int functionRow, int functionChar, IParserObjectBaseCollection functionParameters, IMethodInfo functionInfo, List<IParameterInfo> functionParametersInfo, IParserData validationData)
		{
			bool isValid = true;

			// The caller's flags are saved and restored before the single return, so clearing
			// IsProgram and AllowImplicitConversion lasts only for this check.
			ParserDataFlags flags = validationData.Flags;
			bool isProgram = ((validationData.Flags & ParserDataFlags.IsProgram) == ParserDataFlags.IsProgram);
			if (isProgram)
			{
				validationData.Flags &= ~ParserDataFlags.IsProgram;
			}
			
			if (validationData.Context.ContainsKey("ValidatingRule"))
			{
				validationData.Flags &= ~ParserDataFlags.AllowImplicitConversion;
			}

			int paramIndex = isProgram ? 1 : 0; //It has a fake parameter thah is a call to the program

			//Getting functionInfo actual expected parameter data type
			if (functionParameters != null)
			{
                int actualParamInfoIndex = functionParametersInfo.Count;

				IMethodDefinition functionInfoExternalMethod = functionInfo as IMethodDefinition;

                IParameterInfo actualParamInfo = null;
                foreach (IParserObjectBase parameter in functionParameters)
				{
					paramIndex++;

                    // For a bounded definition, the first surplus argument stops the loop with
                    // paramIndex already past the limit, and the count check below reports it. For
                    // example, with a maximum of 2 and three arguments, paramIndex is 3, so
                    // SRC0301 is written.
                    if (paramIndex > actualParamInfoIndex)
                    {
                        //This function can't have more than parameters than the ones defined
                        if (functionInfo.MaxParameterCount != -1)
                            break;
                    }
                    else
                    {
                        actualParamInfo = functionParametersInfo[paramIndex - 1];
                    }

					// List items are unwrapped to their content; null content means an empty
					// argument such as the middle one in "f(a,,c)" or one after a trailing comma.
					IParserObjectBase value = parameter is IParserListItem ? ((IParserListItem)parameter).Content : parameter;

					// An empty argument is skipped silently unless it is required (not optional
					// and within MinParameterCount) or sits at or after the last position. For
					// example, in "f(a,,c)" with a minimum of 1, the second argument (paramIndex 2
					// of 3) is skipped.
					if ((value == null)
						&& !((!actualParamInfo.IsOptional && paramIndex <= functionInfo.MinParameterCount) || paramIndex >= functionParameters.Count))
					{
						continue;
					}

                    if (value == null)
					{
						// It is null due to the comma being the last character or an "empty" comma
                        if (!actualParamInfo.IsOptional && paramIndex <= functionInfo.MinParameterCount)
						{
							isValid = OutputHelper.WriteErrorOrWarning(validationData, parameter.Row, parameter.CharPosition, Messages.FormatSRC0209_FirstArgumentMustBeSpecified(functionInfo.Name, paramIndex), false) && isValid;
						}
						else if (paramIndex >= functionParameters.Count)
						{
							// The last argument of WriteErrorOrWarning here depends on whether the
							// external definition has the "tip_overwrite" modifier.
							isValid = OutputHelper.WriteErrorOrWarning(validationData, parameter.Row, parameter.CharPosition, Messages.SRC0274_ExpectingLastArgument, functionInfoExternalMethod != null && functionInfoExternalMethod.HasModifier("tip_overwrite")) && isValid;
						}
						continue;
					}
                    
					IGxTypedObjectInfo actualParamDataType = actualParamInfo as IGxTypedObjectInfo;
                    ParserTypeInfo ati = null;
					// The expected type comes from a typed parameter's value or from
					// DatatypesManager; when the latter yields 0, ati stays null and both the type
					// and range checks are skipped.
					if (actualParamDataType != null)
					{
						ati = new ParserTypeInfo((ExpressionType)(long)actualParamDataType.Value);
					}
					else
					{
                        ExpressionType expr = DatatypesManager.GetExpressionType(actualParamInfo as IParameterDefinition, 0);
                        if (expr != 0)
                        {
                            ati = new ParserTypeInfo(expr);
						}
					}
                    
					if (ati != null)
					{
                        bool validParameter = true;
                        
						// An argument of the wrong type is still accepted with warning SRC0207
						// when an attribute is expected and it is a PEM whose target is a control
						// attribute name with a positive Id; otherwise SRC0201 is reported.
						if (!parameter.ValidateType(ati, 1, 1))
						{
							//It is necesary this validation because the only valid type of the LAST variable (object attribute) is a ExpressionCharacter
							if ((((long)ati.ExpectedType & (long)ExpressionType.Attribute) != 0) 
								&& ((long)parameter.Code == (long)ExpressionType.PEM) &&(((IParserObjectPEM)parameter).Target is IParserAttributeName) 
								&& (((IParserObjectPEM)parameter).Target.Code == ExpressionType.Control) 
								&& (((IParserAttributeName)((IParserObjectPEM)parameter).Target).Id > 0))
							{
								validationData.WriteWarning(parameter.Row, parameter.CharPosition, Messages.FormatSRC0207_InvalidFunctionArgument(Jalnora.Architecture.Language.Helpers.NameHelper.GetExpressionText(parameter), functionName));
							}
							else
							{
								validParameter = false;
							}
						}
                        if (!validParameter)
						{
							isValid = OutputHelper.WriteErrorOrWarning(validationData, parameter.Row, parameter.CharPosition, Messages.FormatSRC0201_InvalidArgumentType(functionName, paramIndex), false) && isValid;
                            continue;
						}

                        // Ranges are checked only for typed parameters, and the range is chosen by
                        // the argument's own expression code.
                        if (actualParamDataType != null)
						{
							string message;
                            if (!ValueRangeValidator.Validate(value.Code, actualParamDataType.GetRangeForValue((int)value.Code), value as IValueRangeValue, out message))
							{
								isValid = OutputHelper.WriteErrorOrWarning(validationData, value.Row, value.CharPosition, message, false) && isValid;
								continue;
							}
						}
					}
				}
			}

			// paramIndex now equals the argument count plus the program offset. Being one short is
			// tolerated only when the definition has no return Type and the context lets the call
			// return its last parameter. For example, a minimum of 3, two arguments and the flag
			// set gives no error.
			if (paramIndex < functionInfo.MinParameterCount)
			{
				if (paramIndex != functionInfo.MinParameterCount-1 || functionInfo.Type != null || !SupportReturnLastParameter(validationData.Context))
				{
					isValid = OutputHelper.WriteErrorOrWarning(validationData, functionRow, functionChar, Messages.FormatSRC0299_InvalidArgumentMinCount(functionName, functionInfo.MinParameterCount), false) && isValid;
				}
			}

            if (functionInfo.MaxParameterCount != -1)
            {
                if (paramIndex > functionInfo.MaxParameterCount)
                {
                    isValid = OutputHelper.WriteErrorOrWarning(validationData, functionRow, functionChar, Messages.FormatSRC0301_InvalidArgumentCount(functionName, functionInfo.MaxParameterCount), false) && isValid;
                }
                else if (paramIndex == functionInfo.MaxParameterCount && functionInfo.Type == null)
                {
                    SupportReturnLastParameter(validationData.Context);
                }
            }

			validationData.Flags = flags;
			return isValid;
		}
		#endregion
		/// <summary>
		/// False when the key is missing; otherwise the stored value is read as a bool.
		/// </summary>
		private static bool SupportReturnLastParameter(Dictionary<string, object> context)
		{
			return context.ContainsKey("Context_Function_Validation_Returns_Last_Parameter") && ((bool)context["Context_Function_Validation_Returns_Last_Parameter"]);
		}
	}
	#endregion

	#region FunctionValidator
	/// <summary>
	/// Contains the functions for validating a function name
	/// </summary>
	internal class FunctionValidator
	{
		#region Public Methods

		/// <summary>
		/// Gets the name of the fuction
		/// </summary>
		public static string GetName(IParserFunction data)
		{
			// Returns null for null data; otherwise the word text or the name's ToString, tidied
			// by GetName(string).
			string name = null;

			if (data != null)
				name = GetName((data.Name is IParserWord) ? ((IParserWord)data.Name).Text : data.Name.ToString());

			return name;
		}
		/// <summary>
		/// Gets the name of a function.
		/// </summary>
		/// <param name="functionName">Name of the function.</param>
        /// <returns></returns>
        public static string GetName(string functionName)
		{
			string name = functionName;

			if (!string.IsNullOrEmpty(functionName))
			{
				// " Len( " becomes "Len(" and then "Len"; only one trailing parenthesis is
				// removed.
				name = name.Trim();
				//delete the open parenthesis
				if (name[name.Length - 1] == '(')
					name = name.Substring(0, name.Length - 1);
			}
			return name;
		}

		/// <summary>
		/// Try To Get The Function Definition
		/// </summary>
		/// <param name="parent">Parent node of the item to resolve, Will be used as a parameter of the CanResolve</param>
		/// <param name="baseClass">Class where we'll get the function, can be null</param>
		/// <param name="name">Function name</param>
		/// <param name="validationdata">Validation data to resolve.</param>
		/// <returns>Definitions of the given methods</returns>
		public static IOverloadMethodInfo TryGetDefinition(IParserObjectBase parent, ITypedObjectInfo baseClass, string name, IParserData validationdata)
		{
			try
			{
				// Without a base class the name is looked up as a global function, scoped by, in
				// order: the expression-formula scope for expression parsers, the current object's
				// type with the data's part type, a non-empty Info.PartType, or no scope at all.
				if (baseClass == null)
				{
					if (validationdata.Info.Type == ParserType.ExpressionParser)
					{
						return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetFunction(Guid.Empty, FormulaTypes.ExpressionFormula, name);
					}
					else if(validationdata.Info.CurrentObject != null)
					{
						return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetFunction(validationdata.Info.CurrentObject.Type, validationdata.PartType, name);
					}
					else if(validationdata.Info.PartType != Guid.Empty)
					{
						return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetFunction(Guid.Empty, validationdata.Info.PartType, name);
					}
                    else
                    {
                        return DataTypeProvider.GetProvider(validationdata.Info.Model).LanguageManager.GetFunction(Guid.Empty, Guid.Empty, name);
                    }
				}
				else if (validationdata.Info.Model != null)
				{
					PEMModifier modifier = PEMModifier.None;
					// A call through a Datatype target is searched with the NoReturn modifier.
					if (parent is IParserObjectPEM 
						&& ((IParserObjectPEM)parent).Target.Code == ExpressionType.Datatype)
					{
						modifier = PEMModifier.NoReturn;
					}

					OverloadMethodInfo def = null;

					IEnumerable<IMemberInfo> defs = DataTypeProvider.GetProvider(validationdata.Info.Model).FindMember(
						baseClass, name, PEMType.None, modifier, PEMFlags.Method | PEMFlags.Procedure | PEMFlags.PublicAccess);

					foreach (IMemberInfo memberInfo in defs)
					{
						IMethodInfo methodInfo = memberInfo as IMethodInfo;
						if (methodInfo != null 
							&& (methodInfo.PEMType == PEMType.Method || methodInfo.PEMType == PEMType.Procedure))
						{
							// An implicit-access call with explicit parameters, made on a PEM that
							// is not nested in another PEM, gets its method wrapped as no-return.
							if (((validationdata.Flags & ParserDataFlags.ImplicitAccess) == ParserDataFlags.ImplicitAccess)
								&& ((validationdata.Flags & ParserDataFlags.ContainsExplicitParameters) == ParserDataFlags.ContainsExplicitParameters)
								&& parent != null
								&& parent is IParserObjectPEM
								&& !(parent.Parent is IParserObjectPEM))
							{
								methodInfo = new Common.Language.Datatypes.NoReturnMethodWrapper(validationdata.Info.Model, methodInfo);
							}

							// All matching methods and procedures are gathered into one
							// OverloadMethodInfo; the result is null when none match.
							if (def == null)
							{
								def = new OverloadMethodInfo(validationdata.Info.Model, methodInfo);
							}
							else
							{
								def.AddDefinition(methodInfo);
							}
						}
					}

					return def;
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			return null;
		}

        public static IMethodInfo TryGetOneDefinition(string name, int rowPos, int charPos, IParserObjectBaseCollection parameters, IOverloadMethodInfo definitions, bool isProgram, IParserData validationdata, Func<IMethodInfo, IParserData, bool> IsValid)
		{
			IMethodInfo def = null;
			// Each overload is checked on a copy of the validation data in silent mode, so
			// rejected candidates write no output to the caller's data.
			if (definitions != null && definitions.OverloadCount > 1)
			{
				IParserData data =  new ValidationData(validationdata);
				data.Flags |= ParserDataFlags.SilentMode;
				if (isProgram)
				{
					data.Flags |= ParserDataFlags.IsProgram;
				}

				for (int i = 0; i < definitions.OverloadCount; i++)
				{
					IMethodInfo de = definitions.GetDefinition(i);

					if (FunctionParametersValidator.ValidateParametersType(name, rowPos, charPos, parameters, de, data) && IsValid(de, data))
					{
						def = de;

						// When implicit conversion is allowed, a passing overload is checked again
						// without it. An exact match ends the search. Otherwise the overload is
						// kept and the loop goes on, so a later passing overload can replace it.
						// The result is either the first exact match or the last overload that
						// passes only with conversion.
						if ((data.Flags & ParserDataFlags.AllowImplicitConversion) == 0)
						{
							break;
						}

						data.Flags &= ~ParserDataFlags.AllowImplicitConversion;

						if (!FunctionParametersValidator.ValidateParametersType(name, rowPos, charPos, parameters, de, data))
						{
							data.Flags |= ParserDataFlags.AllowImplicitConversion;
							continue;
						}

						data.Flags |= ParserDataFlags.AllowImplicitConversion;
						break;
					}
				}
			}

			// With a single overload, or when none passes, the first definition is used; with no
			// definitions the result is null.
			if (def == null)
			{
				if (definitions == null)
				{
					return null;
				}

				return definitions.GetDefinition(0);
			}

			return def;
		}
		#endregion
	}
	#endregion
}
namespace Jalnora.Common.Language.Parser.Validators
{
	internal class ValueRangeValidator
	{
		#region Public Static Methods
		public static bool Validate(ExpressionType expType, IParameterValueRangeInfo range, IValueRangeValue obj, out string message)
		{
			// A missing range, or one with no values and a minimum and maximum of 0, accepts
			// anything.
			if(range == null || ((range.Values == null || range.Values.Length == 0) && range.Mininum == 0 && range.Maximum == 0))
			{
				message = null;
				return true;
			}

			//1. Validates the constant values
			object valueToCompare = null;
			if(obj != null)
			{
				valueToCompare = obj.GetValueToCompare();
			}

			bool isValid = false;

			if(range.Values != null && range.Values.Length > 0)
			{
                if (valueToCompare != null)
                {
                    for (int i = 0; i < range.Values.Length && !isValid; i++)
                    {
                        // Allowed values are matched by a case-insensitive string comparison with
                        // the value's ToString.
                        isValid = string.Compare(range.Values[i], valueToCompare.ToString(), true) == 0;
                    }
                }
			}

			if(!isValid)
			{
				//1. Validates the range values
				if(range.Maximum != 0)
				{
					isValid = false;
                    if (valueToCompare != null)
                    {
                        int integerValue = 0;
                        if (int.TryParse(valueToCompare.ToString(), out integerValue))
                        {
                            isValid = (integerValue >= range.Mininum && integerValue <= range.Maximum);
                        }
                    }
				}
			}

			if(!isValid)
			{
				StringBuilder sb = null;

				// The last listed value is kept apart so the messages can put the "and" form
				// before it; the StringBuilder is filled only when there are two or more values,
				// which picks the OneValue message forms otherwise.
				string lastItem = GetDisplayValue(expType, (range.Values != null && range.Values.Length > 0) ? range.Values[range.Values.Length - 1] : null);
				if((range.Values != null) && (range.Values.Length > 1))
				{
					sb = new StringBuilder();
					for(int i = 0; i < range.Values.Length - 1; i++)
					{
						if(sb.Length > 0)
							sb.Append(Messages.ListItemSeparator);
						sb.Append(GetDisplayValue(expType, range.Values[i]));
					}
				}
                // SRC0218 names both the values and the range when Maximum is positive and above
                // Mininum, SRC0219 names only the values, and SRC0217 names only the range when no
                // values exist.
                if (lastItem != null && (range.Maximum > 0 && range.Maximum > range.Mininum))
				{
					message = (sb == null) ?
						Messages.FormatSRC0218_ValueOutOfRange_OneValue(valueToCompare, lastItem, range.Mininum, range.Maximum) :
						Messages.FormatSRC0218_ValueOutOfRange(valueToCompare, sb.ToString(), lastItem, range.Mininum, range.Maximum);
				}
				else if (lastItem != null)
				{
					message = (sb == null) ?
						Messages.FormatSRC0219_ValueOutOfRange_OneValue(valueToCompare, lastItem) :
						Messages.FormatSRC0219_ValueOutOfRange(valueToCompare, sb.ToString(), lastItem);
				}
				else
				{
                    message = Messages.FormatSRC0217_ValueOutOfRange(valueToCompare, range.Mininum, range.Maximum);
				}
			}
			else
			{
				message = null;
			}

			return isValid;
		}

		private static string GetDisplayValue(ExpressionType expType, string value)
		{
			// For Transaction and DataProvider types, a value that parses as a GUID is shown by
			// its descriptor's name when one is found; other values are shown raw.
			if (expType == ExpressionType.Transaction || expType == ExpressionType.DataProvider)
			{
				Guid guid;
				if (Guid.TryParse(value, out guid))
				{
					var descriptor = Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(guid);
					if (descriptor != null)
					{
						value = descriptor.Name;
					}
				}
			}

			return value;
		}
		#endregion
	}
}
