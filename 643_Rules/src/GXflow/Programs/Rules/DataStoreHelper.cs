using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;

using IGxContext = GeneXus.Application.IGxContext;
using GeneXus.Data.NTier;

namespace GXflow.Programs.Rules
{
	/// <summary>
	/// DataStoreHelper class
	/// </summary>
	public class DataStoreHelper : DataStoreHelperBase, IDataStoreHelper
	{
		#region Fields

		private string m_DataStoreName;
		private string m_SqlSentence;
		private List<AttributeType> m_DBFieldTypes;
		private bool m_DateAsChar;

		private CursorDef m_Cursor;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new DataStoreHelper instance
		/// </summary>
		/// <param name="dataStoreName">The data store name</param>
		/// <param name="sqlSentence">The SQL statement</param>
		/// <param name="dbFieldTypes">The database fields data types</param>
		/// <param name="dateAsChar">True if the dates are put as text, False otherwise</param>
		public DataStoreHelper(string dataStoreName, string sqlSentence, List<AttributeType> dbFieldTypes, bool dateAsChar)
		{
			this.m_DataStoreName = dataStoreName;
			this.m_SqlSentence = sqlSentence;
			this.m_DBFieldTypes = dbFieldTypes;
			this.m_DateAsChar = dateAsChar;

			this.m_Cursor = new CursorDef("gxpl0001", sqlSentence, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new object[] { }, 100, 0, false, false);
		}

		#endregion

		#region IDataStoreHelper Members

		/// <summary>
		/// Retrieves the database results
		/// </summary>
		/// <param name="rslt">The data reader</param>
		/// <param name="buf">The output buffer</param>
		/// <param name="cursor">The cursor id</param>
		public void getResults(int cursor, IFieldGetter rslt, object[] buf)
		{
			int i = 0;

			foreach (AttributeType dbFieldType in this.m_DBFieldTypes)
			{
				switch (dbFieldType)
				{
					case AttributeType.Long:
						((decimal[])buf[i])[0] = rslt.getDecimal((i + 1));
						break;
					case AttributeType.Decimal:
						((decimal[])buf[i])[0] = rslt.getDecimal((i + 1));
						break;
					case AttributeType.Character:
						((string[])buf[i])[0] = rslt.getString((i + 1), 0);
						break;
					case AttributeType.Boolean:
						((bool[])buf[i])[0] = rslt.getBool((i + 1));
						break;
					case AttributeType.Date:
						if (this.m_DateAsChar)
							((string[])buf[i])[0] = rslt.getString((i + 1), 0);
						else
							((DateTime[])buf[i])[0] = rslt.getDateTime((i + 1));
						break;
					case AttributeType.DateTime:
						((DateTime[])buf[i])[0] = rslt.getDateTime((i + 1));
						break;
					default:
						((string[])buf[i])[0] = rslt.getString((i + 1), 0);
						break;
				}

				i++;
			}
		}

		/// <summary>
		/// Sets the query parameters ([?1],[?2]...[?n])
		/// </summary>
		/// <param name="rslt"></param>
		/// <param name="parms">The parameter values</param>
		/// <param name="cursor">The cursor id</param>
		public void setParameters(int cursor, IFieldSetter rslt, object[] parms)
		{
		}

		#endregion
	}
}
