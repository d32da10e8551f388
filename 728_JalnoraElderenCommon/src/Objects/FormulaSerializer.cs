/*
 * Specializes the XML reader and writer nested in FormulaSerializer. The reader returns a Formula
 * and raises an event for each Token and each TokensIds value it reads, so subscribers see every
 * element as deserialization proceeds. The writer passes a formula straight to the base write
 * routine.
 */
using Jalnora.Architecture.Common.Objects;
using System.Xml.Schema;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Descriptors;
using System.Security;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language;

namespace Jalnora.Elderen.Common.Objects
{
	#region Delegates definition
	internal delegate void TokenDeserializedHandler(Token token);
    internal delegate void TokensIdsDeserializedHandler(TokensIds tokenType);
    #endregion    

    #region Specialized Serializer

    internal class FormulaReader : FormulaSerializer.BaseReader
    {
        #region Events

        public event TokenDeserializedHandler TokenDeserialized;
        public event TokensIdsDeserializedHandler TokensIdsDeserialized;
        #endregion

        #region Overriden methods
        protected override Token Read3_Token(bool isNullable, bool checkType)
        {
            // The base finishes reading the token first; handlers run only if subscribed and
            // receive the token before it is returned.
            Token token = base.Read3_Token(isNullable, checkType);
            if (TokenDeserialized != null)
                TokenDeserialized(token);
            return token;
        }
        protected override TokensIds Read1_TokensIds(string s)
        {
            TokensIds retvalue = base.Read1_TokensIds(s);
            if (TokensIdsDeserialized != null)
                TokensIdsDeserialized(retvalue);
            return retvalue;
        }
        #endregion

        #region Serialization definition
        internal Formula Read()
        {
            // Read4_Formula returns object, hence the cast.
            return (Formula)Read4_Formula();
        }
        #endregion
    }
    internal class FormulaWriter : FormulaSerializer.BaseWriter
    {
        #region Serialization definition
        internal void Write(Formula value)
        {
            Write4_Formula(value);
        }
        #endregion
    }
    #endregion
}
