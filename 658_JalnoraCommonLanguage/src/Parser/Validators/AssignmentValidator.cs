/*
 * Maps a member-access expression to a command id, and checks call-type commands against the type
 * of the object being called. GetCommandId follows the expression's Target chain to its root. Only
 * when that root is an attribute name tokened as a temporal attribute or a confirm message does it
 * inspect the called function. It looks first at an "iscommand" modifier on the member definition,
 * then at CommandManager's lookup by function name. IsValidCallExpression takes the command id and
 * object type reported this way.
 */
using System;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes.External;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Diagnostics;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.Helpers;
using Jalnora.Elderen.Language;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Elderen.Language.Parser;

namespace Jalnora.Common.Language.Parser.Validators
{
    class AssignmentValidator
    {
        public static int GetCommandId(IParserObjectPEM expression, int defaultId)
        {
            Guid objType;
            // Same as the overload below, with the object type discarded.
            return AssignmentValidator.GetCommandId(expression, defaultId, out objType);
        }
        public static int GetCommandId(IParserObjectPEM expression, int defaultId, out Guid objType)
        {
            // -1 marks "no command found", and in that case the caller's defaultId is returned;
            // for example, a root that is not an attribute name gives defaultId.
            int commandId = -1;
            objType = Guid.Empty;
            IParserObjectBase target = AssignmentValidator.GetRoot(expression);
            IParserAttributeName attrName = target as IParserAttributeName;
            if (attrName != null && (attrName.Token == (int)TokensIds.GX_ATT_TEMPORAL_ATTRIBUTE || attrName.Token == (int)TokensIds.CONFIRM_MESSAGE))
            {
                IParserFunction function = expression.PEMExpression as IParserFunction;
                if (function != null)
                {
                    TokensIds otherCommandId = (TokensIds)(-1);
                    IMemberDefinition member;
                    string value;

                    IPEMInfo pemInfo = expression.PEMExpression as IPEMInfo;
                    // An iscommand modifier whose value parses as a TokensIds name takes priority,
                    // and the object type is then taken from the whole expression.
                    if (pemInfo != null && (member = pemInfo.Member as IMemberDefinition) != null &&
                        member.HasModifier("iscommand") && EnumHelper.TryParse(value = member.GetModifierValue("iscommand"), out otherCommandId))
                    {
                        objType = AssignmentValidator.GetCallableObjectType(expression);
                        commandId = (int)otherCommandId;
                    }

                    // The fallback looks up the function's name; objType is taken from the
                    // function's Name node even when that name is not a command.
                    if (commandId < 0 && expression.PEMExpression is IParserFunction)
                    {
                        string functionName = FunctionValidator.GetName(function);

                        // Validate if this is a command call.
                        objType = AssignmentValidator.GetCallableObjectType(((IParserFunction)expression.PEMExpression).Name);
                        otherCommandId = CommandManager.GetIdByName(functionName);
                        if (otherCommandId != (TokensIds)(-1))
                        {
                            commandId = (int)otherCommandId;
                        }
                    }
                }
            }
            if (commandId >= 0)
            {
                return commandId;
            }
            else
            {
                return defaultId;
            }
        }

        /// <summary>
        /// Only CALL, CallReport, CallWeb and Location are checked. They pass when the type is
        /// callable, or when no type was resolved (Guid.Empty) while importing. Every other id is
        /// valid.
        /// </summary>
        public static bool IsValidCallExpression(IParserData validationdata, int commandId, Guid callableObjType)
        {
            bool isValid = true;

            switch (commandId)
            {
                case (int)TokensIds.CALL:
                case (int)TokensIds.CallReport:
                case (int)TokensIds.CallWeb:
                case (int)TokensIds.Location:
                    isValid = validationdata.IsValidCallableType(callableObjType) || ((callableObjType == Guid.Empty) && validationdata.IsImporting);
                    break;
            }
            return isValid;
        }

        /// <summary>
        /// Follows Target links recursively until a node is not an IParserObjectPEM.
        /// </summary>
        private static IParserObjectBase GetRoot(IParserObjectBase obj)
        {
            if (obj is IParserObjectPEM)
            {
                return AssignmentValidator.GetRoot(((IParserObjectPEM)obj).Target);
            }
            return obj;
        }

        /// <summary>
        /// For a PEM node, checks the PEM expression's tag, then the function name's tag, for a
        /// KBObject, and otherwise recurses into Target. For any other node it uses that node's own
        /// tag. The result is Guid.Empty when no KBObject is found.
        /// </summary>
        private static Guid GetCallableObjectType(IParserObjectBase obj)
        {
            Guid callableObjType = Guid.Empty;
            if (obj is IParserObjectPEM)
            {
                if (((IParserObjectPEM)obj).PEMExpression.Tag is KBObject)
                {
                    callableObjType = ((KBObject)((IParserObjectPEM)obj).PEMExpression.Tag).Type;
                }
                else if (((IParserObjectPEM)obj).PEMExpression is IParserFunction && ((IParserFunction)((IParserObjectPEM)obj).PEMExpression).Name.Tag is KBObject)
                {
                    callableObjType = ((KBObject)((IParserFunction)((IParserObjectPEM)obj).PEMExpression).Name.Tag).Type;
                }
                else
                {
                    callableObjType = AssignmentValidator.GetCallableObjectType(((IParserObjectPEM)obj).Target);
                }
            }
            else if (obj.Tag is KBObject)
            {
                callableObjType = ((KBObject)obj.Tag).Type;
            }
            return callableObjType;
        }
    }
}
