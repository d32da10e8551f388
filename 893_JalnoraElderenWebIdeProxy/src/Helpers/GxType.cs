/*
 * Wraps a System.Type in a public class so outside callers pick a base type through a named
 * property, while only this assembly reads the Type through T.
 */
using System;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    public class GxType
    {
        private Type m_gxtype;

        internal Type T
        {
            get { return m_gxtype; }
        }

        /// <summary>
        /// Each property builds a fresh instance on every read, so two reads are never the same
        /// reference; compare T instead.
        /// </summary>
        public static GxType Attribute
        {
            get { return new GxType() { m_gxtype = typeof(Jalnora.Elderen.Common.Objects.Attribute) }; }
        }

        public static GxType Domain
        {
            get { return new GxType() { m_gxtype = typeof(Jalnora.Elderen.Common.Objects.Domain) }; }
        }

        public static GxType SDTItem
        {
            get { return new GxType() { m_gxtype = typeof(Jalnora.Elderen.Common.Parts.SDT.SDTItemEntity) }; }
        }

        public static GxType SDTLevel
        {
            get { return new GxType() { m_gxtype = typeof(Jalnora.Elderen.Common.Parts.SDT.SDTLevelEntity) }; }
        }

        public static GxType Variable
        {
            get { return new GxType() { m_gxtype = typeof(Jalnora.Elderen.Common.Variable) }; }
        }
    }
}
