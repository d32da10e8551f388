using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Helpers
{
    /// <summary>
    /// Checksum helper
    /// </summary>
    public static class Checksum
    {
        /// <summary>
        /// Entity's custom property containing the baseline version
        /// string, used to generate or validate the object's checksum.
        /// </summary>
        public const int OBJECT_CHECKSUM = 551;

        /// <summary>
        /// Entity's custom property containing the baseline version
        /// string, used to generate or validate the object's source checksum.
        /// </summary>
        public const int SOURCE_CHECKSUM = 552;

        /// <summary>
        /// Loads the checksum from an entity's custom properties.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="checksum">The checksum data.</param>
        /// <returns>False if the checksum wasn't found or the custom property was empty.</returns>
        public static bool Load(Entity entity, out byte[] checksum)
        {
            string checksumString = null;
            // A missing property and an empty string are both treated as no checksum.
            if (!entity.TryGetCustomProperty(OBJECT_CHECKSUM, out checksumString) || String.IsNullOrEmpty(checksumString))
            {
                checksum = null;
                return false;
            }

            // A string that is not valid Base64 makes FromString return null, so the method then
            // returns false.
            checksum = Checksum.FromString(checksumString);
            return checksum != null;
        }

        /// <summary>
        /// Loads the source checksum from an entity's custom properties.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="checksum">The checksum data.</param>
        /// <returns>False if the checksum wasn't found or the custom property was empty.</returns>
        public static bool LoadSource(Entity entity, out byte[] checksum)
        {
            // Same rules as Load, reading the source checksum property instead of the object one.
            if (!entity.TryGetCustomProperty(SOURCE_CHECKSUM, out string checksumString) || String.IsNullOrEmpty(checksumString))
            {
                checksum = null;
                return false;
            }

            checksum = Checksum.FromString(checksumString);
            return checksum != null;
        }


        /// <summary>
        /// Loads the source checksum from an entity's custom properties.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="key">The key.</param>
        /// <param name="checksum">The checksum data.</param>
        /// <returns>False if the checksum wasn't found or the custom property was empty.</returns>
        public static bool LoadSource(Model model, EntityKey key, out byte[] checksum)
        {
            string checksumString = null;
            // Reads through the model by key, so the entity need not be loaded.
            if (!model.LoadCustomProperty(key, SOURCE_CHECKSUM, out checksumString) || String.IsNullOrEmpty(checksumString))
            {
                checksum = null;
                return false;
            }

            checksum = Checksum.FromString(checksumString);
            return checksum != null;
        }

        /// <summary>
        /// Updates the checksum to an entity's custom properties
        /// </summary>
        /// <typeparam name="TEntity">Type of the entity.</typeparam>
        /// <param name="entity">The entity object.</param>
        public static void Save<TEntity>(TEntity entity)
            where TEntity : Entity, ISerializableToTextWriter
        {
            // The hash is taken from the entity's current text form, so Save must run after the
            // last change that should count.
            entity.SetCustomProperty(OBJECT_CHECKSUM, Checksum.ToString(Checksum.Calculate(entity)));
        }

        /// <summary>
        /// Returns the string representation of the entity's checksum,
        /// using the stored checksum when there is one and calculating it otherwise.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <returns>The string representation of the checksum.</returns>
        public static string LoadString(Entity entity)
        {
            byte[] checksum;
            // A stored checksum wins over a fresh one; an entity that cannot be serialized and has
            // none stored yields null.
            if (!Load(entity, out checksum) && entity is ISerializableToTextWriter serializable)
                checksum = Calculate(serializable);

            return ToString(checksum);
        }

        /// <summary>
        /// Returns the string representation of the entity's stored source checksum.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <returns>The string representation of the source checksum.</returns>
        public static string LoadSourceString(Entity entity)
        {
            byte[] checksum;
            // The result is ignored because a failed load leaves checksum null, and ToString maps
            // null to null.
            LoadSource(entity, out checksum);

            return ToString(checksum);
        }

        /// <summary>
        /// Returns the string representation of the stored source checksum
        /// of the entity with the given key.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="key">Entity.</param>
        /// <returns>The string representation of the source checksum.</returns>
        public static string LoadSourceString(KBModel model, EntityKey key)
        {
            // An unknown key gives null, the same as an entity without a stored source checksum.
            Entity entity = model.Entities.Get(key);
            if (entity == null)
				return null;

            return LoadSourceString(entity);
        }

        /// <summary>
        /// Calculates the object's checksum. The entity must support serialization to be able to calculate the checksum.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="serializeEvenIsDefault">False if the serialization should consider the IsDefault property.</param>
        /// <returns>
        /// An array of bytes containing the entity checksum.
        /// </returns>
        public static byte[] Calculate(ISerializableToTextWriter entity, bool serializeEvenIsDefault = false)
        {
            // SHA1 gives a 20-byte hash, which Base64 turns into a 28-character string.
            using (HashAlgorithm hash = SHA1.Create())
            {
                // Disposing the writer flushes its buffered text into the hash before the final
                // block is computed.
                using (HashAlgorithmStream stream = new HashAlgorithmStream(hash))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Unicode))
                    entity.Serialize(writer, serializeEvenIsDefault ? SerializationMode.ExpandDefault : SerializationMode.Default);

                // Hash is only valid after TransformFinalBlock; the empty block adds no data.
                hash.TransformFinalBlock(new byte[0], 0, 0);
                return hash.Hash;
            }
        }


        /// <summary>
        /// Converts the byte checksum array to a string.
        /// </summary>
        /// <param name="checksumData">The checksum data.</param>
        /// <returns></returns>
        public static string ToString(byte[] checksumData)
        {
            // Null maps to null so callers can pass a failed load straight through.
            return checksumData == null ? null : Convert.ToBase64String(checksumData);
        }

        /// <summary>
        /// Converts the string checksum to an array of bytes.
        /// </summary>
        /// <param name="checksumString">The checksum string.</param>
        /// <returns></returns>
        public static byte[] FromString(string checksumString)
        {
            try
            {
                // A null string throws ArgumentNullException, an ArgumentException, so null input
                // also returns null.
                return Convert.FromBase64String(checksumString);
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the object's source checksum
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="checksum">The checksum data.</param>
        public static void SaveSource(Entity obj, byte[] checksum)
        {
            // A null checksum stores a null property value.
            obj.SetCustomProperty(SOURCE_CHECKSUM, ToString(checksum));
        }

        /// <summary>
        /// A stream that writes all data received to a hash algorithm.
        /// </summary>
        private class HashAlgorithmStream : Stream
        {
            /// <summary>
            /// The hash algorithm.
            /// </summary>
            private readonly HashAlgorithm m_Hash;

            /// <summary>
            /// Initializes a new instance of the "HashAlgorithmStream" class.
            /// </summary>
            /// <param name="hash">Hash algorithm.</param>
            public HashAlgorithmStream(HashAlgorithm hash)
            {
                m_Hash = hash;
            }

            /// <summary>
            /// Flushes this instance.
            /// </summary>
            public override void Flush()
            { }

            /// <summary>
            /// Seeks values with the specified offset.
            /// </summary>
            /// <param name="offset">The offset.</param>
            /// <param name="origin">The origin.</param>
            /// <returns>
            /// The new position within the current stream
            /// </returns>
            public override long Seek(long offset, SeekOrigin origin)
            {
                return 0L;
            }

            /// <summary>
            /// Sets the length.
            /// </summary>
            /// <param name="value">The value.</param>
            public override void SetLength(long value)
            { }

            /// <summary>
            /// Calculates the hash.
            /// </summary>
            /// <param name="buffer">The buffer.</param>
            /// <param name="offset">The offset.</param>
            /// <param name="count">The count.</param>
            /// <returns></returns>
            public override int Read(byte[] buffer, int offset, int count)
            {
                // Every byte goes to TransformBlock, which returns the count it took.
                return m_Hash.TransformBlock(buffer, offset, count, buffer, offset);
            }

            /// <summary>
            /// Calculates the hash.
            /// </summary>
            /// <param name="buffer">The buffer.</param>
            /// <param name="offset">The offset.</param>
            /// <param name="count">The count.</param>
            public override void Write(byte[] buffer, int offset, int count)
            {
                // Writes and reads both feed the hash; nothing is ever stored.
                this.Read(buffer, offset, count);
            }

            /// <summary>
            /// When overridden in a derived class, gets a value indicating whether the current stream supports reading.
            /// </summary>
            /// <returns>
            /// true if the stream supports reading; otherwise, false.
            /// </returns>
            public override bool CanRead
            {
                get { return true; }
            }

            /// <summary>
            /// When overridden in a derived class, gets a value indicating whether the current stream supports seeking.
            /// </summary>
            /// <returns>
            /// true if the stream supports seeking; otherwise, false.
            /// </returns>
            public override bool CanSeek
            {
                get { return true; }
            }

            /// <summary>
            /// When overridden in a derived class, gets a value indicating whether the current stream supports writing.
            /// </summary>
            /// <returns>
            /// true if the stream supports writing; otherwise, false.
            /// </returns>
            public override bool CanWrite
            {
                get { return true; }
            }

            /// <summary>
            /// When overridden in a derived class, gets the length in bytes of the stream.
            /// </summary>
            /// <returns>
            /// A long value representing the length of the stream in bytes.
            /// </returns>
            public override long Length
            {
                get { return 0L; }
            }

            /// <summary>
            /// When overridden in a derived class, gets or sets the position within the current stream.
            /// </summary>
            /// <returns>
            /// The current position within the stream.
            /// </returns>
            public override long Position
            {
                // Position and Length stay 0 because no data is kept.
                get { return 0L; }
                set { }
            }
        }
    }
}
