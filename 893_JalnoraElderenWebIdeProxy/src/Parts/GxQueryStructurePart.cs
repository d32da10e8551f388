/*
 * Wraps a query structure part for editing. Scalar settings are read from and written to the part
 * directly, and each setter also marks the part dirty. Several settings are stored in one form and
 * shown in another, and they are translated through the property descriptor named by a fixed id.
 * The element, filter, parameter, output format and order-by collections are wrapped lazily on
 * first read and cached, and the New and Delete methods change both the part and these caches. A
 * successful TrySetExpression drops every cache so the next read rebuilds it, and static helpers
 * compute related attributes and clear their per-model cache.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxQueryStructurePart : GxKBObjectPart
	{
		/// <summary>
		/// All reads and writes go through this part; it is null after the parameterless
		/// constructor.
		/// </summary>
		QueryStructurePart m_part;
		/// <summary>
		/// The wrapper caches below are null until first read, and again after TrySetExpression
		/// succeeds.
		/// </summary>
		List<GxQuery_Element> m_elements;
		GxQueryFilterGroup m_filter;
		List<GxQuery_Parameter> m_parameters;
		List<GxQuery_OutputFormat> m_outputFormats;
		List<GxQuery_Element> m_orderByElements;
		internal GxQueryStructurePart(QueryStructurePart part) : base(part)
		{
			m_part = part;
		}

		public GxQueryStructurePart(): base (null) { }

		public QueryStructurePart Part
		{
			get { return m_part; }
		}

		/// <summary>
		/// Like every setter in this class, this writes to the part and then sets its Dirty flag; a
		/// new setter should do both.
		/// </summary>
		public string MaxRows
		{
			get { return m_part.MaxRows; }
			set
			{
				m_part.MaxRows = value;
				m_part.Dirty = true;
			}
		}

		public bool RemoveDuplicates
		{
			get { return m_part.RemoveDuplicates; }
			set
			{
				m_part.RemoveDuplicates = value;
				m_part.Dirty = true;
			}
		}
		public string TextForNullValues
		{
			get { return m_part.TextForNullValues; }
			set
			{
				m_part.TextForNullValues = value;
				m_part.Dirty = true;
			}
		}

		/// <summary>
		/// PropValueConvertTo turns the part's stored value into a string through the
		/// idQueryOutputType descriptor, and PropValueConvertFrom maps a string back; every
		/// property that names a descriptor id uses this same scheme.
		/// </summary>
		public string OutputType
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idQueryOutputType"), m_part.Type); }
			set
			{
				m_part.Type = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idQueryOutputType"), value);
				m_part.Dirty = true;
			}
		}

		public string Title
		{
			get { return m_part.Title; }
			set
			{
				m_part.Title = value;
				m_part.Dirty = true;
			}
		}

		public bool ShowValues
		{
			get { return m_part.ShowValues; }
			set
			{
				m_part.ShowValues = value;
				m_part.Dirty = true;
			}
		}
		
		public string ShowDataAs
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idShowDataAs"), m_part.ShowDataAs); }
			set
			{
				m_part.ShowDataAs = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idShowDataAs"), value);
				m_part.Dirty = true;
			}
		}


		public string Orientation
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idOrientation"), m_part.Orientation); }
			set
			{
				m_part.Orientation = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idOrientation"), value);
				m_part.Dirty = true;
			}
		}
			
		public bool IncludeTrend
		{
			get { return m_part.IncludeTrend; }
			set
			{
				m_part.IncludeTrend = value;
				m_part.Dirty = true;
			}
		}

		public bool IncludeSparkline
		{
			get { return m_part.IncludeSparkline; }
			set
			{
				m_part.IncludeSparkline = value;
				m_part.Dirty = true;
			}
		}

		public bool IncludeMaxAndMin
		{
			get { return m_part.IncludeMaxAndMin; }
			set
			{
				m_part.IncludeMaxAndMin = value;
				m_part.Dirty = true;
			}
		}

		public string ChartType
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idQueryOutputChartType"), m_part.ChartType); }
			set
			{
				m_part.ChartType = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idQueryOutputChartType"), value);
				m_part.Dirty = true;
			}
		}

		public string PlotSeries
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idPlotSeriesOption"), m_part.PlotSeries); }
			set
			{
				m_part.PlotSeries = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idPlotSeriesOption"), value);
				m_part.Dirty = true;
			}
		}

		public string XAxisLabels
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idXAxisLabels"), m_part.XAxisLabels); }
			set
			{
				m_part.XAxisLabels = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idXAxisLabels"), value);
				m_part.Dirty = true;
			}
		}

		public bool XAxisIntersectionAtZero
		{
			get { return m_part.XAxisIntersectionAtZero; }
			set
			{
				m_part.XAxisIntersectionAtZero = value;
				m_part.Dirty = true;
			}
		}

		public string XAxisTitle
		{
			get { return m_part.XAxisTitle; }
			set
			{
				m_part.XAxisTitle = value;
				m_part.Dirty = true;
			}
		}

		public string YAxisTitle
		{
			get { return m_part.YAxisTitle; }
			set
			{
				m_part.YAxisTitle = value;
				m_part.Dirty = true;
			}
		}

		public string MapType
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idQueryOutputMapType"), m_part.MapType); }
			set
			{
				m_part.MapType = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idQueryOutputMapType"), value);
				m_part.Dirty = true;
			}
		}

		public string Region
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idQueryOutputRegion"), m_part.Region); }
			set
			{
				m_part.Region = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idQueryOutputRegion"), value);
				m_part.Dirty = true;
			}
		}

		public string Continent
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idQueryOutputContinent"), m_part.Continent); }
			set
			{
				m_part.Continent = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idQueryOutputContinent"), value);
				m_part.Dirty = true;
			}
		}

		public string Country
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idQueryOutputCountry"), m_part.Country); }
			set
			{
				m_part.Country = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idQueryOutputCountry"), value);
				m_part.Dirty = true;
			}
		}

		public bool Paging
		{
			get { return m_part.Paging; }
			set
			{
				m_part.Paging = value;
				m_part.Dirty = true;
			}
		}

		/// <summary>
		/// No range check happens here, so zero or negative sizes reach the part unchanged.
		/// </summary>
		public int PageSize
		{
			get { return m_part.PageSize; }
			set
			{
				m_part.PageSize = value;
				m_part.Dirty = true;
			}
		}

		public string ShowDataLabelsIn
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idShowDataLabelsIn"), m_part.ShowDataLabelsIn); }
			set
			{
				m_part.ShowDataLabelsIn = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idShowDataLabelsIn"), value);
				m_part.Dirty = true;
			}
		}

		public string TotalForRows
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idTotalForRows"), m_part.TotalForRows); }
			set
			{
				m_part.TotalForRows = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idTotalForRows"), value);
				m_part.Dirty = true;
			}
		}

		public string TotalForColumns
		{
			get { return (string)GenericHelper.PropValueConvertTo(m_part.KBObject.GetPropertyDescriptor("idTotalForColumns"), m_part.TotalForColumns); }
			set
			{
				m_part.TotalForColumns = (string)GenericHelper.PropValueConvertFrom(m_part.KBObject.GetPropertyDescriptor("idTotalForColumns"), value);
				m_part.Dirty = true;
			}
		}

		/// <summary>
		/// Returns the cached list itself, and direct changes to it do not reach the part;
		/// NewQueryElement and DeleteQueryElement change both.
		/// </summary>
		public List<GxQuery_Element> Elements
		{
			get
			{
				OnBeforeReadElements();
				return m_elements;
			}
		}

		public GxQueryFilterGroup Filter
		{
			get
			{
				OnBeforeReadFilter();
				return m_filter;
			}
		}

		public List<GxQuery_Parameter> Parameters
		{ 
			get
			{
				OnBeforeReadParameters();
				return m_parameters;
			}
		}

		public List<GxQuery_OutputFormat> OutputFormats
		{ 
			get
			{
				OnBeforeReadOutputFormats();
				return m_outputFormats;
			}
		}

		public List<GxQuery_Element> OrderByElements
		{ 
			get
			{
				OnBeforeReadOrderByElements();
				return m_orderByElements;
			}
		}

		/// <summary>
		/// Creates the format on the part first, then appends its wrapper to the cached list;
		/// reading OutputFormats builds that list if it is still null.
		/// </summary>
		public GxQuery_OutputFormat NewOutputFormat()
		{
			GxQuery_OutputFormat result = new GxQuery_OutputFormat(m_part.NewOutputFormat());
			this.OutputFormats.Add(result);
			return result;
		}

		/// <summary>
		/// Removes the format from the part first, then drops the first cached wrapper with that
		/// id. The break is required because removing from a list while foreach enumerates it makes
		/// the next step throw InvalidOperationException.
		/// </summary>
		public void DeleteOutputFormat(string id)
		{
			m_part.RemoveOutputFormat(id);
			foreach (GxQuery_OutputFormat outputFormat in this.OutputFormats)
			{
				if (outputFormat.Id == id)
				{
					this.OutputFormats.Remove(outputFormat);
					break;
				}
			}
		}

		/// <summary>
		/// Searches only the cached wrappers, loading them if needed.
		/// </summary>
		public bool ExistsOutputFormat(string id)
		{
			foreach (GxQuery_OutputFormat outputFormat in this.OutputFormats)
			{
				if (outputFormat.Id == id)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the first wrapper with a matching id, or null when there is none.
		/// </summary>
		public GxQuery_OutputFormat GetOutputFormat(string id)
		{
			foreach (GxQuery_OutputFormat outputFormat in this.OutputFormats)
			{
				if (outputFormat.Id == id)
				{
					return outputFormat;
				}
			}
			return null;
		}

		/// <summary>
		/// Matches the part's default format to a cached wrapper by id, and returns null when no
		/// cached wrapper matches.
		/// </summary>
		public GxQuery_OutputFormat DefaultOutputFormat
		{
			get
			{
				QueryOutputFormat defaultOutputFormat = m_part.DefaultOutputFormat;
				foreach (GxQuery_OutputFormat outputFormat in this.OutputFormats)
				{
					if (outputFormat.Id == defaultOutputFormat.Id)
					{
						return outputFormat;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Uses the same order as NewOutputFormat: the element is created on the part, then wrapped
		/// and appended to the cached Elements list.
		/// </summary>
		public GxQuery_Element NewQueryElement()
		{
			GxQuery_Element result = new GxQuery_Element(m_part.NewQueryElement());
			this.Elements.Add(result);
			return result;
		}
		/// <summary>
		/// Removes only the first cached element with that name; the break avoids changing the list
		/// during enumeration.
		/// </summary>
		public void DeleteQueryElement(string name)
		{
			m_part.RemoveQueryElement(name);
			foreach (GxQuery_Element queryElement in this.Elements)
			{
				if (queryElement.Name == name)
				{
					this.Elements.Remove(queryElement);
					break;
				}
			}
		}
		public bool ExistsQueryElement(string name)
		{
			foreach (GxQuery_Element queryElement in this.Elements)
			{
				if (queryElement.Name == name)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Linear search over the cached elements; with duplicate names the first one wins.
		/// </summary>
		public GxQuery_Element GetQueryElement(string name)
		{
			foreach (GxQuery_Element queryElement in this.Elements)
			{
				if (queryElement.Name == name)
				{
					return queryElement;
				}
			}
			return null;
		}

		/// <summary>
		/// Creates the parameter on the part and appends its wrapper to the cached Parameters list.
		/// </summary>
		public GxQuery_Parameter NewQueryParameter()
		{
			GxQuery_Parameter result = new GxQuery_Parameter(m_part.NewQueryParameter());
			this.Parameters.Add(result);
			return result;
		}

		/// <summary>
		/// Uses the same removal scheme as DeleteQueryElement, applied to parameters.
		/// </summary>
		public void DeleteQueryParameter(string name)
		{
			m_part.RemoveQueryParameter(name);
			foreach (GxQuery_Parameter parameter in this.Parameters)
			{
				if (parameter.Name == name)
				{
					this.Parameters.Remove(parameter);
					break;
				}
			}
		}

		public bool ExistsQueryParameter(string name)
		{
			foreach (GxQuery_Parameter parameter in this.Parameters)
			{
				if (parameter.Name == name)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the first cached parameter with that name, or null.
		/// </summary>
		public GxQuery_Parameter GetQueryParameter(string name)
		{
			foreach (GxQuery_Parameter parameter in this.Parameters)
			{
				if (parameter.Name == name)
				{
					return parameter;
				}
			}
			return null;
		}

		/// <summary>
		/// Clears the part's order-by elements and then the cached wrappers. If the cache was null,
		/// reading OrderByElements builds it before it is cleared.
		/// </summary>
		public void DeleteAllOrderByElements()
		{
			m_part.RemoveAllOrderByElements();
			this.OrderByElements.Clear();		
		}

		/// <summary>
		/// Order-by elements are wrapped as GxQuery_Element, like ordinary elements, but kept in
		/// their own cache.
		/// </summary>
		public GxQuery_Element NewOrderByElement()
		{
			GxQuery_Element result = new GxQuery_Element(m_part.NewOrderByElement());
			this.OrderByElements.Add(result);
			return result;
		}

		/// <summary>
		/// If assigning Expression throws, the message goes to error, false is returned, and every
		/// cache is left as it was.
		/// </summary>
		public bool TrySetExpression(string expression, out string error)
		{
			try
			{
                m_part.Expression = expression;
				// Clearing all five caches makes the next read of each collection rebuild it from
				// the part.
				m_elements = null;
				m_filter = null;
				m_parameters = null;
				m_outputFormats = null;
				m_orderByElements = null;
				error = "";
				return true;
			}
			catch(Exception ex)
			{
				error = ex.Message;
				return false;
			}
		}

		public string GetExpression()
		{
			return m_part.Expression;
		}

		void OnBeforeReadElements()
		{
			if(m_elements == null)
			{
				m_elements = new List<GxQuery_Element>();
				foreach (GXplorer.Common.Parts.QueryElement element in m_part.Elements)
				{
                    // Parts with VersionInfo 3 or higher are wrapped as they are. Older ones are
                    // copied through their serialized string into a new element and converted to
                    // version 3, so the wrapper holds that copy and not the element from
                    // m_part.Elements.
                    if (m_part.VersionInfo >= 3)
                    {
                        m_elements.Add(new GxQuery_Element(element));
                    }
                    else
                    {
                        string json = element.ToSerializedString();
                        GXplorer.Common.Parts.QueryElement newElement = new GXplorer.Common.Parts.QueryElement(m_part);
                        newElement.FromSerializedString(json);
                        newElement.ConvertVersion2ToVersion3(false, false);
                        m_elements.Add(new GxQuery_Element(newElement));
                    }
				}
			}
		}

		void OnBeforeReadFilter()
		{
			if(m_filter == null)
			{
                // Uses the same version split as for elements: a filter below version 3 is copied
                // by serialization and converted before wrapping, so m_part.Filter itself is not
                // converted by this step.
                if (m_part.VersionInfo >= 3)
                {
                    m_filter = new GxQueryFilterGroup(m_part.Filter);
                }
                else
                {
                    string json = m_part.Filter.ToSerializedString();
                    GXplorer.Common.Parts.QueryFilterGroup newFilter= new GXplorer.Common.Parts.QueryFilterGroup(m_part);
                    newFilter.FromSerializedString(json);
                    newFilter.ConvertVersion2ToVersion3();
                    m_filter = new GxQueryFilterGroup(newFilter);
                }
			}
		}

		void OnBeforeReadParameters()
		{
			if(m_parameters == null)
			{
				// Parameters need no version conversion and are wrapped directly, in the part's
				// order.
				m_parameters = new List<GxQuery_Parameter>();
				foreach (GXplorer.Common.Parts.QueryParameter parameter in m_part.Parameters)
				{
					m_parameters.Add(new GxQuery_Parameter(parameter));
				}
			}
		}

		void OnBeforeReadOutputFormats()
		{
			if(m_outputFormats == null)
			{
				// Each output format of the part gets one wrapper, in the part's order.
				m_outputFormats = new List<GxQuery_OutputFormat>();
				QueryOutputFormat defaultOutputFormat = m_part.DefaultOutputFormat;
				foreach (QueryOutputFormat outputFormat in m_part.OutputFormats)
				{
					m_outputFormats.Add(new GxQuery_OutputFormat(outputFormat));
				}
			}
		}

		void OnBeforeReadOrderByElements()
		{
			if(m_orderByElements == null)
			{
				m_orderByElements = new List<GxQuery_Element>();
				foreach (GXplorer.Common.Parts.QueryElement element in m_part.OrderByElements)
				{
                    // Order-by elements use the same version split as OnBeforeReadElements, but
                    // the conversion is called with its second flag set to true.
                    if (m_part.VersionInfo >= 3)
                    {
                        m_orderByElements.Add(new GxQuery_Element(element));
                    }
                    else
                    {
                        string json = element.ToSerializedString();
                        GXplorer.Common.Parts.QueryElement newElement = new GXplorer.Common.Parts.QueryElement(m_part);
                        newElement.FromSerializedString(json);
                        newElement.ConvertVersion2ToVersion3(false, true);
                        m_orderByElements.Add(new GxQuery_Element(newElement));
                    }
				}
			}
		}

		public override GxEntityKey OwnerKey
		{
			get {return base.OwnerKey;}
		}

		/// <summary>
		/// Returns the names of the attributes the query references.
		/// </summary>
		public List<string> GetReferencedAttributes()
		{
			List<string> lstAttNames = new List<string>();
			// Each referenced key is resolved in the part's model and kept only when it is an
			// Attribute. Other kinds are skipped, and a key listed twice yields its name twice.
			List<Jalnora.Udm.Framework.EntityKey> references = m_part.ReferencesTo();
			foreach(Jalnora.Udm.Framework.EntityKey key in references)
			{
				KBObject entity = KBObject.Get(m_part.Model, key);
				if (entity is Jalnora.Elderen.Common.Objects.Attribute)
				{
					lstAttNames.Add(entity.Name);
				}
			}
			return lstAttNames;
		}

		public List<GxKBObject> RelatedAttributes()
		{
			// Wraps each attribute the part computes as related through GxKBObjectFactory, keeping
			// the part's order.
			List<Jalnora.Elderen.Common.Objects.Attribute> lstAtts = m_part.CalculateRelatedAttributes();
			List<GxKBObject> result = new List<GxKBObject>();
			foreach(Jalnora.Architecture.Common.Objects.KBObject att in lstAtts)
			{
				result.Add(Internals.GxKBObjectFactory.Create(att));
			}
			return result;
		}

		public static List<GxKBObject> CalculateRelatedAttributes(GxKBModel model, List<GxKBObject> lstAtts)
		{
			// Unwraps the input with an as cast, so an item whose inner object is not an Attribute
			// is passed on as null.
			List<Jalnora.Elderen.Common.Objects.Attribute> lstAtts2= new List<Jalnora.Elderen.Common.Objects.Attribute>();
			foreach(GxKBObject att in lstAtts)
			{
				lstAtts2.Add(att.InnerKBObject as Jalnora.Elderen.Common.Objects.Attribute);
			}
			// The static computation on QueryStructurePart does the work; this method only
			// converts between wrappers and inner objects on both sides.
			List<Jalnora.Elderen.Common.Objects.Attribute> lstResult = QueryStructurePart.CalculateRelatedAttributes(model.InnerModel, lstAtts2);
			List<GxKBObject> result = new List<GxKBObject>();
			foreach (Jalnora.Architecture.Common.Objects.KBObject att in lstResult)
			{
				result.Add(Internals.GxKBObjectFactory.Create(att));
			}
			return result;
		}

		public static void ClearRelatedAttributesCache(GxKBModel model)
		{
			GXplorer.Common.Parts.RelatedAttributesCache.GetCache(model.InnerModel).ClearCache();
		}
	}
}
