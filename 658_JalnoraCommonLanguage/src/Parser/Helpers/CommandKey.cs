/*
 * Key for matching a command token id together with an object class and part. A match needs all
 * three to agree. Equals, GetHashCode and both operators are overridden together, so equal keys
 * behave as one entry in hashed collections.
 */
using System;

using Jalnora.Architecture.Language;

namespace Jalnora.Common.Language.Parser.Helpers
{
    internal class CommandKey : ObjectClassKey
    {
        private TokensIds m_CommandId;

        public CommandKey(Guid objClass, Guid objPart, TokensIds commandId) : base(objClass, objPart)
        {
            this.CommandId = commandId;
        }
        
        public TokensIds CommandId
        {
            get
            {
                return m_CommandId;
            }
            set
            {
                m_CommandId = value;
            }
        }

        /// <summary>
        /// XOR of the base hash with the command id hash, so equal keys, which share class, part
        /// and command, always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^ CommandId.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Exact runtime type is required, so an ObjectClassKey with the same class and part
            // never equals a CommandKey.
            if (this.GetType() != obj.GetType())
            {
                return false;
            }

            CommandKey c = (CommandKey)obj;

            if (base.Equals(obj))
            {
                return this.CommandId.Equals(c.CommandId);
            }

            return false;
        }

        /// <summary>
        /// Two nulls are equal and a null left side equals nothing else. Otherwise Equals decides,
        /// and it returns false for a null right side.
        /// </summary>
        public static bool operator ==(CommandKey left, CommandKey right)
        {
            if (Object.ReferenceEquals(left, null) && Object.ReferenceEquals(right, null))
            {
                return true;
            }

            if (Object.ReferenceEquals(left, null))
            {
                return false;
            }

            return left.Equals(right);
        }

        public static bool operator !=(CommandKey left, CommandKey right)
        {
            return !(left == right);
        }
    }
}
