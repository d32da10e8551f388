/*
 * Parser objects for element group parameters, element subgroups and subroutines. Each type can be
 * built from a data object or copied from another parser object of the same interface.
 * BLElementGroupParm builds its call definition lazily from a rule embedded in the code and
 * returns it only for a matching function name. BLElementSubgroup frames its inherited name,
 * parameters and body with a start marker, optional parentheses and an end marker, and makes
 * itself the parent of each child. BLSubroutine keeps the inherited block behaviour and adds a
 * name check and a marking of its first parameter.
 */
using System;
using System.Xml;

using Microsoft.Win32;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language;
using Messages = Jalnora.Common.Language.Resources.Messages;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Language.Parser.Validators;

namespace Jalnora.Common.Language.Parser.Objects
{
    internal class BLElementGroupParm : BLFunction, IParserElementGroupParm
    {
        /// <summary>
        /// Cached definition, built on the first GetDefinition call that succeeds. It stays null
        /// while building fails, so later calls try again.
        /// </summary>
        private IOverloadMethodInfo m_Definition;

        public BLElementGroupParm()
        {

        }

        public BLElementGroupParm(ElementGroupParm elementgroupparm)
            : base(elementgroupparm)
        {
        }

        internal BLElementGroupParm(IParserElementGroupParm elementgroupparm)
            : base(elementgroupparm)
        {
        }

        /// <summary>
        /// Builds the definition once per instance from the model of the first successful call's
        /// validation data. It then returns it only when its name equals FunctionName ignoring
        /// case: a call named PARM matches the rule named Parm, while any other name gets null.
        /// </summary>
        protected override IOverloadMethodInfo GetDefinition(IParserData validationdata)
        {
            if (m_Definition == null)
            {
                XmlDocument functionElementGroupParm = new XmlDocument();
                // Rule named Parm with one parameter of type Parameter and no return.
                functionElementGroupParm.LoadXml("<Rules><Rule><Name>Parm</Name><MinCount>0</MinCount><MaxCount>-1</MaxCount><Parameters><Parameter><Name>Parameter</Name><Type>Parameter</Type><Modifier/><Value>21203</Value></Parameter><Return/></Parameters></Rule></Rules>");
                XmlNode xn = functionElementGroupParm.SelectSingleNode("Rules/Rule[Name='Parm']");
                MethodData functionElementGroupParmData = null;
                try
                {
                    XmlNodeReader xnr = new XmlNodeReader(xn);
                    // A result that is not MethodData becomes null through the as cast and is
                    // handled like a parse failure.
                    functionElementGroupParmData = (new MethodDataSerializer()).Deserialize(xnr) as MethodData;
                }
                catch
                {
                    // se ignoran los errores de parse
                }

                if (functionElementGroupParmData != null)
                {
                    m_Definition = new OverloadMethodInfo(validationdata.Info.Model, functionElementGroupParmData);
                }
            }

            if (m_Definition != null)
            {
                if (string.Compare(m_Definition.Name, FunctionName, true) == 0)
                {
                    return m_Definition;
                }
            }

            return null;
        }
	}

    /// <summary>
    /// Block whose tokens run from a Start marker through an optional parenthesised parameter list
    /// and a body to End.
    /// </summary>
    internal class BLElementSubgroup : BLCommandBlock, IParserElementSubgroup
    {
        private IParserObjectBase m_OpenParenthesis;
        private IParserObjectBase m_CloseParenthesis;
        private IParserObjectBase m_Start;

        public BLElementSubgroup()
        {
        }

        public BLElementSubgroup(ElementSubgroup elementsubgroup)
            : base(elementsubgroup)
        {
            // Here the children are created fresh through the factory from the data object, while
            // the copy constructor below clones them. Both constructors point each non-null
            // child's Parent back to this block.
            this.Start = FactoryManager.Factory.CreateObject(elementsubgroup.Start);

            if (this.Start != null)
            {
                this.Start.Parent = this;
            }

            this.OpenParenthesis = FactoryManager.Factory.CreateObject(elementsubgroup.OpenParenthesis);

            if (this.OpenParenthesis != null)
            {
                this.OpenParenthesis.Parent = this;
            }

            this.CloseParenthesis = FactoryManager.Factory.CreateObject(elementsubgroup.CloseParenthesis);

            if (this.CloseParenthesis != null)
            {
                this.CloseParenthesis.Parent = this;
            }
        }

