using System;

namespace GXflow.Programs.Rules
{
    /// <summary>
    /// RelevantData class
    /// </summary>
    public class RelevantData
    {
        #region Constructors

        public RelevantData()
        {
        }

        public RelevantData(string name, BasicDataType type)
        {
            this.Name = name;
            this.Type = type;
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
        public BasicDataType Type { get; set; }

        /// <summary>
        /// Gets or sets the value
        /// </summary>
        public object Value { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the data type
        /// </summary>
        /// <param name="type">The type</param>
        public void SetType(string type)
        {
            if (type == "N")
                this.Type = BasicDataType.Numeric;
            else if (type == "D")
                this.Type = BasicDataType.Date;
            else if (type == "T")
                this.Type = BasicDataType.DateTime;
            else if (type == "B")
                this.Type = BasicDataType.Boolean;
            else
                this.Type = BasicDataType.Character;
        }

        #endregion
    }
}
