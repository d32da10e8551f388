/*
 * Holds one named data series as a list of values, mostly decimals, and derives the forms that
 * charts need from it: double or decimal arrays, the largest and smallest value, values divided by
 * a factor, and each value's share of the total. Numeric overloads convert their input to decimal
 * before storing it, and the Values property reads every element back by casting it to decimal.
 * getCopy rebuilds a separate series through getValuesAsF, so the copy shares no list with the
 * original.
 */
namespace GxChart
{
	using  System;
	using  System.Collections;
	
	public class GXChartSerie
	{
		private ArrayList values;
		private String name;
		
		public GXChartSerie()
		{
			values = new ArrayList();
			name = "";
		}
		
		public ArrayList getValues()
		{
			return values;
		}
		
		public String getName()
		{
			return name;
		}
		
		public void  setName(String name)
		{
			this.name = name;
		}
		
		public void  addValue(decimal f)
		{
			values.Add( f);
		}
		/// <summary>
		/// Stores the object unconverted; the Values property and the methods built on it throw
		/// InvalidCastException if this is not a boxed decimal.
		/// </summary>
		public void  addValue(System.Object o)
		{
			values.Add( o);
		}
		public void  addValue(System.Int32 i)
		{
			values.Add( (decimal) i);
		}

		public void  addValue(System.Int16 s)
		{
			values.Add( (decimal) s);
		}

		public void  addValue(System.Byte b)
		{
			values.Add( (decimal) b);
		}

		public void  addValue(double d)
		{
			// The cast to decimal throws OverflowException for NaN, infinity or magnitudes beyond
			// the decimal range.
			values.Add( (decimal) d);
		}

		public double[]  getValuesAsD()
		{
			int size = values.Count;
			double[]  valuesAsD = new double[size];
			for (int i = 0; i < size; i++)
			{
				// Round-trips each value through its string form, parsed with the current culture.
				valuesAsD[i] = System.Double.Parse(values[i].ToString());
			}
			
			return valuesAsD;
		}
		
		public decimal[]  getValuesAsF()
		{
			int size = values.Count;
			decimal[]  valuesAsF = new decimal[size];
			for (int i = 0; i < size; i++)
			{
				valuesAsF[i] = System.Decimal.Parse(values[i].ToString());
			}
			
			return valuesAsF;
		}

		public GXChartSerie getCopy()
		{
			GXChartSerie ret = new GXChartSerie();
			ret.name = this.name;
			// Values pass through getValuesAsF, so each element must also parse back from its
			// string form.
			decimal[] vls = this.getValuesAsF();
			for (int i = 0; i < vls.Length; i++)
			{
				ret.addValue(vls[i]);
			}
			return ret;
		}

		public void  clearAll()
		{
			name = "";
			values = new ArrayList();
		}
		
		public decimal getMayor()
		{
			// Starts at 0, so an empty series, or one of only negative values such as {-3, -1},
			// returns 0.
			decimal mayor = 0;
			for (int i = 0; i < getLength(); i++)
			{
				if (Values[i] > mayor)
				{
					mayor = Values[i];
				}
			}
			return mayor;
		}
		
		public decimal getMenor()
		{
			decimal menor = 0;
			int cant = getLength();
			// The first flag seeds the minimum with the first element: for {3, -1, 5} it becomes
			// 3, then -1. An empty series returns 0.
			bool first = true;
			for (int i = 0; i < cant; i++)
			{
				if (Values[i] < menor || first)
				{
					menor = Values[i];
				}
				first = false;
			}
			return menor;
		}
		
		public int getLength()
		{
			return values.Count;
		}
		
		public decimal[] getNormalizedValues(decimal Factor)
		{
			int len = getLength();
			decimal[] ret = new decimal[len];
			for (int i = 0; i < len; i++)
			{
				// A Factor of 0 throws DivideByZeroException, since decimal division does not
				// produce infinity.
				ret[i] = Values[i] / Factor;
			}
			
			return ret;
		}

		public decimal[] getProportionalValues(decimal Factor)
		{
			int len = getLength();
			decimal[] ret = new decimal[len];
			decimal total = 0;
			int i = 0;
			while (i < len)
			{
				total += Values[i++];
			}
			
			for (int j = 0; j < len; j++)
			{
				// Each value is scaled to its share of the total: {1, 3} with Factor 100 gives a
				// total of 4, then 25 and 75. A total of 0 throws DivideByZeroException.
				ret[j] = Values[j] * Factor / total;
			}

			return ret;
		}

		public   decimal[] Values
		{
			get
			{
				// Builds a new array on every read, so the loops above that call Values[i] rebuild
				// it once per element.
				decimal[] cur = new decimal[values.Count];
				for (int i = 0; i < values.Count; i++)
				{
					cur[i] = (decimal)values[i];
				}
				return cur;
			}
			set
			{
				decimal[] newValues = value;
				// Refills the existing list instead of replacing it, so a list obtained earlier
				// from getValues sees the new values.
				values.Clear();
				for (int i = 0; i < newValues.Length; i++)
				{
					values.Add(newValues[i]);
				}
			}
		}
	}
}
