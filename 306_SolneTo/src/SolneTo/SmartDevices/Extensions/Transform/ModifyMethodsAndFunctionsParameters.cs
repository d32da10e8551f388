/*
 * Walks the metadata tree and appends extra call parameters to conversion calls, so the generated
 * code passes date and time formats, digit counts and pictures explicitly. At the root path it
 * initializes a variables manager from the root component, and the picture lookups in the
 * toformattedstring branches depend on that. Statements named fromstring, the functions dtoc,
 * ttoc, ctod, ctot and toformattedstring, and the methods toformattedstring, tostring and
 * fromstring are matched by lowercased name. The type of the converted expression chooses which
 * helpers run. Each added parameter holds a constant built from the type's length and decimals, a
 * picture string, or a call to a getter on self.app.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc;
namespace SolneTo.SmartDevices.Extensions.Transform
{
    /// <summary>
    /// Only Visitor is overridden, and it changes nodes by adding to their parameter lists, not by
    /// replacing them.
    /// </summary>
    public class ModifyMethodsAndFunctionsParameters : MetadataVisitor
    {
        /// <summary>
        /// Filled from the root component at path "/" and queried through FindITyped by the
        /// expression's ExprValue to get a variable's Picture.
        /// </summary>
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            // oOut is the incoming node and Visitor returns false on every path, so the tree shape
            // never changes here; all effects are additions to Parameters collections.
            oOut = o;
            if (path == "/")
            {
                ComponentDefinition rootNode = RootNode as ComponentDefinition;
                variablesManager.Initialize(rootNode);
            }
            else if (o is MethodStatement)
            {
                MethodStatement statement = o as MethodStatement;
                // Lowercasing makes "FromString" and "fromstring" match alike. Only statements
                // whose target is an attribute or variable get parameters; any other target leaves
                // the statement as it is.
                if (statement.Method.ToLower() == "fromstring")
                {
                    IAttributeOrVariableExpression expr = statement.TargetExpression as IAttributeOrVariableExpression;
                    if (expr != null)
                    {
                        GeneratorType genType = GeneratorType.FromType(expr.ExprDataType);
                        // DateTime and Date targets get the same two parameters here: the date
                        // format first, then the first-year-of-century value. Unlike the
                        // fromstring method branch, no time format is added for DateTime.
                        if(genType.Type == "DateTime")
                        {
                            addDateFormatFromSettings(statement.Parameters);
                            addFYOf20CFromSettings(statement.Parameters);
                        }
                        else if(genType.Type == "Date")
                        {
                            addDateFormatFromSettings(statement.Parameters);
                            addFYOf20CFromSettings(statement.Parameters);
                        }
                    }
                }
            }
            else if(o is FunctionExpression)
            {
                FunctionExpression function = o as FunctionExpression;
                if(function.FuncName.ToLower() == "dtoc")
                {
                    // dtoc gets a date format only when it has exactly one argument and that
                    // argument is an attribute or variable, so a call that already passes a second
                    // argument keeps it unchanged. Count > 0 is evaluated first, so Parameter[0]
                    // is never read on an empty list.
                    if (function.Parameters.Parameter.Count > 0 && function.Parameters.Parameter[0].Expression is IAttributeOrVariableExpression && function.Parameters.Parameter.Count == 1)
                    {
                        addDateFormatFromSettings(function.Parameters);
                    }
                }
                else if (function.FuncName.ToLower() == "ttoc")
                {
                    if (function.Parameters.Parameter.Count > 0 )
                    {
                        // The first argument must be an attribute or variable. Its type's Length
                        // and Decimals become the date and time digit counts.
                        IAttributeOrVariableExpression expr = function.Parameters.Parameter[0].Expression as IAttributeOrVariableExpression;
                        if (expr != null)
                        {
                            GeneratorType genType = GeneratorType.FromType(expr.ExprDataType);
                            // Example: ttoc(&dt), where &dt is DateTime with Length 8 and Decimals
                            // 5, has one argument. addDatetimeDigits then adds _dateDigits "8" and
                            // _timeDigits "5", and the two format getters follow, giving five
                            // parameters.
                            addDatetimeDigits(function.Parameters, genType.Length, genType.Decimals);
                            addDateFormatFromSettings(function.Parameters);
                            addTimeFormatFromSettings(function.Parameters);
                        }
                    }
                }
                else if (function.FuncName.ToLower() == "ctod")
                {
                    // Same one-argument rule as dtoc, plus the first-year-of-century parameter
                    // after the date format.
                    if (function.Parameters.Parameter.Count > 0 && function.Parameters.Parameter[0].Expression is IAttributeOrVariableExpression && function.Parameters.Parameter.Count == 1)
                    {
                        addDateFormatFromSettings(function.Parameters);
                        addFYOf20CFromSettings(function.Parameters);
                    }
                }
                else if (function.FuncName.ToLower() == "ctot")
                {
                    // ctot has no exact-count test, so both parameters are appended even when the
                    // call already passes more than one argument.
                    if (function.Parameters.Parameter.Count > 0 && function.Parameters.Parameter[0].Expression is IAttributeOrVariableExpression)
                    {
                        addDateFormatFromSettings(function.Parameters);
                        addFYOf20CFromSettings(function.Parameters);
                    }
                }
                else if(function.FuncName.ToLower() == "toformattedstring")
                {
                    // The first argument supplies the picture only when it is an attribute or
                    // variable known to variablesManager. Numeric, DateTime and Date all add the
                    // same _picture, and addPictureParameter skips it if one is already present.
                    IAttributeOrVariableExpression expr = function.Parameters.Parameter[0].Expression as IAttributeOrVariableExpression;
                    if(expr != null)
                    {
                        ITyped typd = variablesManager.FindITyped(expr.ExprValue);
                        if (typd != null)
                        {
                            GeneratorType genType = GeneratorType.FromType(expr.ExprDataType);
                            if (genType.Type == "Numeric")
                            {
                                addPictureParameter(function.Parameters, typd.Picture);
                            }

                            if (genType.Type == "DateTime")
                            {
                                addPictureParameter(function.Parameters, typd.Picture);
                            }
                            else if (genType.Type == "Date")
                            {
                                addPictureParameter(function.Parameters, typd.Picture);
                            }
                        }
                    }
                }
            }
            else if(o is MethodExpression)
            {
                MethodExpression method = o as MethodExpression;
                // On a variable or attribute, the picture comes from the variable's metadata. On a
                // property, it comes from the SDT item found for the owner's type and the property
                // name. With no such item, the property's own type and an empty picture are used.
                if(method.MethName.ToLower() == "toformattedstring")
                {
                    if(method.Target is IAttributeOrVariableExpression)
                    {
                        IAttributeOrVariableExpression expr = method.Target as IAttributeOrVariableExpression;
                        ITyped typd = variablesManager.FindITyped(expr.ExprValue);
                        if (typd != null)
                        {
                            GeneratorType genType = GeneratorType.FromType(expr.ExprDataType);
                            addToFormattedStringParameters(method.Parameters, genType, typd.Picture);
                        }
                    }
                    else if (method.Target is PropertyExpression)
                    {
                        PropertyExpression pexpr = method.Target as PropertyExpression;
                        // The lookup result is cast with as, so an element that is not an SDTItem
                        // becomes null and takes the else path.
                        Jalnora.Generators.Metadata.GXApp.Common.SDTItem sdtItem = Web.Generator.Services.MainServices.AppDataManager.FindSDTProperty(GeneratorType.FromType(pexpr.Target.ExprDataType), pexpr.PropName) as Jalnora.Generators.Metadata.GXApp.Common.SDTItem;                        if (sdtItem != null)
                        {
                            addToFormattedStringParameters(method.Parameters, GeneratorType.FromType(sdtItem.GeneratorType), sdtItem.InputPicture);
                        }
                        else
                        {
                            addToFormattedStringParameters(method.Parameters, GeneratorType.FromType(pexpr.ExprDataType), "");
                        }                        
                    }
                }
                else if(method.MethName.ToLower() == "tostring")
                {
                    if (method.Target is IAttributeOrVariableExpression)
                    {
                        GeneratorType genType = GeneratorType.FromType((method.Target as IAttributeOrVariableExpression).ExprDataType);
                        if (genType.Type == "Numeric")
                        {
                            // Example: &n.ToString() on Numeric with Length 10 and Decimals 2 has
                            // no arguments, so _length "10" and _decimals "2" are both added. With
                            // one existing argument only _decimals is added; with two, nothing is.
                            addNumberDigits(method.Parameters, genType.Length, genType.Decimals);
                        }
                        else if (genType.Type == "DateTime")
                        {
                            // __target is added before the digit counts, so it fills a slot that
                            // addDatetimeDigits counts. ToString() with no arguments ends as
                            // __target, _dateDigits, _timeDigits, date format, time format. With
                            // one existing argument, __target makes the count 2, so only
                            // _timeDigits is added.
                            addTarget(method.Parameters, method.Target);
                            addDatetimeDigits(method.Parameters, genType.Length, genType.Decimals);
                            addDateFormatFromSettings(method.Parameters);
                            addTimeFormatFromSettings(method.Parameters);
                        }
                        else if (genType.Type == "Date")
                        {
                            addTarget(method.Parameters, method.Target);
                            addDateFormatFromSettings(method.Parameters);
                        }
                    }
                    else if (method.Target is PropertyExpression)
                    {
                        PropertyExpression pexpr = method.Target as PropertyExpression;
                        // The SDT element's type is preferred over the property expression's type.
                        // No __target is added on this path, unlike the variable branch.
                        Jalnora.Generators.Metadata.GXApp.Common.SDTElement sDTItem = Web.Generator.Services.MainServices.AppDataManager.FindSDTProperty(GeneratorType.FromType(pexpr.Target.ExprDataType), pexpr.PropName);
                        GeneratorType gtk = GeneratorType.FromType(sDTItem != null ? sDTItem.GeneratorType : pexpr.ExprDataType);
                        addToStringParameters(method.Parameters, gtk);
                    }
                    else if (method.Target is MethodExpression)
                    {
                        // The target is itself a method call, and its result type decides the
                        // parameters. There is no Numeric case here, so numeric results get
                        // nothing.
                        MethodExpression mexp = method.Target as MethodExpression;
                        GeneratorType genType = GeneratorType.FromType(mexp.ExprDataType);
                        if (genType.Type == "DateTime")
                        {
                            addTarget(method.Parameters, method.Target);
                            addDatetimeDigits(method.Parameters, genType.Length, genType.Decimals);
                            addDateFormatFromSettings(method.Parameters);
                            addTimeFormatFromSettings(method.Parameters);
                        }
                        else if (genType.Type == "Date")
                        {
                            addTarget(method.Parameters, method.Target);
                            addDateFormatFromSettings(method.Parameters);
                        }
                    }
                }
                else if(method.MethName.ToLower() == "fromstring" && method.Target is IAttributeOrVariableExpression)
                {
                    GeneratorType genType = GeneratorType.FromType((method.Target as IAttributeOrVariableExpression).ExprDataType);
                    if (genType.Type == "DateTime")
                    {
                        addDateFormatFromSettings(method.Parameters);
                        addTimeFormatFromSettings(method.Parameters);
                        addFYOf20CFromSettings(method.Parameters);
                    }
                    else if (genType.Type == "Date")
                    {
                        addDateFormatFromSettings(method.Parameters);
                        addFYOf20CFromSettings(method.Parameters);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same choices as the variable branch of tostring, but with no __target parameter. Digit
        /// slots are therefore counted from the call's existing arguments alone.
        /// </summary>
        private void addToStringParameters(CallParameters parameters, GeneratorType targetType)
        {
            if(targetType.Type == "Numeric")
            {
                addNumberDigits(parameters, targetType.Length, targetType.Decimals);
            }
            else if (targetType.Type == "DateTime")
            {
                addDatetimeDigits(parameters, targetType.Length, targetType.Decimals);
                addDateFormatFromSettings(parameters);
                addTimeFormatFromSettings(parameters);
            }
            else if (targetType.Type == "Date")
            {
                addDateFormatFromSettings(parameters);
            }
        }

        /// <summary>
        /// Format getters are appended before the picture. The Numeric test is a separate if, but a
        /// Numeric type matches neither later test, so Numeric gets only the picture.
        /// </summary>
        private void addToFormattedStringParameters(CallParameters parameters, GeneratorType targetType, string picture)
        {
            if (targetType.Type == "Numeric")
            {
                addPictureParameter(parameters, picture);
            }
            if (targetType.Type == "DateTime")
            {
                addDateFormatFromSettings(parameters);
                addTimeFormatFromSettings(parameters);
                addPictureParameter(parameters, picture);
            }
            else if (targetType.Type == "Date")
            {
                addDateFormatFromSettings(parameters);
                addPictureParameter(parameters, picture);
            }
        }

        private void addDateFormatFromSettings(CallParameters parameters)
        {
            // Adds a parameter named dateFormat whose value is the expression
            // self.app.getDateFormat() with no arguments, typed Character(3,0). The format is read
            // when the generated code runs, not fixed here. It is appended without checking for an
            // existing dateFormat parameter.
            parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("dateFormat", "", ExpressionsHelper.CreateMethodExpression(
                            ExpressionsHelper.CreatePropertyExpression("app", GeneratorType.FromType("AppContainer"), ExpressionsHelper.CreateSelfExpression()),
                            "getDateFormat", GeneratorType.FromType("Character", 3, 0), ExpressionsHelper.CreateCallParameters(new Expression[0]))));
        }

        private void addTimeFormatFromSettings(CallParameters parameters)
        {
            // Built the same way as the date format parameter, but the getter called is
            // getTimeFormat.
            parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("dateFormat", "", ExpressionsHelper.CreateMethodExpression(
                            ExpressionsHelper.CreatePropertyExpression("app", GeneratorType.FromType("AppContainer"), ExpressionsHelper.CreateSelfExpression()),
                            "getTimeFormat", GeneratorType.FromType("Character", 3, 0), ExpressionsHelper.CreateCallParameters(new Expression[0]))));
        }

        private void addFYOf20CFromSettings(CallParameters parameters)
        {
            // Adds _fyOf20C, bound to self.app.getFirstYearOf20Century(), using the same
            // construction as the format getters.
            parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("_fyOf20C", "", ExpressionsHelper.CreateMethodExpression(
                            ExpressionsHelper.CreatePropertyExpression("app", GeneratorType.FromType("AppContainer"), ExpressionsHelper.CreateSelfExpression()),
                            "getFirstYearOf20Century", GeneratorType.FromType("Character", 3, 0), ExpressionsHelper.CreateCallParameters(new Expression[0]))));
        }

        private void addPictureParameter(CallParameters parameters, string picture)
        {
            // The lookup is by name, so a second visit to the same call, or a caller-supplied
            // _picture, leaves one picture. The picture text is used both as the parameter text
            // and as a string literal expression.
            if (parameters.Parameter.Find(p => p.Name == "_picture") == null)
            {
                parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("_picture", picture, ExpressionsHelper.CreateStringExpression(picture, false)));
            }
        }

        private void addNumberDigits(CallParameters parameters, int len, int dec)
        {
            // Slots are positional: existing arguments fill them first, so only the missing
            // trailing slots get defaults.
            if (parameters.Parameter.Count < 1)
            {
                parameters.Parameter.Add(
                                    ExpressionsHelper.CreateCallParameter("_length", len.ToString(),
                                    ExpressionsHelper.CreateConstantExpression(len.ToString()))
                                        );
            }
            if (parameters.Parameter.Count < 2)
            {
                parameters.Parameter.Add(
                                    ExpressionsHelper.CreateCallParameter("_decimals", dec.ToString(),
                                    ExpressionsHelper.CreateConstantExpression(dec.ToString()))
                                        );
            }
        }

        private void addDatetimeDigits(CallParameters parameters, int dateDigits, int timeDigits)
        {
            // Slot 0 holds the converted value, either the ttoc argument or the __target added by
            // addTarget. Date digits therefore go in slot 1 and time digits in slot 2, each only
            // if that slot is still empty.
            if (parameters.Parameter.Count < 2)
            {
                parameters.Parameter.Add(digits("_dateDigits", dateDigits));
            }
            if (parameters.Parameter.Count < 3)
            {
                parameters.Parameter.Add(digits("_timeDigits", timeDigits));
            }
        }

        private CallParameter digits(string pName, int n)
        {
            // The number is used as both the parameter text and a constant expression.
            return ExpressionsHelper.CreateCallParameter(pName, n.ToString(), ExpressionsHelper.CreateConstantExpression(n.ToString()));
        }

        private void addTarget(CallParameters parameters, Expression target)
        {
            // Adds the call's own target expression as a parameter named __target with empty text.
            parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("__target", "", target));
        }
    }
}
