/*
 * Holds the shape of one conversational variable: its name, data type, length, decimals, domain
 * flag, collection flag and domain name. All seven values are set by the constructor and marked as
 * data members, so a data contract serializer writes every one of them.
 */
using System.Runtime.Serialization;

namespace Elderen.Patterns.Conversational
{
    [DataContract]
    public class ConversationalVariableDefinition
    {
        public ConversationalVariableDefinition(string variableName, string dataType, int length, int decimals, bool isDomain, bool isCollection, string domainName)
        {
            VariableName = variableName;
            DataType = dataType;
            Length = length;
            Decimals = decimals;
            IsDomain = isDomain;
            IsCollection = isCollection;
            DomainName = domainName;
        }

        [DataMember]
        public string VariableName { get; set; }

        [DataMember]
        public string DataType { get; set; }

        [DataMember]
        public int Length { get; set; }

        [DataMember]
        public int Decimals { get; set; }

        [DataMember]
        public bool IsDomain { get; set; }

        [DataMember]
        public bool IsCollection { get; set; }

        [DataMember]
        public string DomainName { get; set; }
    }
}
