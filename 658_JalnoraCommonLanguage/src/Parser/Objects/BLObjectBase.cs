/*
 * Base for the parser object tree: it keeps the parse data, the parent link, the result type in
 * Code and an opaque Tag. Row, CharPosition and Token are read and written through Data, so Data
 * must be set before they are used. The virtual members give do-nothing defaults: no text, no
 * tokens, validation that passes, and a type check that tests Code's flags.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLObjectBase : IParserObjectBase
	{
		private ExpressionType m_Code;
		private ObjectBase m_Data;
		private IParserObjectBase m_Parent;
		private object m_Tag;

        public virtual string SerializeToText(IParserData validationdata)
        {
            return null;
        }

        public virtual void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
        {
        }

        public virtual bool Validate(IParserData validationdata)
        {
            return this.Validate(validationdata, ExpressionType.VoidType);
        }

        /// <summary>
        /// Default: any node without its own checks is valid.
        /// </summary>
        public virtual bool Validate(IParserData validationdata, ExpressionType expectedtype)
        {
            return true;
        }

        public virtual bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
        {
            // Flag test, e.g. ExpectedType Numeric|Boolean and Code Numeric leave a nonzero
            // result, so the check passes; Code VoidType passes only if the expected flags share a
            // bit with it.
            return (typeinfo.ExpectedType & Code) != 0;
        }

        /// <summary>
        /// Leaves Data null; Row, CharPosition and Token then throw until Data is assigned.
        /// </summary>
        public BLObjectBase()
        {
        }

        public BLObjectBase(ObjectBase objectbase)
        {
            Data = objectbase;
        }

        /// <summary>
        /// Copy constructor: takes a fresh ObjectBase holding only the source's row, position and
        /// token, so changes to the copy's position and token do not reach the source's data.
        /// </summary>
        internal BLObjectBase(IParserObjectBase objectbase)
        {
            Data = new ObjectBase();
            Data.Row = objectbase.Row;
            Data.CharPosition = objectbase.CharPosition;
            Data.Token = objectbase.Token;
        }

        public virtual int Row
        {
            get
            {
                return this.Data.Row;
            }
            set
            {
                this.Data.Row = value;
            }
        }

        public virtual int CharPosition
        {
            get
            {
                return this.Data.CharPosition;
            }
            set
            {
                this.Data.CharPosition = value;
            }
        }

        public virtual int Token
        {
            get
            {
                return this.Data.Token;
            }
            set
            {
                this.Data.Token = value;
            }
        }

        public ExpressionType Code
        {
            get
            {
                return m_Code;
            }
            set
            {
                m_Code = value;
            }
        }

        public ObjectBase Data
        {
            get
            {
                return m_Data;
            }
            set
            {
                m_Data = value;
            }
        }

        public IParserObjectBase Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        public object Tag
        {
            get
            {
                return m_Tag;
            }
            set
            {
                m_Tag = value;
            }
        }

        public virtual IParserObjectBase GetTipInfoObject()
        {
            return this;
        }

        /// <summary>
        /// Uses the parse data's text, or an empty string when there is no Data.
        /// </summary>
        public override string ToString()
        {
            if (this.Data != null)
            {
                return this.Data.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
