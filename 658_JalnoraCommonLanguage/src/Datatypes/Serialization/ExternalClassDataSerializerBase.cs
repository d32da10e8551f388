/*
 * Plugs ExternalClassDataSerializer's BaseReader and BaseWriter into XmlSerializer, so each
 * serialize or deserialize call gets a fresh reader or writer instance.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    #region Serializers
	/// <remarks/>
	internal abstract class ExternalClassDataSerializerBase : XmlSerializer 
    {
        /// <remarks/>
        protected override XmlSerializationReader CreateReader() 
        {
            // Returns a new instance on every call, so no reader state carries over between
            // deserializations.
            return new ExternalClassDataSerializer.BaseReader();
        }
        /// <remarks/>
        protected override XmlSerializationWriter CreateWriter() 
        {
            return new ExternalClassDataSerializer.BaseWriter();
        }
	}
	#endregion
}
