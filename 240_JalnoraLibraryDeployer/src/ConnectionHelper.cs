/*
 * Describes JDBC drivers and provides the base for per-database connection helpers. The base
 * constructor creates m_JdbcDrivers before a subclass constructor runs, and each subclass then
 * fills that list in a fixed order. Its DefaultJdbcDriver and BuildJdbcUrl pick entries by index,
 * so the list order is part of each helper's contract. BuildJdbcUrl matches
 * DeployConfig.JdbcDriver against driver names ignoring case, and falls back to this base, which
 * returns null.
 */
using System.Collections.Generic;
using System;

namespace Jalnora.LibraryDeployer
{
    public class JdbcDriverDescriptor
    {
        public string Name = "";
        public string Description = "";

        public JdbcDriverDescriptor() { }

        public JdbcDriverDescriptor(string name, string description)
        {
            Name = name;
            Description = description;
        }

        /// <summary>
        /// Shows the description, not the class name, as the descriptor's text.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
        /// <summary>
        /// Two descriptors are equal when their names match ignoring case, so
        /// "COM.MYSQL.JDBC.DRIVER" equals "com.mysql.jdbc.Driver". A descriptor whose Name is null
        /// falls back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            JdbcDriverDescriptor o = obj as JdbcDriverDescriptor;
            if (o == null)
            {
                return false;
            }
            if (Name == null)
            {
                return base.Equals(obj);
            }
            else
            {
                return Name.Equals(o.Name, StringComparison.OrdinalIgnoreCase);
            }
        }
        public override int GetHashCode()
        {
            if (Name == null)
            {
                return base.GetHashCode();
            }
            return Name.GetHashCode();
        }
    }
    public abstract class ConnectionHelper
    {
        protected List<JdbcDriverDescriptor> m_JdbcDrivers;

        public ConnectionHelper()
        {
            m_JdbcDrivers = new List<JdbcDriverDescriptor>();
        }
        public IEnumerable<JdbcDriverDescriptor> PredefinedJdbcDrivers
        {
            get { return m_JdbcDrivers; }
        }
        /// <summary>
        /// Linear search with ==, which is case-sensitive, unlike Equals; returns the first match
        /// or null.
        /// </summary>
        public JdbcDriverDescriptor GetJdbcDriverDescriptor(string name)
        {
            foreach (JdbcDriverDescriptor desc in m_JdbcDrivers)
            {
                if (desc.Name == name)
                {
                    return desc;
                }
            }
            return null;
        }
        public abstract int DefaultTcpPort { get; }

        /// <summary>
        /// Returns null; subclasses call this when DeployConfig.JdbcDriver matches none of their
        /// drivers.
        /// </summary>
        public virtual string BuildJdbcUrl(DeployConfig config)
        {
            return null;
        }
        public virtual string DefaultAdditionalConnectionAttrs
        {
            get
            {
                return "";
            }
        }
        public virtual bool SupportsIntegratedSecurity
        {
            get { return false; }
        }
        /// <summary>
        /// The result is wrapped in semicolons, e.g. true gives ";Integrated Security=yes;".
        /// </summary>
        public virtual string GetIntegratedSecurityAttrs(bool useIngratedSecurity)
        {
            if (!useIngratedSecurity)
            {
                return ";Integrated Security=no;";
            }
            return ";Integrated Security=yes;";
        }
        public abstract JdbcDriverDescriptor DefaultJdbcDriver { get; }
    }
}
