/*
 * Converts messages to and from QueueItem payloads with BinaryFormatter. Serialize writes the
 * whole object graph into the item's data and copies a routing key, a value and the session id
 * into separate item fields. Create reverses this, and a nested binder limits which types
 * deserialization may create. Subclasses choose the key and value by overriding GetItemKey and
 * GetItemValue.
 */
using Contracts;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace BuildServer.Data
{
    [System.Serializable]
    public abstract class BuildMessage
    {
        public static T Create<T>(QueueItem item) where T : BuildMessage
        {
            var formatter = new BinaryFormatter();
            // Only types from this assembly or T's assembly, primitives, strings and arrays of
            // those can be bound, so any other type in the payload makes Deserialize throw. A
            // payload of a different allowed type fails at the cast to T instead.
            formatter.Binder = new MessageBinder(typeof(T).Assembly);
            using (var stream = new MemoryStream(item.GetData()))
            {
                var data = (T)formatter.Deserialize(stream);
                // The item's SessionId replaces whatever value was serialized inside the payload.
                data.SessionId = item.SessionId;
                return data;
            }
        }

        public string SessionId { get; set; }

        /// <summary>
        /// By default the key is the runtime class name, so an unoverridden subclass is queued
        /// under its own type name.
        /// </summary>
        protected virtual string GetItemKey()
        {
            return GetType().Name;
        }

        /// <summary>
        /// The default value is empty. Only subclasses that override this put readable text into
        /// the item's value field.
        /// </summary>
        protected virtual string GetItemValue()
        {
            return string.Empty;
        }

        public QueueItem Serialize()
        {
            var item = new QueueItem();
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, this);
                item.SetData(stream.ToArray());
            }
            // Key, value and session id are copied into item fields outside the binary payload, so
            // a reader can route an item without deserializing it.
            item.Key = GetItemKey();
            item.Value = GetItemValue();
            item.SessionId = SessionId;
            return item;
        }

        private sealed class MessageBinder : SerializationBinder
        {
            private readonly Assembly m_messageAssembly;

            public MessageBinder(Assembly messageAssembly)
            {
                m_messageAssembly = messageAssembly;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing true makes an unknown type name throw here rather than return null.
                var type = Type.GetType(typeName + ", " + assemblyName, true);
                if (type.Assembly == typeof(BuildMessage).Assembly || type.Assembly == m_messageAssembly
                    || type.IsPrimitive || type == typeof(string)
                    || (type.IsArray && (type.GetElementType().IsPrimitive || type.GetElementType() == typeof(string))))
                {
                    return type;
                }
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}
