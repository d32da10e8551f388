/*
 * Collects the variables a dashboard pattern instance declares, registers them as query
 * parameters, and parses its semicolon-separated filter conditions. It also converts between the
 * dashboard's attribute text values and the query and data-type enums. ParseConditions drives the
 * main path: GetAllDashboardVariables reads the instance's Filter, Object and Parameter elements,
 * and AddDashboardParametersToQuery turns the variables referenced in the text into parameters of
 * a scratch QueryObject. Each condition is then parsed as a filter of that query. The nested
 * constant classes hold the element names, attribute names and attribute values that those lookups
 * and conversions compare against exactly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Common.Properties;
using Token = Jalnora.GXplorer.Common.Parser.Token;

namespace Jalnora.GXplorer.Common.Helpers
{
		/// <summary>
		/// Stateless helpers; every member is static, and no data is shared between calls beyond
		/// the instance and query objects passed in.
		/// </summary>
		public static class DashboardHelper
		{
				/// <summary>
				/// One variable a dashboard exposes: its name, its data type as the dashboard's
				/// display text (for example "Numeric (with decimals)"), and whether it holds a
				/// collection.
				/// </summary>
				public class DashboardVariable
				{
						public string Name { get; } = "";
						public string DataType { get; } = "";

						public DashboardVariable(string name, string dataType, bool isCollection)
						{
							Name = name;
							DataType = dataType;
							IsCollection = isCollection;
						}

						/// <summary>
						/// Computed from DataType on every read, so an unrecognised or empty type
						/// text gives eDBType.NONE.
						/// </summary>
						public eDBType EDBType
						{
							get
							{
								return DashboardDataTypeToEDBType(DataType);
							}
						}

						public bool IsCollection { get; }
				}

				/// <summary>
				/// Data type texts as they appear in instance attributes; the switch statements
				/// below compare them case-sensitively, so any other spelling falls to their
				/// default result.
				/// </summary>
				private static class DashboardDataTypes
				{
						public const string Integer = "Numeric (without decimals)";
						public const string Real = "Numeric (with decimals)";
						public const string Character = "Character";
						public const string Boolean = "Boolean";
						public const string Date = "Date";
						public const string DateTime = "DateTime";
						public const string GUID = "GUID";
						public const string GeoPoint = "GeoPoint";
				}

				/// <summary>
				/// FilterType attribute values of a Filter element; Range and Collection change
				/// which variables GetAllDashboardVariables creates.
				/// </summary>
				private static class FilterElement
				{
						public static class FilterTypeValue
						{
								public const string Value = "Value";
								public const string Range = "Range";
								public const string Collection = "Collection";
						}
				}

				/// <summary>
				/// Attribute names read from instance elements by GetPropertyValue, grouped by the
				/// element that carries them.
				/// </summary>
				private static class InstanceAttributes
				{
						public static class Filter
						{
								public const string FilterType = "FilterType";
								public const string DataType = "DataType";
								public const string Name = "Name";
								public const string NameLowerValue = "NameLowerValue";
								public const string NameUpperValue = "NameUpperValue";
						}
						public static class Object
						{
								public const string OnItemClick = "OnItemClick";
						}

						public static class ObjectElement
						{
								public const string Name = "Name";
								public const string DataType = "DataType";
								public const string Type = "Type";
								public const string Axis = "Axis";
						}

						public static class Parameter
						{
								public const string Name = "Name";
								public const string ParameterType = "ParameterType";
								public const string DataType = "DataType";
						}
				}

				/// <summary>
				/// Element type names, used both in the XPath expressions and to tell a Filter from
				/// an Object in one combined selection.
				/// </summary>
				private static class InstanceElements
				{
						public const string Parameter = "Parameter";
						public const string Object = "Object";
						public const string Filter = "Filter";
						public const string ObjectElement = "ObjectElement";
				}

				/// <summary>
				/// OnItemClick values; ApplyFilters is the one that makes GetAllDashboardVariables
				/// turn an object's axis elements into variables.
				/// </summary>
				private static class ObjectElement
				{
						public static class OnItemClickValue
						{
							public const string DoNothing = "Do nothing";
							public const string RaiseItemClickEvent = "Raise ItemClick event";
							public const string ApplyFilters = "Apply filters";
							public const string HighlightValues = "Highlight values";
						}
				}

				/// <summary>
				/// Attribute value texts for object elements, returned by the QueryElement...To...
				/// converters and read back by DashboardOrderTypeToQueryElementOrderType.
				/// </summary>
				private static class ObjectElementElement
				{
						public static class AxisValue
						{
								public const string Rows = "Rows";
								public const string Columns = "Columns";
								public const string Pages = "Pages";
						}

						public static class ExpandCollapseTypeValue
						{
								public const string ExpandAllValues = "Expand all values";
								public const string CollapseAllValues = "Collapse all values";
								public const string ExpandSomeValues = "Expand some values";
						}

						public static class FilterTypeValue
						{
								public const string ShowAllValues = "Show all values";
								public const string HideAllValues = "Hide all values";
								public const string ShowSomeValues = "Show some values";
						}

						public static class OrderTypeValue
						{
								public const string None = "None";
								public const string Ascending = "Ascending";
								public const string Descending = "Descending";
								public const string Custom = "Custom";
						}

						public static class TypeValue
						{
								public const string Axis = "Axis";
								public const string Datum = "Datum";
						}

						public static class VisibilityValue
						{
							public const string Yes = "Yes";
							public const string No = "No";
							public const string Never = "Never";
						}
				}

				/// <summary>
				/// ParameterType values of a Parameter element; Collection sets IsCollection on the
				/// resulting variable.
				/// </summary>
				private static class ParameterElement
				{
						public static class ParameterTypeValue
						{
							public const string Value = "Value";
							public const string Collection = "Collection";
						}
				}

				/// <summary>
				/// Resolves the pattern instance behind a property grid context by unwrapping one
				/// of two known wrapper types to its element's instance; a null context, a null
				/// instance or any other wrapper type gives null.
				/// </summary>
				public static PatternBase GetInstanceFromContext(ITypeDescriptorContext context)
				{
						// Checks input parameter.
						if (context == null)
							return null;

						// Checks context.
						if (context.Instance == null)
							return null;

						// Checks context instance type.
						if (context.Instance is PropertiesMultiple.WidgetProperties)
							return ((PropertiesMultiple.WidgetProperties)context.Instance).Element.Instance;
						else if (context.Instance is PatternInstanceElementAttributes)
							return ((PatternInstanceElementAttributes)context.Instance).Element.Instance;

						// Returns null as default.
						return null;
				}

				/// <summary>
				/// Null whenever GetInstanceFromContext finds no instance, so callers must handle a
				/// null model.
				/// </summary>
				public static KBModel GetModelFromContext(ITypeDescriptorContext context)
				{
						// Gets instance.
						PatternBase instance = GetInstanceFromContext(context);
						if (instance == null)
							return null;

						// Returns instance model.
						return instance.Model;
				}

				/// <summary>
				/// Parses each non-blank piece of conditions as a filter of a scratch query built
				/// on the instance's model. On success, normalizedConditions is the pieces' re-read
				/// expressions joined by "; " and conditionsTokens is their tokens with a Semicolon
				/// token between pieces. Example: "A&gt;1; ;B&lt;2" yields two pieces and one
				/// Semicolon token. An empty or all-blank string returns "" with conditionsOK true.
				/// Both instance and conditions must be non-null, because Split and instance.Model
				/// are called on them.
				/// </summary>
				public static void ParseConditions(PatternBase instance, string conditions, out string normalizedConditions, out List<Token> conditionsTokens, out bool conditionsOK, out string errMessage)
				{
						List<DashboardVariable> variables = GetAllDashboardVariables(instance);

						// Splits on every ';', so blank pieces from ";;" or a trailing ';' are
						// expected and skipped below.
						string[] arrConditions = conditions.Split(';');

						QueryObject q = new QueryObject(instance.Model);
						
						AddDashboardParametersToQuery(variables, q, conditions); //This is needed because the condition may contain uninstanciated variables, which would make the parser crash. Unanimo dashboards use & prefix to define a variable.

						// The out values start as a successful empty result, so they are all set
						// even when no piece is parsed.
						normalizedConditions = "";
						conditionsTokens = new List<Token>();
						conditionsOK = true;
						errMessage = "";
						foreach (string condition in arrConditions)
						{
								if (!string.IsNullOrWhiteSpace(condition))
								{
										try
										{
												// Each piece gets a fresh filter element; an
												// exception raised while setting or reading the
												// expression is what marks the piece invalid.
												QueryElement filter = q.QueryStructurePart.Filter.NewFilter();
												filter.Expression = condition;

												// The separator is added only between accepted
												// pieces, never before the first one, so skipped
												// blank pieces leave no extra "; ".
												if (normalizedConditions != "")
												{
														normalizedConditions += "; ";
														conditionsTokens.Add(Token.Semicolon);
												}
												normalizedConditions += filter.Expression;
												conditionsTokens.AddRange(filter.Tokens);
										}
										catch(Exception e)
										{
												// The first failure discards everything parsed so
												// far and stops the loop, so the outputs never hold
												// a partial result and later pieces are not checked.
												normalizedConditions = "";
												conditionsTokens.Clear();
												conditionsOK = false;
												errMessage = e.Message;
												break;
										}
								}

						}
				}

				/// <summary>
				/// Replaces the query's parameter list with one parameter for each variable whose
				/// name, prefixed by '&amp;', occurs anywhere in conditions. The match is a
				/// case-insensitive substring search. If variables holds the same name twice,
				/// GetParameter finds the parameter made earlier in the loop, so the last
				/// variable's type and collection flag win.
				/// </summary>
				public static void AddDashboardParametersToQuery(List<DashboardVariable> variables, QueryObject query, string conditions)
				{
						// Clearing first ensures that parameters from an earlier call on the same
						// query do not remain when the conditions no longer mention them.
						while (query.QueryStructurePart.Parameters.Count > 0)
								query.QueryStructurePart.Parameters.RemoveAt(0);

						string conditionss = conditions.ToLower();

						foreach (DashboardVariable dv in variables)
						{
								if (conditionss.IndexOf("&" + dv.Name.ToLower()) >= 0)
								{
										// The name is reused for lookup as given, while the
										// presence test above used lowercase.
										QueryParameter param = query.QueryStructurePart.GetParameter(dv.Name);
										if (param == null)
										{
												param = query.QueryStructurePart.NewQueryParameter();
												param.Name = dv.Name;
										}
										param.Type = dv.EDBType;
										param.IsCollection = dv.IsCollection;
								}
						}
				}

				/// <summary>
				/// Gathers variables from Filter elements, from the axis elements of Objects whose
				/// click action applies filters, and from Parameter elements, in that order, with
				/// no deduplication. A Range filter yields two value variables, named by its lower
				/// and upper attributes. A Collection filter yields one collection variable, and
				/// any other filter type yields one value variable. Attributes are read as strings,
				/// so a missing name or type ends up in the variable as whatever GetPropertyValue
				/// returns.
				/// </summary>
				public static List<DashboardVariable> GetAllDashboardVariables(PatternBase instance)
				{
						List<DashboardVariable> parameters = new List<DashboardVariable>();

						// Get '<Filter>' elements from DataDifinition.
						string xPathFilterElements = string.Format("//{0} | //{1}", InstanceElements.Object, InstanceElements.Filter);
            			foreach (PatternInstanceElement pe in instance.PatternPart.SelectElements(xPathFilterElements))
            			{
            				if (pe.Type == InstanceElements.Filter)
            				{
				                string filterType = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Filter.FilterType);
				                string dataType = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Filter.DataType);
				                if (filterType == FilterElement.FilterTypeValue.Range)
				                {
				                    string name = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Filter.NameLowerValue);
				                    parameters.Add(new DashboardVariable(name, dataType, false));
				                    name = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Filter.NameUpperValue);
				                    parameters.Add(new DashboardVariable(name, dataType, false));
				                }
				                else
				                {
				                    string name = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Filter.Name);
				                    parameters.Add(new DashboardVariable(name, dataType, filterType == FilterElement.FilterTypeValue.Collection));
				                }
				            }
				            else if (pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Object.OnItemClick) == ObjectElement.OnItemClickValue.ApplyFilters)
				            {
				            		// Unlike the queries on PatternPart, this path has no //
				            		// prefix and is applied to the object element pe itself.
				            		xPathFilterElements = string.Format("{0}", InstanceElements.ObjectElement);
				                	foreach (PatternInstanceElement pe2 in pe.SelectElements(xPathFilterElements))
				                	{
				                		string type = pe2.Attributes.GetPropertyValue<string>(InstanceAttributes.ObjectElement.Type);
				                		string axis = pe2.Attributes.GetPropertyValue<string>(InstanceAttributes.ObjectElement.Axis);
				                		// Only Axis elements placed on Rows or Columns become
				                		// variables; Datum elements and elements on the Pages axis
				                		// are skipped.
				                		if (type == ObjectElementElement.TypeValue.Axis && axis != ObjectElementElement.AxisValue.Pages)
				                		{
				                			string name = pe2.Attributes.GetPropertyValue<string>(InstanceAttributes.ObjectElement.Name);
				                			string dataType = pe2.Attributes.GetPropertyValue<string>(InstanceAttributes.ObjectElement.DataType);
				                			parameters.Add(new DashboardVariable(name, dataType, false));
				                		}
				                	}
				            }
            			}
            			
						// Get '<Parameter>' elements from DataDEfinition.
						xPathFilterElements = string.Format("//{0}", InstanceElements.Parameter);
			            foreach (PatternInstanceElement pe in instance.PatternPart.SelectElements(xPathFilterElements))
			            {
			                string name = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Parameter.Name);
			                string dataType = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Parameter.DataType);
			                string parameterType = pe.Attributes.GetPropertyValue<string>(InstanceAttributes.Parameter.ParameterType);
			                parameters.Add(new DashboardVariable(name, dataType, parameterType == ParameterElement.ParameterTypeValue.Collection));
			            }

						return parameters;
				}

				/// <summary>
				/// Maps both numeric texts to NUMERIC, so the with/without-decimals distinction is
				/// lost here but kept by DashboardDataTypeToGeneXusType.
				/// </summary>
				private static eDBType DashboardDataTypeToEDBType(string type)
				{
						switch (type)
						{
								case DashboardDataTypes.Character:
											return eDBType.VARCHAR;
								case DashboardDataTypes.Integer:
								case DashboardDataTypes.Real:
											return eDBType.NUMERIC;
								case DashboardDataTypes.Date:
											return eDBType.DATE;
								case DashboardDataTypes.DateTime:
											return eDBType.DATETIME;
								case DashboardDataTypes.Boolean:
											return eDBType.BIT;
								case DashboardDataTypes.GeoPoint:
											return eDBType.GEOSPATIAL;
								case DashboardDataTypes.GUID:
											return eDBType.UNIQUE_IDENTIFIER;
						}
						return eDBType.NONE;
				}

				/// <summary>
				/// One-to-one with GeneXusTypeToDashboardDataType for the eight known texts; any
				/// other text gives GeneXusType.Undefined.
				/// </summary>
				public static GeneXusType DashboardDataTypeToGeneXusType(string type)
				{
						switch (type)
						{
								case DashboardDataTypes.Character:
											return GeneXusType.Character;
								case DashboardDataTypes.Integer:
											return GeneXusType.Integer;
								case DashboardDataTypes.Real:
											return GeneXusType.Real;
								case DashboardDataTypes.Date:
											return GeneXusType.Date;
								case DashboardDataTypes.DateTime:
											return GeneXusType.DateTime;
								case DashboardDataTypes.Boolean:
											return GeneXusType.Boolean;
								case DashboardDataTypes.GeoPoint:
											return GeneXusType.GeoPoint;
								case DashboardDataTypes.GUID:
											return GeneXusType.GUID;
						}
						return GeneXusType.Undefined;
				}

				/// <summary>
				/// Reverse of DashboardDataTypeToGeneXusType; a GeneXusType outside the eight
				/// handled values gives an empty string.
				/// </summary>
				public static string GeneXusTypeToDashboardDataType(GeneXusType gxType)
				{
						switch (gxType)
						{
								case GeneXusType.Character:
											return DashboardDataTypes.Character;
								case GeneXusType.Integer:
											return DashboardDataTypes.Integer;
								case GeneXusType.Real:
											return DashboardDataTypes.Real;
								case GeneXusType.Date:
											return DashboardDataTypes.Date;
								case GeneXusType.DateTime:
											return DashboardDataTypes.DateTime;
								case GeneXusType.Boolean:
											return DashboardDataTypes.Boolean;
								case GeneXusType.GeoPoint:
											return DashboardDataTypes.GeoPoint;
								case GeneXusType.GUID:
											return DashboardDataTypes.GUID;
						}
						return "";
				}

				/// <summary>
				/// Any ElementType other than Axis or Datum is reported as Axis.
				/// </summary>
				public static string QueryElementTypeToDashboardElementType(ElementType type)
				{
						switch (type)
						{
								case ElementType.Axis:
												return ObjectElementElement.TypeValue.Axis;
								case ElementType.Datum:
												return ObjectElementElement.TypeValue.Datum;
								default:
												return ObjectElementElement.TypeValue.Axis;
						}
				}
				
				/// <summary>
				/// Values outside the three handled visibilities fall back to "Yes".
				/// </summary>
				public static string QueryElementVisibilityToDashboardVisibility(QueryElementVisibility visibility)
				{
						switch (visibility)
						{
								case QueryElementVisibility.Yes:
												return ObjectElementElement.VisibilityValue.Yes;
								case QueryElementVisibility.No:
												return ObjectElementElement.VisibilityValue.No;
								case QueryElementVisibility.Never:
												return ObjectElementElement.VisibilityValue.Never;
								default:
												return ObjectElementElement.VisibilityValue.Yes;
						}
				}

				/// <summary>
				/// Values outside the three handled axes fall back to "Rows".
				/// </summary>
				public static string QueryElementAxisToDashboardAxisType(QueryElementAxis axis)
				{
						switch (axis)
						{
								case QueryElementAxis.Rows:
												return ObjectElementElement.AxisValue.Rows;
								case QueryElementAxis.Columns:
												return ObjectElementElement.AxisValue.Columns;
								case QueryElementAxis.Pages:
												return ObjectElementElement.AxisValue.Pages;
								default:
												return ObjectElementElement.AxisValue.Rows;
						}
				}

				/// <summary>
				/// Unhandled filter types fall back to "Show all values".
				/// </summary>
				public static string QueryElementFilterTypeToDashboardFilterType(QueryElementFilterType filterType)
				{
						switch (filterType)
						{
								case QueryElementFilterType.ShowAllValues:
												return ObjectElementElement.FilterTypeValue.ShowAllValues;
								case QueryElementFilterType.HideAllValues:
												return ObjectElementElement.FilterTypeValue.HideAllValues;
								case QueryElementFilterType.ShowSomeValues:
												return ObjectElementElement.FilterTypeValue.ShowSomeValues;
								default:
												return ObjectElementElement.FilterTypeValue.ShowAllValues;
						}
				}

				/// <summary>
				/// Unhandled values fall back to "Expand all values".
				/// </summary>
				public static string QueryElementExpandCollapseTypeToDashboardExpandCollapseType(QueryElementExpandCollapse expandCollapseType)
				{
						switch (expandCollapseType)
						{
								case QueryElementExpandCollapse.ExpandAllValues:
												return ObjectElementElement.ExpandCollapseTypeValue.ExpandAllValues;
								case QueryElementExpandCollapse.CollapseAllValues:
												return ObjectElementElement.ExpandCollapseTypeValue.CollapseAllValues;
								case QueryElementExpandCollapse.ExpandSomeValues:
												return ObjectElementElement.ExpandCollapseTypeValue.ExpandSomeValues;
								default:
												return ObjectElementElement.ExpandCollapseTypeValue.ExpandAllValues;
						}
				}

				/// <summary>
				/// Unhandled order types fall back to "None".
				/// </summary>
				public static string QueryElementOrderTypeToDashboardOrderType(QueryElementOrderType orderType)
				{
						switch (orderType)
						{
								case QueryElementOrderType.None:
												return ObjectElementElement.OrderTypeValue.None;
								case QueryElementOrderType.Ascending:
												return ObjectElementElement.OrderTypeValue.Ascending;
								case QueryElementOrderType.Descending:
												return ObjectElementElement.OrderTypeValue.Descending;
								case QueryElementOrderType.Custom:
												return ObjectElementElement.OrderTypeValue.Custom;
								default:
												return ObjectElementElement.OrderTypeValue.None;
						}
				}
				/// <summary>
				/// Inverse of QueryElementOrderTypeToDashboardOrderType; text that matches none of
				/// the four values exactly, including null or a different letter case, gives None.
				/// </summary>
				public static QueryElementOrderType DashboardOrderTypeToQueryElementOrderType(string orderType)
				{
						switch (orderType)
						{
								case ObjectElementElement.OrderTypeValue.None:
												return QueryElementOrderType.None;
								case ObjectElementElement.OrderTypeValue.Ascending:
												return QueryElementOrderType.Ascending;
								case ObjectElementElement.OrderTypeValue.Descending:
												return QueryElementOrderType.Descending;
								case ObjectElementElement.OrderTypeValue.Custom:
												return QueryElementOrderType.Custom;
								default:
												return QueryElementOrderType.None;
						}
				}

		}
}
