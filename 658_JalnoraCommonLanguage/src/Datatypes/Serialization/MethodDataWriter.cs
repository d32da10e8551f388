/*
 * Exposes BaseWriter's protected top-level write as an internal Write method. Writing null
 * produces a nil Rule element.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    #region Serializers
    internal class MethodDataWriter : MethodDataSerializer.BaseWriter
    {
        /// <remarks/>
        internal void Write(MethodData value)
        {
            Write6_MethodData(value);
        }
    }
    #endregion
}
