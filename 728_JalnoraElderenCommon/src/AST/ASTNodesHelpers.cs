/*
 * Finds the variables part of an object, compares attribute custom types, and works out the types
 * that an AST node's text stands for. GetParamsTypes and TryGetType follow the same path. Each
 * cuts the node text at the first "(" after its last dot, creates a language manager for the
 * part's model, and resolves the name with ResolveMethod, falling back to GetFunction.
 * GetParamsTypes reads the parameter types of that method. TryGetType reads its return type and,
 * when no method resolves, asks ResolveMember for a member type. TryGetVariable builds on
 * TryGetVariablesPart, and TryGetAttribute looks in the model before a transaction's own
 * structure.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Datatypes;
using Jalnora.Udm.Framework;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.CustomTypes;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;


namespace Jalnora.Elderen.Common.AST
{
    internal static class ASTNodesHelpers
    {
        /// <summary>
        /// Searches the object that owns the part, not the part alone, so every part of one object
        /// finds the same variables part.
        /// </summary>
        internal static bool TryGetVariablesPart(KBObjectPart part, out VariablesPart variables)
        {
            return TryGetVariablesPart(part.KBObject, out variables);
        }

        /// <summary>
        /// Returns the first VariablesPart among the object's parts, in their order; when there is
        /// none, variables stays null and the result is false.
        /// </summary>
        internal static bool TryGetVariablesPart(KBObject obj, out VariablesPart variables)
        {
            variables = null;
            foreach (KBObjectPart part in obj.Parts)
            {
                if (part is VariablesPart)
                {
                    variables = part as VariablesPart;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares only DataType, after folding VARCHAR and LONGVARCHAR into CHARACTER: VARCHAR
        /// against CHARACTER gives true, and any other pair of different types gives false; length
        /// and decimals are ignored.
        /// </summary>
        internal static bool CompatibleTypes(AttCustomType t1, AttCustomType t2)
        {
            eDBType dataType1 = (eDBType)t1.DataType;
            eDBType dataType2 = (eDBType)t2.DataType;
            dataType1 = (dataType1 == eDBType.VARCHAR || dataType1 == eDBType.LONGVARCHAR)?eDBType.CHARACTER:dataType1;
            dataType2 = (dataType2 == eDBType.VARCHAR || dataType2 == eDBType.LONGVARCHAR)?eDBType.CHARACTER:dataType2;
            return dataType1 == dataType2;

        }

        /// <summary>
        /// Returns the parameter types of the method or function named by the node text; the list
        /// is empty when the name resolves to nothing.
        /// </summary>
        internal static List<IElderenType> GetParamsTypes(AbstractNode node)
        {
            List<IElderenType> retList = new List<IElderenType>();

            // Parses in the context of the node's variables part when it has one, else in the
            // context of its own part.
            ParserInfo info = new ParserInfo(node.VariablesPart ?? node.Part);

            string strText = node.Text;

            // The search for "(" starts at the last dot, or at 0 when there is none, so
            // parentheses inside an earlier qualifier are kept: "&a.Item(1).Add(2)" becomes
            // "&a.Item(1).Add".
            int pointPos = strText.LastIndexOf(".");
            pointPos = (pointPos > 0) ? pointPos : 0;

            // A "(" at index 0 fails the > 0 test, so text that starts with a parenthesis is left
            // whole.
            if (strText.IndexOf("(", pointPos) > 0)
            {
                strText = strText.Substring(0, strText.IndexOf("(", strText.IndexOf("(", pointPos)));
            }

            // if the node is the Udp attribute we should go up the tree because the Udp name doesn't have the parameters
            if (strText.ToLower() == "udp")
            {
                strText = node.Parent.Text;
            }

            // When the parent's text is used, it gets the same cut as the node's own text.
            pointPos = strText.LastIndexOf(".");
            pointPos = (pointPos > 0) ? pointPos : 0;

            if (strText.IndexOf("(", pointPos) > 0)
            {
                strText = strText.Substring(0, strText.IndexOf("(", strText.IndexOf("(", pointPos)));
            }

            ILanguageManager manager = UIServices.Language.CreateManager(node.Part.Model);

            // ResolveMethod uses the parse context; GetFunction is tried only when that finds
            // nothing, and it looks up by the object's type and the part's type.
            IOverloadMethodInfo methodInfo = manager.ResolveMethod(node.Part.Model, info, strText);
            if (methodInfo == null)
            {
                methodInfo = manager.GetFunction(node.Part.KBObject.Type, node.Part.Type, strText);
            }

            if (methodInfo != null)
            {
                // Only definition 0 is read, so the parameters of other overloads are never
                // returned.
                IMethodInfo method = methodInfo.GetDefinition(0);
                if (method != null)
                {
                    foreach (IParameterInfo param in method.Parameters)
                    {
                        // Parameters with no type are skipped, so the result can be shorter than
                        // the method's parameter list.
                        if (param != null && param.Type != null)
                        {
                            IElderenType type = DataTypeProvider.CreateElderenType(node.Part.Model, param.Type);
                            if(param.IsCollection)
                                {
                                    type.IsCollection = true;
                                }
                            if (type != null)
                            {
                                retList.Add(type);
                            }
                        }
                    }
                }
            }

            return retList;
        }

        /// <summary>
        /// Gives the type of the value the node text stands for: a method's return type, else its
        /// last parameter's type, else a member's type. It returns false with type null when
        /// nothing resolves or any step throws.
        /// </summary>
        internal static bool TryGetType(AbstractNode node, Jalnora.Architecture.Language.Parser.ParserInfo info, out IElderenType type)
        {
            string text;
            int pointPos;
            try
            {
                type = null;
                text = node.Text;
                pointPos = text.LastIndexOf(".");
                pointPos = (pointPos > 0) ? pointPos : 0;

                if (text.IndexOf("(", pointPos) > 0)
                {
                    text = text.Substring(0, text.IndexOf("(", text.IndexOf("(", pointPos)));
                }

                ILanguageManager manager = UIServices.Language.CreateManager(node.Part.Model);

                IOverloadMethodInfo methodInfo = manager.ResolveMethod(node.Part.Model, info, text);
                if (methodInfo == null)
                {
                    methodInfo = manager.GetFunction(node.Part.KBObject.Type, node.Part.Type, text);
                }

                if (methodInfo != null)
                {
                    IMethodInfo method = methodInfo.GetDefinition(0);
                    if (method == null)
                        return false;

                    if (method.Type != null)
                    {
                        type = DataTypeProvider.CreateElderenType(node.Part.Model, method.Type);
                    }
                    else
                    {
                        // With no return type, the last parameter's type is taken; the loop only
                        // walks to the end of the sequence.
                        IParameterInfo lastParm = null;
                        foreach (IParameterInfo parm in method.Parameters)
                        {
                            lastParm = parm;
                        }

                        if (lastParm != null && lastParm.Type != null)
                        {
                            type = DataTypeProvider.CreateElderenType(node.Part.Model, lastParm.Type);
                            if(lastParm.IsCollection)
                            {
                                type.IsCollection = true;
                            }
                        }
                    }

                    // A created type whose Content is the int 22 is replaced by a new CHARACTER
                    // collection of length 1024.
                    if(type != null && type.Content is int && (int)type.Content == 22)
                    {
                        type = ElderenTypeFactory.Create();
                        type.DataType = eDBType.CHARACTER;
                        type.IsCollection = true;
                        type.Length = 1024;
                    }

                    // Once a method or function resolves, member lookup is not tried, even when no
                    // type came out.
                    return (type != null);
                }

                // Reached only when neither a method nor a function resolves.
                IMemberInfo memberInfo = manager.ResolveMember(info, text);
                if (memberInfo != null)
                {
                    StructuredTypeInfo stypeInfo = memberInfo.Type as StructuredTypeInfo;
                    if (stypeInfo != null)
                    {
                        SDTItem sdtItem = stypeInfo.Item as SDTItem;
                        if (sdtItem != null)
                        {
                            // GX_SDT items become a type built from the item entity's custom type
                            // with a fresh property object; other items copy type, length,
                            // decimals, sign and collection flag.
                            if (sdtItem.Type == eDBType.GX_SDT)
                            {
                                SDTItemEntity sdtItemEntity = (SDTItemEntity)sdtItem.Content;

                                type = ExoItemElderenType.Create(new PropertiesObject(), sdtItemEntity.CustomType);
                                type.IsCollection = sdtItem.IsCollection;

                                return true;
                            }
                            type = ElderenTypeFactory.Create();
                            type.DataType = sdtItem.Type;
                            type.Length = sdtItem.Length;
                            type.Decimals = sdtItem.Decimals;
                            type.Signed = sdtItem.Signed;
                            type.IsCollection = sdtItem.IsCollection;
                            return true;
                        }
                    }

                    // External object members give the item's own InternalType as is.
                    ExternalObjectMemberInfo exoItemInfo = memberInfo as ExternalObjectMemberInfo;
                    if (exoItemInfo != null)
                    {
                        type = exoItemInfo.Item.InternalType;
                        return true;
                    }

                    IBCMemberInfo bcmi = memberInfo as IBCMemberInfo;
                    if (bcmi != null)
                    {
                        // If no attribute has that id, control falls through to the member's plain
                        // type below.
                        Attribute att = Attribute.Get(node.Part.Model, bcmi.AttributeId);
                        if (att != null)
                        {
                            type = ExoItemElderenType.Create(att, att.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"));
                            return true;
                        }
                    }

                    if (memberInfo.Type != null)
                    {
                        type = DataTypeProvider.CreateElderenType(node.Part.Model, memberInfo.Type);
                    }

                    return (type != null);
                }
            }
            catch
            {
                // Any exception while resolving ends in type null and a false result.
                type = null;
            }
            return false;
        }

        /// <summary>
        /// False when the object has no variables part or that part holds no variable of the given
        /// name.
        /// </summary>
        internal static bool TryGetVariable(KBObject obj, string varName, out Variable variable)
        {
            variable  = null;

            VariablesPart variables;
            if (!TryGetVariablesPart(obj, out variables))
            {
                return false;                
            }

            variable  = variables.GetVariable(varName, false);
            return  (variable != null);            
        }

        internal static bool TryGetAttribute(KBObject obj, string attName, out Attribute attribute)
        {
            // The model-wide lookup by name comes first. A transaction's structure is searched
            // only when that finds nothing, and a structure entry without an attribute counts as
            // not found.
            attribute = Attribute.Get(obj.Model, attName);
            if (attribute != null)
            {
                return true;
            }

            if (obj is Transaction)
            {
                TransactionAttribute tAtt = ((Transaction)obj).Structure.GetAttribute(attName);
                if ((tAtt != null) && (tAtt.Attribute != null))
                {
                    attribute = tAtt.Attribute;
                    return true;
                }
            }

            return false;
        }
    }
}
