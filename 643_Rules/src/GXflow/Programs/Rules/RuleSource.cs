using System;
using System.Collections.Generic;

using System.Linq;

namespace GXflow.Programs.Rules
{
    /// <summary>
    /// RuleType enum
    /// </summary>
    public enum RuleType
    {
        Condition,
        MathExpression,
        String,
        CycleExpression,
        DurationExpression,
        DateExpression,
        Unknown
    }

    /// <summary>
    /// RuleSource class
    /// </summary>
    public class RuleSource
    {
        #region Fields

        private List<Attribute> m_Attributes;
        private List<RelevantData> m_RelevantData;
		private List<string> m_Strings;
		private List<Domain> m_Domains;

		#endregion

		#region Constructor

		public RuleSource()
		{
			this.m_Attributes = new List<Attribute>();
			this.m_RelevantData = new List<RelevantData>();
			this.m_Strings = new List<string>();
			this.m_Domains = new List<Domain>();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the type
		/// </summary>
		public RuleType Type { get; private set; }

		/// <summary>
		/// Gets/sets the process instance
		/// </summary>
		public GXflow.API.ProcessInstance ProcessInstance { get; set; }

		/// <summary>
		/// Gets an enumerator to the relevant data
		/// </summary>
		public IEnumerable<RelevantData> RelevantData
		{
			get { return (IEnumerable<RelevantData>)this.m_RelevantData; }
		}

		/// <summary>
		/// Gets an enumerator to the attributes
		/// </summary>
		public IEnumerable<Attribute> Attributes
		{
			get { return (IEnumerable<Attribute>)this.m_Attributes; }
		}

		/// <summary>
		/// Gets or sets the expression
		/// </summary>
		public string Expression { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
		/// Sets the RuleSource type
		/// </summary>
		/// <param name="type">The type</param>
		public void SetType(string type)
		{
			if (type == "Condition")
				this.Type = RuleType.Condition;
			else if (type == "MathExpr")
				this.Type = RuleType.MathExpression;
			else if (type == "String")
				this.Type = RuleType.String;
		    else if (type == "Cycle")
				this.Type = RuleType.CycleExpression;
		    else if (type == "Duration")
		        this.Type = RuleType.DurationExpression;
		    else if (type == "Date")
		        this.Type = RuleType.DateExpression;
            else
				this.Type = RuleType.Unknown;
		}

		/// <summary>
		/// Adds an attribute
		/// </summary>
		/// <param name="attr">The attribute</param>
		public void AddAttribute(Attribute attr)
		{
			this.m_Attributes.Add(attr);
		}

		/// <summary>
		/// Gets an attribute by name
		/// </summary>
		/// <param name="name">The attribute name</param>
		public Attribute GetAttributeByName(string name)
		{
			return this.m_Attributes.FirstOrDefault(attr => attr.Name == name);
		}

		/// <summary>
		/// Adds a relevant data
		/// </summary>
		/// <param name="relData">The relevant data</param>
		public void AddRelevantData(RelevantData relData)
		{
			this.m_RelevantData.Add(relData);
		}

		/// <summary>
		/// Gets a relevant data by name
		/// </summary>
		/// <param name="name">The relevant data name</param>
		public RelevantData GetRelevantDataByName(string name)
		{
			return this.m_RelevantData.FirstOrDefault(relData => relData.Name == name);
		}

		/// <summary>
		/// Adds a domain
		/// </summary>
		/// <param name="domain">The domain</param>
		public void AddDomain(Domain domain)
		{
			if (!this.m_Domains.Contains(domain))
				this.m_Domains.Add(domain);
		}

		/// <summary>
		/// Finds a domain by name
		/// </summary>
		/// <param name="name">The domain name</param>
		public Domain GetDomainByName(string name)
		{
			return this.m_Domains.FirstOrDefault(domain => domain.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
		}

		/// <summary>
		/// Gets an enumerated value from a domain by
		/// </summary>
		/// <param name="valName">Value name (DomainName.EnumeratedValueName)</param>
		public object GetDomainEnumeratedValue(string valName)
		{
			string[] parts = valName.Split('.');
			if (parts.Length == 2)
			{
				Domain domain = this.GetDomainByName(parts[0]);
				if (domain != null)
				{
					return domain.GetEnumeratedValue(parts[1]);
				}
			}
			return null;
		}

		/// <summary>
		/// Adds a string
		/// </summary>
		/// <param name="str">The string</param>
		public void AddString(string str)
		{
			this.m_Strings.Add(str);
		}

		/// <summary>
		/// Finds a string at a position
		/// </summary>
		/// <param name="position">The position</param>
		public string GetStringAtPosition(int position)
		{
			return this.m_Strings[position];
		}
		#endregion
	}
}