        internal BLElementSubgroup(IParserElementSubgroup elementsubgroup)
            : base(elementsubgroup)
        {
            this.Start = FactoryManager.Factory.Clone(elementsubgroup.Start);

            if (this.Start != null)
            {
                this.Start.Parent = this;
            }

            this.OpenParenthesis = FactoryManager.Factory.Clone(elementsubgroup.OpenParenthesis);

            if (this.OpenParenthesis != null)
            {
                this.OpenParenthesis.Parent = this;
            }

            this.CloseParenthesis = FactoryManager.Factory.Clone(elementsubgroup.CloseParenthesis);

            if (this.CloseParenthesis != null)
            {
                this.CloseParenthesis.Parent = this;
            }
        }

        public IParserObjectBase Start
        {
            get
            {
                return m_Start;
            }

            set
            {
                m_Start = value;
            }
        }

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

        public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
        {
            bool valid = true;

            // Start is used without a null check, so it must be set before validation, and End
            // below likewise.
            valid = this.Start.Validate(validationdata);

            if (this.Parameters != null)
            {
                // Validate runs before the && test, so every part is still validated after an
                // earlier failure and all errors are written in one pass.
                valid = this.Parameters.Validate(validationdata) && valid;
            }

            if (this.Body != null)
            {
                valid = this.Body.Validate(validationdata) && valid;
            }

            valid = this.End.Validate(validationdata) && valid;

            return valid;
        }

        public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
        {
            // Emits tokens in source order: Start, name, opening parenthesis, parameters, closing
            // parenthesis, body, End. Only Start and Name are required to be set.
            this.Start.Tokenize(tokenhandler, validationdata);
            this.Name.Tokenize(tokenhandler, validationdata);

            if (this.OpenParenthesis != null)
            {
                this.OpenParenthesis.Tokenize(tokenhandler, validationdata);
            }

            if (this.Parameters != null)
            {
                this.Parameters.Tokenize(tokenhandler, validationdata);
            }

            if (this.CloseParenthesis != null)
            {
                this.CloseParenthesis.Tokenize(tokenhandler, validationdata);
            }

            if (this.Body != null)
            {
                this.Body.Tokenize(tokenhandler, validationdata);
            }

            if (this.End != null)
            {
                this.End.Tokenize(tokenhandler, validationdata);
            }
        }
    }

    /// <summary>
    /// Subroutine block that uses the inherited serialization and tokenizing unchanged, and adds a
    /// name check and first-parameter marking to validation.
    /// </summary>
    internal class BLSubroutine : BLCommandBlock, IParserSubroutine
    {
        public BLSubroutine()
        {
        }

        public BLSubroutine(Subroutine subroutine)
            : base(subroutine)
        {
        }

        internal BLSubroutine(IParserSubroutine subroutine)
            : base(subroutine)
        {
        }

        public override string SerializeToText(IParserData validationdata)
        {
            return base.SerializeToText(validationdata);
        }

        public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
        {
            base.Tokenize(tokenhandler, validationdata);
        }

        public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
        {
            bool valid = true;

            if (Name == null)
            {
                valid = false;
                // The error is placed at the block's own row and column. Validation goes on, so
                // base checks can still report further errors.
                validationdata.WriteError(Row, CharPosition, Messages.SRC0281_ExpectingSubReservedWord, null);
            }

            // Base validation runs before the first parameter is re-marked, so it sees that
            // parameter with its earlier code.
            valid = base.Validate(validationdata, expectedtype) && valid;

            if ((Parameters != null) && (Parameters.Count > 0))
            {
                // A null or empty parameter list is left untouched. Otherwise only the first entry
                // is marked as a method definition.
                Parameters[0].Code = ExpressionType.ExpMethodDefinition;
            }

            return valid;
        }
    }
}
