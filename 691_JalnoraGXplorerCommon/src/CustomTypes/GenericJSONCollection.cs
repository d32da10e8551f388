/*
 * Holds either a list of values with a GeneXusType or a reference to a parameter by name, and
 * converts it to and from one text form. ConvertFromString reads text starting with "&" as a
 * parameter name and any other text as a JSON array, and ConvertToString writes the same two forms
 * back. The Type property infers a GeneXusType from the first element and caches it when no type
 * was given.
 */
using System;
using System.Collections.Generic;
using GeneXus.Utils;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	[CustomPropertyFeel(Suggest = true)]
	[Serializable, TypeConverter(typeof(GenericJSONCollectionConverter)), KmwElement(Name = "GenericJSONCollection")]
	public class GenericJSONCollection
	{
		/// <summary>
		/// Null while the collection stands for a parameter. FromList and FromParName switch
		/// between the two modes and reset the other mode's fields.
		/// </summary>
		List<object> m_list;
		GeneXusType m_gxType;

		bool m_isParameter;		
		string m_parName;

		#region Load data from...
		private void FromList( List<object> list )
		{
			FromList( list, GeneXusType.Undefined );
		}

		public void FromList( List<object> list, GeneXusType gxType )
		{
			m_list = list;
			m_gxType = gxType;
			m_isParameter = false;
			m_parName = "";
		}

		private void FromParName( string parName )
		{
			m_list = null;
			m_gxType = GeneXusType.Undefined;
			m_isParameter = true;
			m_parName = parName;
		}

		#endregion

		#region Constructors
		public GenericJSONCollection( bool isParameter, string parName )
			: this( null, GeneXusType.Undefined, isParameter, parName )
		{
		}

		public GenericJSONCollection( List<object> list, GeneXusType gxType, bool isParameter, string parName )
		{
			m_list = list;
			m_gxType = gxType;
			m_isParameter = isParameter;
			m_parName = parName;
		}

		public GenericJSONCollection( string json, GeneXusType gxType )
		{
			FromJSON( json, gxType );
		}

		public GenericJSONCollection( List<object> list, GeneXusType gxType )
		{
			FromList( list, gxType );
		}

		public GenericJSONCollection( List<object> list )
		{
			FromList( list );
		}

		public GenericJSONCollection( GeneXusType gxType )
		{
			FromList( new List<object>(), gxType );
		}

		public GenericJSONCollection()
		{
			FromList( new List<object>() );
		}

		#endregion

		/// <summary>
		/// The list
		/// </summary>
		public List<object> List
		{
			get { return m_list; }
		}

		/// <summary>
		/// Is a parameter
		/// </summary>
		public bool IsParameter
		{
			get { return m_isParameter; }
		}

		/// <summary>
		/// The name of the parameter (it is & + this name)
		/// </summary>
		public string ParName
		{
			get { return m_parName; }
		}

		/// <summary>
		/// The GX type of the list. If it is unknown, uses the type of the first element.
		/// </summary>
		public GeneXusType Type
		{
			get
			{
				// An explicit type wins. Inference stores its result in m_gxType, so later calls
				// skip the scan unless the result was Undefined.
				if ( m_gxType != GeneXusType.Undefined )
					return m_gxType;

				if ( m_isParameter )
					return GeneXusType.Undefined;

				if ( m_list.Count==0 )
					return GeneXusType.Undefined;

				object first = m_list[0];
				if ( first is bool )
					m_gxType = GeneXusType.Boolean;
				else if ( first is string )
					m_gxType = GeneXusType.Character;
				else if ( first is System.Int16 || first is System.Int32 || first is System.Int64 )
					m_gxType = GeneXusType.Integer;
				else if ( first is System.Decimal || first is System.Single || first is System.Double )
					m_gxType = GeneXusType.Real;
				else if ( first is DateTime )
				{
					m_gxType = GeneXusType.Date;
					// Dates become DateTime if any element has a nonzero time of day. A list of
					// midnight-only values stays Date, while a single value at 10:30 turns the
					// whole list DateTime. Every element is cast to DateTime here.
					foreach ( DateTime d in m_list )
					{
						if ( d.TimeOfDay.TotalSeconds != 0 )
						{
							m_gxType = GeneXusType.DateTime;
							break;
						}
					}
				}
				else if ( first is Guid )
					m_gxType = GeneXusType.GUID;
				else if ( first is GeneXus.Utils.Geospatial )
					m_gxType = GeneXusType.GeoPoint;
				else
					m_gxType = GeneXusType.Undefined;

				return m_gxType;
			}
			set
			{
				m_gxType = value;
			}
		}

		public GenericJSONCollection Clone()
		{
			List<object> newList = new List<object>();
			// Copies the list but not its elements. A null list, as in parameter mode, becomes an
			// empty one, and the stored type is copied rather than re-inferred.
			if ( m_list != null )
				newList.AddRange( m_list );

			return new GenericJSONCollection( newList, m_gxType, m_isParameter, m_parName );
		}

		private void FromJSON( string json, GeneXusType gxtype )
		{
			List<object> lista = JSONHelper.Deserialize<List<object>>( json );
			FromList( lista, gxtype );
		}

		public void ConvertFromString( string str, GeneXusType gxtype )
		{
			// "&Qty" becomes a parameter named "Qty". The check is made on the raw string, so text
			// with a leading space goes to JSON parsing instead.
			if ( str.StartsWith( "&" ) )
				FromParName( str.Substring( 1 ) );
			else
				FromJSON( str, gxtype );
		}

		/// <summary>
		/// String para mandarle al kb
		/// </summary>
		private string ToJSON()
		{
			string ret = "";

			// Uses the stored field rather than Type, so a list whose type was never set or
			// inferred is written by JSONHelper even if it holds dates.
			if ( m_gxType == GeneXusType.Date || m_gxType == GeneXusType.DateTime )
			{
				foreach ( object dt in m_list )
				{
					ret += ret == "" ? "" : ",";
					if ( m_gxType == GeneXusType.Date )
					{
						// Each element is turned into text and parsed back, so strings
						// DateTime.Parse can read work as well as DateTime values. Year 7, month
						// 3, day 5 gives "0007-03-05".
						DateTime datijos = DateTime.Parse( dt.ToString() );
						ret += "\"" +
							( datijos.Year.ToString().PadLeft( 4, '0' ) ) + "-" +
							( datijos.Month.ToString().PadLeft( 2, '0' ) ) + "-" +
							( datijos.Day.ToString().PadLeft( 2, '0' ) ) + "\"";
					}
					else
					{
						// Seconds are the finest part written, so 9:04:05.250 comes out as
						// "09:04:05", and a space joins the date and the time.
						DateTime datijos = DateTime.Parse( dt.ToString() );
						ret += "\"" +
							( datijos.Year.ToString().PadLeft( 4, '0' ) ) + "-" +
							( datijos.Month.ToString().PadLeft( 2, '0' ) ) + "-" +
							( datijos.Day.ToString().PadLeft( 2, '0' ) ) + " " +
							( datijos.Hour.ToString().PadLeft( 2, '0' ) ) + ":" +
							( datijos.Minute.ToString().PadLeft( 2, '0' ) ) + ":" +
							( datijos.Second.ToString().PadLeft( 2, '0' ) ) + "\"";
					}
				}
				// An empty list yields "[]".
				ret = "[" + ret + "]";
			}
			else
			{
				ret = JSONHelper.Serialize<List<object>>(m_list);
			}
			return ret;
		}

		public string ConvertToString()
		{
            if (m_isParameter)
            {
                return "&" + m_parName;
            }
            else
            {				
				return ToJSON();
           }
		}
	}
}
