namespace GXflow.Programs.Rules
{
	/// <summary>
	/// AttributeType enum
	/// </summary>
	public enum AttributeType
	{
		Long,
		Decimal,
		Character,
		Date,
		DateTime,
		Boolean
	}

	/// <summary>
	/// Attribute class
	/// </summary>
	public class Attribute
	{
		#region Constructors

		public Attribute()
		{
		}

		public Attribute(string name, AttributeType type, string dataStoreName, string sqlStatement)
		{
			this.Name = name;
			this.Type = type;
			this.DataStoreName = dataStoreName;
			this.SqlStatement = sqlStatement;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the name
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the type
		/// </summary>
		public AttributeType Type { get; set; }

		/// <summary>
		/// Gets or sets the data store name
		/// </summary>
		public string DataStoreName { get; set; }
        /// <summary>
		/// Gets or sets the SQL statement
		/// </summary>
		public string SqlStatement { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
		/// Gets or sets the attribute's value
		/// </summary>
		public object Value { get; set; }

		/// <summary>
		/// Sets the attribute type
		/// </summary>
		/// <param name="type">The type</param>
		public void SetType(string type)
		{
			if (type == "N")
				this.Type = AttributeType.Long;
			else if (type == "R")
				this.Type = AttributeType.Decimal;
			else if (type == "D")
				this.Type = AttributeType.Date;
			else if (type == "T")
				this.Type = AttributeType.DateTime;
			else if (type == "B")
				this.Type = AttributeType.Boolean;
			else
				this.Type = AttributeType.Character;
		}

		#endregion
	}
}
