/*
 * A wrapped message contract that carries a list of named, typed properties and a list of server
 * messages, both as message headers. The extension methods add typed properties by building the
 * matching property class, and read them back by name with a cast to the expected class. A value
 * is added and read back by the same name, and the reader must ask for the same property class the
 * writer used.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;

namespace EldeRen.Server.Contracts
{
    [MessageContract(WrapperName = "SimpleTransfer", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SimpleTransfer
    {
        [MessageHeader(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
        public List<TransferProp> Properties = new List<TransferProp>();

        [MessageHeader(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
        [XmlArray(IsNullable = true)]
        [XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
        public List<ServerMessage> Messages = new List<ServerMessage>();

        /// <summary>
        /// List.Find returns the first property whose Name is equal under ordinal string
        /// comparison, or null if none matches. Adding never checks for an existing name, so a
        /// second property with the same name is stored but never returned here.
        /// </summary>
        public TransferProp GetProperty(string propertyName)
        {
            return Properties.Find(delegate (TransferProp property) { return property.Name == propertyName; });
        }
    }
    public static class SimpleTransferExtension
    {
        //Get props extensions
        public static IntProp GetInt(this SimpleTransfer transfer, string propertyName)
        {
            return transfer.GetProp<IntProp>(propertyName);
        }

        public static StringProp GetString(this SimpleTransfer transfer, string propertyName)
        {
            return transfer.GetProp<StringProp>(propertyName);
        }
        public static GuidProp GetGuid(this SimpleTransfer transfer, string propertyName)
        {
            return transfer.GetProp<GuidProp>(propertyName);
        }
        public static BoolProp GetBool(this SimpleTransfer transfer, string propertyName)
        {
            return transfer.GetProp<BoolProp>(propertyName);
        }

        public static DateTimeProp GetDateTime(this SimpleTransfer transfer, string propertyName)
        {
            return transfer.GetProp<DateTimeProp>(propertyName);
        }



        /// <summary>
        /// A direct cast: a missing property gives null, and a property of another class throws
        /// InvalidCastException. For example, AddString("Count", "5") followed by GetInt("Count")
        /// throws instead of converting.
        /// </summary>
        private static TProp GetProp<TProp>(this SimpleTransfer transfer, string propertyName) where TProp : TransferProp
        {
            return (TProp)transfer.GetProperty(propertyName);

        }
        //Add props extensions
        public static void AddInt(this SimpleTransfer transfer, string propertyName, int propertyValue)
        {
            transfer.AddProp<IntProp>(new IntProp(propertyName, propertyValue));
        }
        public static void AddLong(this SimpleTransfer transfer, string propertyName, long propertyValue)
        {
            transfer.AddProp<LongProp>(new LongProp(propertyName, propertyValue));
        }
        public static void AddString(this SimpleTransfer transfer, string propertyName, string propertyValue)
        {
            transfer.AddProp<StringProp>(new StringProp(propertyName, propertyValue));
        }
        public static void AddGuid(this SimpleTransfer transfer, string propertyName, Guid propertyValue)
        {
            transfer.AddProp<GuidProp>(new GuidProp(propertyName, propertyValue));
        }
        public static void AddBool(this SimpleTransfer transfer, string propertyName, bool propertyValue)
        {
            transfer.AddProp<BoolProp>(new BoolProp(propertyName, propertyValue));
        }
        /// <summary>
        /// The DateTimeProp constructor throws for a value that is not UTC (except MinValue and
        /// MaxValue), so in that case nothing is added.
        /// </summary>
        public static void AddDateTime(this SimpleTransfer transfer, string propertyName, DateTime propertyValue)
        {
            transfer.AddProp<DateTimeProp>(new DateTimeProp(propertyName, propertyValue));
        }

        /// <summary>
        /// Always appends, even when a property with the same name already exists.
        /// </summary>
        private static void AddProp<TProp>(this SimpleTransfer transfer, TProp prop)
            where TProp : TransferProp
        {
            transfer.Properties.Add(prop);
        }
    }
}
