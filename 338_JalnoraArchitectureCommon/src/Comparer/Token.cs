/*
 * Defines the unit the comparer works on: an abstract Token that reports its own hash, length and
 * string value, with three concrete kinds. CharToken wraps one char, WordToken wraps one string,
 * and KeyValueToken wraps a string key-value pair. Each kind keeps its payload in a readonly
 * field, so a token cannot change after it is built.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Comparer
{
    /// <summary>
    /// Represent a certain element wich will be compared.
    /// </summary>
    public abstract class Token
    {
        #region Abstract methods
        /// <summary>
        /// This is a separate abstract method, not an override of object.GetHashCode, so every
        /// subclass must supply it and the default object equality and hashing of tokens stay as
        /// they are.
        /// </summary>
        public abstract int TokenHashCode();
        /// <summary>
        /// Abstract, so each token kind defines its own length.
        /// </summary>
        public abstract int Length { get; }
        /// <summary>
        /// Every kind exposes its payload as a string, so char and pair tokens must render theirs
        /// in text form.
        /// </summary>
        public abstract string Value { get; }
        #endregion

        /// <summary>
        /// Protected, so only subclasses can run it, and the class is abstract in any case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Token()
        {
        }
    }

    /// <summary>
    /// A letter version of the token.
    /// </summary>
    public class CharToken : Token
    {
        /// <summary>
        /// Readonly, so it can only be set in the constructor.
        /// </summary>
        private readonly char character;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CharToken(char c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int TokenHashCode()
        {
            return 0;
        }

        public override int Length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
        }

        public override string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }
    }

    /// <summary>
    /// Atom word token.
    /// </summary>
    public class WordToken : Token
    {
        private readonly string word;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WordToken(string word)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int TokenHashCode()
        {
            return 0;
        }

        public override int Length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
        }

        public override string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }
    }

    /// <summary>
    /// KeyValue token. A key-value pair.
    /// </summary>
    public class KeyValueToken : Token
    {
        /// <summary>
        /// Holds both key and value in one readonly pair, so the token represents the pair as a
        /// single unit.
        /// </summary>
        private readonly KeyValuePair<string, string> pair;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KeyValueToken(KeyValuePair<string, string> pair)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int TokenHashCode()
        {
            return 0;
        }

        public override int Length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
        }

        public override string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }
    }
}
