/*
 * Extends MethodDataSerializer's reader so that each MethodData, MemberStatus, ParameterData and
 * ParameterValueRangeData it finishes reading is passed to a subscribed event before it is
 * returned. Every override calls the base method first, so the object is fully populated when its
 * handler runs. Nested objects are reported before the object that contains them. A Rule's value
 * ranges, then its parameters and its Status, all fire before MethodDataDeserialized. Passing an
 * instance to a MethodDataSerializer constructor makes CreateReader return it, which is how these
 * hooks take part in XmlSerializer.Deserialize. Events with no subscribers are skipped.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    #region Serializers
    internal class MethodDataReader : MethodDataSerializer.BaseReader
    {
        /// <remarks/>
        protected override MethodData Read5_MethodData(bool isNullable, bool checkType)
        {
            // The base returns null for a Rule marked xsi:nil, and the handler is still called
            // with that null.
            MethodData data = base.Read5_MethodData(isNullable, checkType);
            if (MethodDataDeserialized != null)
            MethodDataDeserialized(data);
            return data;
        }
        /// <remarks/>
        protected override MemberStatus Read4_RuleStatus(string value)
        {
            MemberStatus data = base.Read4_RuleStatus(value);
            if (RuleStatusDeserialized != null)
            RuleStatusDeserialized(data);
            return data;
        }
        /// <remarks/>
        protected override ParameterData Read3_ParameterData(bool isNullable, bool checkType)
        {
            ParameterData data = base.Read3_ParameterData(isNullable, checkType);
            if (ParameterDataDeserialized != null)
            ParameterDataDeserialized(data);
            return data;
        }
        /// <remarks/>
        protected override ParameterValueRangeData Read2_ParameterValueRangeData(bool isNullable, bool checkType)
        {
            ParameterValueRangeData data = base.Read2_ParameterValueRangeData(isNullable, checkType);
            if (ParameterValueRangeDataDeserialized != null)
            ParameterValueRangeDataDeserialized(data);
            return data;
        }
        /// <remarks/>
        internal MethodData Read()
        {
            // Goes through the top-level dispatch, so the root must be "Rule" in the empty
            // namespace. The result is null when the content is not an element.
            return (MethodData)Read6_MethodData();
        }
        public event MethodDataDeserializedHandler MethodDataDeserialized;
        public event RuleStatusDeserializedHandler RuleStatusDeserialized;
        public event ParameterDataDeserializedHandler ParameterDataDeserialized;
        public event ParameterValueRangeDataDeserializedHandler ParameterValueRangeDataDeserialized;
    }
    #endregion
}
