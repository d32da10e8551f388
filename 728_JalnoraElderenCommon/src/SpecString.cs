/*
 * Carries a string value together with a property type name taken from the type constants,
 * defaulting to StringType. The value is fixed at construction, while the type name can be changed
 * later.
 */
namespace Jalnora.Elderen.Common
{
	public class SpecString
	{
		/// <summary>
		/// A shared instance with an empty value and type StringType. Its PropTypeName setter is
		/// public, so changing it affects every user of Default.
		/// </summary>
		public static readonly SpecString Default = new SpecString(string.Empty);
		public const string NumericType = "num";
		public const string ObjectType = "object";
		public const string ParamsType = "params";
		public const string SourceType = "source";
		public const string StringType = "str";
		public const string ValuesType = "values";
		public const string ImageType = "image";

		private string m_strValue;
		private string m_PropTypeName;

		public SpecString(string strValue)
			: this(strValue, StringType)
		{ }

		public SpecString(string strValue, string proptypename)
		{
			m_strValue = strValue;
			m_PropTypeName = proptypename;
		}

		public string Value
		{
			get { return m_strValue; }
		}

		public string PropTypeName
		{
			get { return m_PropTypeName; }
			set { m_PropTypeName = value; }
		}

		public override string ToString()
		{
			return Value;
		}
	}

	public class SpecStringEx : SpecString
	{
		public SpecStringEx(string strValue)
			: base(strValue)
		{ }
		public SpecStringEx(string strValue, string proptypename)
			: base(strValue, proptypename)
		{ }
	}
}
