/*
 * Reads chart data from XML, given either as text or as a location starting with http or file.
 * Series come from gxchart/series elements, each with a name and points/point values, and
 * categories come from gxchart/categories/category. Both readers reload the source into the same
 * document on every call.
 */
using System;
using System.Xml;

namespace GxChart
{
	public class XmlMapper
	{
		
		/// <summary>
		/// A null XmlResolver stops the document from resolving external references while it loads.
		/// </summary>
		XmlDocument doc = new XmlDocument() { XmlResolver = null };

		private String data;

		public XmlMapper(String data)
		{
			this.data = data;
		}

		public XmlMapper()
		{
		}

		public void Open(String data)
		{
			this.data = data;
		}

		public void applySeries(IChart chart)
		{
			// The prefix test ignores case. Anything starting with http or file is loaded as a
			// location; everything else is parsed as XML text.
			if (data.ToLower().StartsWith("http") || data.ToLower().StartsWith("file"))
			{
				XmlTextReader reader = new XmlTextReader(data);
				reader.DtdProcessing = DtdProcessing.Ignore;
				doc.Load(reader);
			}
			else
			{
				doc.LoadXml(data);
			}

			foreach(XmlNode nonode in doc.SelectNodes("gxchart/series"))
			{
				GXChartSerie s = new GXChartSerie();
				s.setName(GetText(nonode, "name"));

                foreach (XmlNode pNode in nonode.SelectNodes("points/point"))
				{
					// Swaps "." for the current culture's decimal separator, so "1.5" parses as
					// one and a half under cultures that write "1,5".
					String temp= pNode.InnerText.Replace(".",
						System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
					s.addValue(Decimal.Parse(temp.Trim(),System.Globalization.NumberStyles.Number));
				}

				// Chart.addSerie stores a copy, so the series built here is not kept by the chart.
				chart.addSerie(s);
			}
		}	

		public void applyCategories(IChart chart)
		{
			chart.setCategories(getCategories());
		}

		public GXChartCategories getCategories()
		{
			// Returns an empty set when the XML has no category elements.
			GXChartCategories cats = new GXChartCategories();

			if (data.ToLower().StartsWith("http") || data.ToLower().StartsWith("file"))
			{
				XmlTextReader reader = new XmlTextReader(data);
				reader.DtdProcessing = DtdProcessing.Ignore;
				doc.Load(reader);
			}
			else
			{
				doc.LoadXml(data);
			}

			foreach(XmlNode n in doc.SelectNodes("gxchart/categories/category"))
			{
				cats.addCategory(n.InnerText);
			}
				return cats;
		}


		protected string GetText(XmlNode node, string subNode)
		{
			XmlNode sub = node.SelectSingleNode(subNode);
			// Returns null when the child element is missing, so a series without a name element
			// gets a null name.
			if (sub == null)
				return null;
			else
				return sub.InnerText;
		}
	}
}
