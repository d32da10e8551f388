/*
 * Gives MethodDataSerializer its default reader and writer, a new BaseReader or BaseWriter per
 * call. MethodDataSerializer uses these whenever no MethodDataReader or MethodDataWriter was
 * injected.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    #region Serializers
	/// <remarks/>
	internal abstract class MethodDataSerializerBase : XmlSerializer 
    {
        /// <remarks/>
        protected override XmlSerializationReader CreateReader() 
        {
            // A new instance per call keeps NameTable atoms and state from leaking between
            // deserializations.
            return new MethodDataSerializer.BaseReader();
        }
        /// <remarks/>
        protected override XmlSerializationWriter CreateWriter() 
        {
            return new MethodDataSerializer.BaseWriter();
        }
	}
	#endregion
}
