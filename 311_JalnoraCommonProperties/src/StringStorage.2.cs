/*
 * Mutable string holder with two marker values, "NULL" and "(none)", which IsNull and IsNone test
 * by ordinal string equality.
 */
using Jalnora.Common.Diagnostics;
namespace Jalnora.Common.Properties
{
	public class StringStorage : IStringInitialize
	{
		private const string NULL = "NULL";
		private const string NONE = "(none)";
		public static StringStorage Null
		{
			get
			{
				// Each access builds a new instance, so changing Data on one result does not
				// affect later ones.
				return new StringStorage(StringStorage.NULL);
			}
		}
		public static StringStorage None
		{
			get
			{
				return new StringStorage(StringStorage.NONE);
			}
		}
		public bool IsNull()
		{
			return this.m_Data == StringStorage.NULL;
		}
		public bool IsNone()
		{
			return this.m_Data == StringStorage.NONE;
		}
		public StringStorage(string data)
		{
			this.Initialize(data);
		}
		public StringStorage()
		{
		}
		/// <summary>
		/// Stays null after the parameterless constructor; ToString then returns null and both
		/// marker checks return false.
		/// </summary>
		private string m_Data;
		public string Data
		{
			get
			{
				return this.m_Data;
			}
			set
			{
				this.m_Data = value;
			}
		}
		public override string ToString()
		{
			return this.Data;
		}
		public void Initialize(string data)
		{
			this.Data = data;
		}
	}
}
