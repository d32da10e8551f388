/*
 * Represents a variable reference followed by a parenthesized index list, built either from an
 * ArrayName or by cloning another IParserArrayName, with each child node parented to this one.
 * Serialization and tokenization emit the base name, then the opening parenthesis, parameters and
 * closing parenthesis in that order, skipping any that are null. Validation marks the node as a
 * complex-typed variable and rejects its use in variable-value formulas unless the context enables
 * it. It then looks up the variable's dimension count and checks that no more indices are given
 * than that count allows.
 */
using System;

using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.TypeInfo;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;

using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parser.Helpers;

namespace Jalnora.Common.Language.Parser.Objects
{
    internal class BLArrayName : BLVariableName, IParserArrayName
    {
        private static ExpressionType VALID_TYPE = ExpressionType.ComplexType;

        /// <summary>
        /// Each of the three child nodes may be null, and every member here checks for that before
        /// using it.
        /// </summary>
        private IParserObjectBase m_OpenParenthesis;
        private IParserObjectBaseCollection m_Parameters;
        private IParserObjectBase m_CloseParenthesis;

        public IParserObjectBase OpenParenthesis
        {
            get
            {
                return m_OpenParenthesis;
            }
            set
            {
                m_OpenParenthesis = value;
            }
        }

        public IParserObjectBaseCollection Parameters
        {
            get
            {
                return m_Parameters;
            }
            set
            {
                m_Parameters = value;
            }
        }

        public IParserObjectBase CloseParenthesis
        {
            get
            {
                return m_CloseParenthesis;
            }
            set
            {
                m_CloseParenthesis = value;
            }
        }

        public override string SerializeToText(IParserData validationdata)
        {
            // Starts from the base class text, so the variable name comes before the parenthesized
            // part.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(base.SerializeToText(validationdata));

            if (OpenParenthesis != null)
                builder.Append(OpenParenthesis.SerializeToText(validationdata));

            if (Parameters != null)
                builder.Append(Parameters.SerializeToText(validationdata));

            if (CloseParenthesis != null)
                builder.Append(CloseParenthesis.SerializeToText(validationdata));

            return builder.ToString();
        }

        public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
        {
            base.Tokenize(tokenhandler, validationdata);
            if (OpenParenthesis != null)
                OpenParenthesis.Tokenize(tokenhandler, validationdata);

            if (Parameters != null)
                Parameters.Tokenize(tokenhandler, validationdata);

            if (CloseParenthesis != null)
                CloseParenthesis.Tokenize(tokenhandler, validationdata);
        }

        public BLArrayName()
        {
        }

        public BLArrayName(ArrayName arrayname)
            : base(arrayname)
        {
            // Children are created through the factory from the source ArrayName and given this
            // node as parent, so the tree links back here.
            OpenParenthesis = FactoryManager.Factory.CreateObject(arrayname.OpenParenthesis);
            if (OpenParenthesis != null)
                OpenParenthesis.Parent = this;

            Parameters = FactoryManager.Factory.CreateObject(arrayname.Parameters);
            if (Parameters != null)
                Parameters.Parent = this;

            CloseParenthesis = FactoryManager.Factory.CreateObject(arrayname.CloseParenthesis);
            if (CloseParenthesis != null)
                CloseParenthesis.Parent = this;
        }

        internal BLArrayName(IParserArrayName arrayname)
            : base(arrayname)
        {
            OpenParenthesis = FactoryManager.Factory.Clone(arrayname.OpenParenthesis);
            if (OpenParenthesis != null)
                OpenParenthesis.Parent = this;

            // Parameters goes through the IParserObjectBase overload of Clone and is cast back; if
            // the result is not an IParserObjectBaseCollection it becomes null.
            Parameters = FactoryManager.Factory.Clone((IParserObjectBase)arrayname.Parameters) as IParserObjectBaseCollection;
            if (Parameters != null)
                Parameters.Parent = this;

            CloseParenthesis = FactoryManager.Factory.Clone(arrayname.CloseParenthesis);
            if (CloseParenthesis != null)
                CloseParenthesis.Parent = this;

        }

        public override bool Validate(IParserData validationdata)
        {
            return Validate(validationdata, ExpressionType.Undefined);
        }

        public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
        {
            bool ok = true;
            // Token and Code are set before any check, so even a failed validation leaves the node
            // typed as a complex-type variable.
            Token = Jalnora.Common.Language.Parser.Token.Variable;
            Code = VALID_TYPE;

            // Conditional to allow the use of arrys in formulas   GT #29119
            if (validationdata.Info.Type == ParserType.ComputeVariableValue &&
                string.Compare(validationdata.Info.GetContextInfo<string>("ParserPropertyContext_FormulaTypeWithVariables"), "true") != 0)
            {
                // Raised when parsing a compute-variable-value expression and the context value
                // for formula variables is anything other than the exact string "true", including
                // when it is missing.
                validationdata.WriteError(this.Row, this.CharPosition, Messages.SRC0245_CannotUseArrayInFormula);
                ok = false;
            }

            // The dimension count comes from the variable's AttNumDim property; a missing
            // definition, a missing property or the value "0" all mean the name is not an array.
            Variable varInfo = VariablesHelper.GetDefinitionByName(validationdata.Info, this.Text);

            Jalnora.Common.Properties.PropertiesObject propsobj = varInfo;
            Object dimension = null;
            if (propsobj != null)
            {
                dimension = propsobj.GetPropertyValue("AttNumDim");
            }
            if ((propsobj == null) || (dimension == null) || (string.Compare(dimension.ToString(), "0") == 0))
            {
                validationdata.WriteError(Messages.FormatSRC0234_InvalidArray(this.Text));
                ok = false;
            }
            else
            {
                // Only "1" maps to one dimension; every other non-zero value, for example "3", is
                // treated as two.
                int dimValue = (string.Compare(dimension.ToString(), "1") == 0) ? 1 : 2;
                int count = 0;
                if (this.Parameters != null)
                {
                    foreach (IParserObjectBase parameter in this.Parameters)
                    {
                        count++;
                        if (count <= dimValue)
                        {
                            // Validate is called before it is combined with ok, so every allowed
                            // index is still checked and reports its own errors after an earlier
                            // failure.
                            ok = parameter.Validate(validationdata, ExpressionType.Numeric | ExpressionType.ComplexType | ExpressionType.Variable) && ok;
                        }
                        else
                        {
                            // With one dimension, a second index lands here: the error is written
                            // and the surplus index is still validated for its own messages, but
                            // that result is ignored.
                            ok = false;
                            validationdata.WriteError(Messages.SRC0268_InvalidExpressionInArray);
                            parameter.Validate(validationdata);
                        }
                    }
                }
            }
            return ok;
        }

        public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
        {
            // Accepts if the base does, if a collection is expected and at least one index is
            // present, or if Code is still Undefined and ComplexType is expected. After Validate
            // has run, Code is ComplexType, so the last branch no longer applies.
            return base.ValidateType(typeinfo, currentlevel, maxlevel)
                    || ((typeinfo.ExpectedType & ExpressionType.Collection) != 0 && Parameters != null && Parameters.Count > 0)
                    || (Code == ExpressionType.Undefined && (typeinfo.ExpectedType & VALID_TYPE) != 0);
        }
    }
}
