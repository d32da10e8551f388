/*
 * Holds a date-time as an ISO8601DateTime and exposes it as rule-declaration Source text, so it is
 * stored through the RuleDeclaration XML form. Assigning Source parses with DateConverter, and
 * reading it prints Date.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	using System;
	using System.ComponentModel;
	using Jalnora.Common.Properties;
	using Jalnora.Aldanix.Common.CustomTypes;
	using global::Elderen.Iso8601.Converters;
	using global::Elderen.Iso8601.Definitions;

	[Serializable]
	[TypeConverter(typeof(UTCDateTimeConverter))]
	public class UTCDateTime: RuleDeclaration
	{
		public ISO8601DateTime Date { get; set; }

	    public override string Source
	    {
	        get
	        {
	            return Date.ToString();
	        }

	        set
            {
                Date = DateConverter.ToISO8601DateTime(value);
            }
	    }

	    /// <summary>
	    /// True, unlike declarations that keep the base default.
	    /// </summary>
	    public override bool UsesAntlr { get; } = true;
	}

	[Serializable]
	[CustomPropertyFeelAttribute]
	public class UTCDateTimeText : TextProperty
	{
		public UTCDateTimeText()
		{
		}

		public UTCDateTimeText(string value)
			: base(value)
		{
		}
	}
}
