/*
 * Writes the structure of a data selector into Prolog as facts, built through AssertLines and
 * asserted through Global.Prolog. The public entry point first asserts each property of the
 * selector under element id 0 and then its parameters, root name and description, and root level.
 * Finally it hands the selector and two visited sets to the specifier facade, and asserts a
 * GXrules fact with a null value when that call returns true. Each root level is asserted with its
 * name, description, level number, converted conditions and orders, and attribute items.
 * Conditions, orders, parameters and attributes each get their own counter that starts at 1.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using System.Globalization;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Specifier.Helper.ToProlog
{
  public class DataSelectorsSpec
  {
    /// <summary>
    /// Is Called to assert in prolog the Data Selector Structure
    /// </summary>
    /// <param name="dataSelector">Data Selector Object</param>
    public static void AssertDataSelector(DataSelector dataSelector)
    {
            // The one-argument overload starts with two empty visited sets; both sets receive the
            // selector before any fact is asserted.
            AssertDataSelector(dataSelector, new HashSet<DataSelector>(), new HashSet<DataSelector>());
    }
    public static void AssertDataSelector(DataSelector dataSelector, HashSet<DataSelector> allVisited, HashSet<DataSelector> visited)
    {
      allVisited.Add(dataSelector);
      visited.Add(dataSelector);
            foreach (PropertyManager.PropertySpecDescriptor item in dataSelector.GetPropertiesDescriptors())
      {
        string propertyName = PrologFormat.ToString(item.Name);
        object propertyValue = item.GetValue(dataSelector);
        string isDefault;
        string propertyAsProlog = PropertiesSpec.ConvertValueToProlog(item, dataSelector, propertyValue, false, out isDefault);
        // Element id 0 marks facts that belong to the selector as a whole, as opposed to facts for
        // its levels, which start at id 1.
        string prologSpec = AssertLines.dataselector_i(((Entity)dataSelector).Id, 0, propertyName, propertyAsProlog); 
        Global.Prolog.Assert(prologSpec);
      }
      AssertDataSelectorStructure(((Entity)dataSelector).Id, dataSelector.DataSelectorStructure);
      if ( SpecifierFacade.Facade.AssertDataSelectors(dataSelector, allVisited, visited) )
        Global.Prolog.Assert(AssertLines.dataselector_i(((Entity)dataSelector).Id, 0, "GXrules", Props.Null));
    }
    
    #region Helper methods
    private static void AssertDataSelectorStructure(int dataSelectorId, DataSelectorStructurePart dataSelectorStructure)
    {
      AssertDataSelectorParameters(dataSelectorId, dataSelectorStructure.Parameters);
      // The root level's name and description are asserted as elem facts at level 0, item 1, then
      // the root itself is asserted as level id 1 at depth 0.
      Global.Prolog.Assert(AssertLines.dataselector_elem_i(dataSelectorId, 0, 1, "name", PrologFormat.ToString(((LeafItem<DataSelectorLevel>)dataSelectorStructure.Root).Name)));
      Global.Prolog.Assert(AssertLines.dataselector_elem_i(dataSelectorId, 0, 1, "description", PrologFormat.ToString(dataSelectorStructure.Root.Description)));
      AssertDataSelector(dataSelectorId, 0, 1, dataSelectorStructure.Root);
    }
    private static void AssertDataSelectorParameters(int dataSelectorId, BaseCollection<DataSelectorParameter> dataSelectorParameters)
    {
      int consecutive = 1;
      foreach (DataSelectorParameter item in dataSelectorParameters)
      {
        // Variable parameters give four facts (type, id, name, property list); every other
        // parameter is treated as an attribute and gives only type and id.
        if (item.ContentType == typeof(Variable))
        {
          Global.Prolog.Assert(AssertLines.dataselector_param_i(dataSelectorId, consecutive, "type", "variable"));
          Global.Prolog.Assert(AssertLines.dataselector_param_i(dataSelectorId, consecutive, "att", ((Variable)item.Content).Id.ToString()));
          Global.Prolog.Assert(AssertLines.dataselector_param_i(dataSelectorId, consecutive, "name", PrologFormat.ToString(((Variable)item.Content).Name.ToString())));
          Global.Prolog.Assert(AssertLines.dataselector_param_i(dataSelectorId, consecutive, "propertyString", "[" + VariablesSpec.GetVariableSpecString((Variable)item.Content) + "]"));
        }
        else
        {
          Global.Prolog.Assert(AssertLines.dataselector_param_i(dataSelectorId, consecutive, "type", "attribute"));
          Global.Prolog.Assert(AssertLines.dataselector_param_i(dataSelectorId, consecutive, "att", (((Entity)(item.Content as Attribute)).Id.ToString())));
        }
        consecutive++;
      }
    }

    private static int AssertDataSelector(int dataSelectorId, int level, int id, DataSelectorLevel dataSelectorLevel)
    {
      Global.Prolog.Assert(AssertLines.dataselector_i(dataSelectorId, id, "name", PrologFormat.ToString(dataSelectorLevel.Name)));
      Global.Prolog.Assert(AssertLines.dataselector_i(dataSelectorId, id, "description", PrologFormat.ToString(dataSelectorLevel.Description)));            
      Global.Prolog.Assert(AssertLines.dataselector_i(dataSelectorId, id, "tablesef", level.ToString()));
      TypeDescriptorContext typeDescriptorContext = new TypeDescriptorContext(null, dataSelectorLevel.Structure.KBObject);
            int condid = 1;
            foreach (DataSelectorCondition item in dataSelectorLevel.Conditions)
      {
        try
        {
          string value = null;
          ConditionsConverter conditionsConverter = new ConditionsConverter(ParserType.DataStoreSimple);
          if (conditionsConverter.CanConvertTo(typeof(SpecString)))
          {
            // Each condition's source text is parsed with the DataStoreSimple parser and then
            // converted to a SpecString; if the result is not a SpecString, the fact is still
            // asserted with a null value.
            if (conditionsConverter.ConvertTo(typeDescriptorContext, CultureInfo.InvariantCulture, conditionsConverter.ConvertFrom((ITypeDescriptorContext)typeDescriptorContext, CultureInfo.InvariantCulture, (object)item.Source.Source), typeof(SpecString)) is SpecString spec)
              value = spec.Value;
          }
                    // condid is incremented only once conversion succeeds, so if condition 2
                    // throws, the next condition is asserted as number 2.
                    string prologSpec = AssertLines.dataselector_cond_i(dataSelectorId, id, condid++, "source", value);
                    Global.Prolog.Assert(prologSpec);
        }
        catch (Exception e)
        {
          // A failed condition is reported by asserting a text message into Prolog and logging the
          // exception, and then the loop moves on to the next condition.
          Global.Prolog.Assert("\r\nException detected processing a constraint. Constraint:" + item.Source.Source + "\r\nInside level:" + ((LeafItem<DataSelectorLevel>)dataSelectorLevel).Name + "\r\n");
          ExceptionManager.LogException(e);
                }
            }
            // Orders keep a separate numbering that restarts at 1 and follows the same conversion,
            // numbering and error handling as conditions.
            condid = 1;
            foreach (DataSelectorOrderItem item in dataSelectorLevel.Orders)
            {
                try
                {
                    string value = null;
                    OrderConverter converter = new OrderConverter();
                    if ( converter.CanConvertTo(typeof (SpecString)) )
                    {
                        if ( converter.ConvertTo(typeDescriptorContext, CultureInfo.InvariantCulture, converter.ConvertFrom(typeDescriptorContext, CultureInfo.InvariantCulture, ((object)item).ToString()), typeof (SpecString)) is SpecString spec )
                                value = spec.Value;
                    }

                    string prologSpec = AssertLines.dataselector_ord_i(dataSelectorId, id, condid++, "source", value);
                    Global.Prolog.Assert(prologSpec);
                }
                catch (Exception e)
                {
                    Global.Prolog.Assert("\r\nException detected processing a order item. Order Item:" + ((object)item).ToString() + "\r\nInside level:" + ((LeafItem<DataSelectorLevel>)dataSelectorLevel).Name + "\r\n");
                    ExceptionManager.LogException(e);
                }
            }                       

      int attid = 1;
      int nextLev = id + 1;
      // Only DataSelectorAttribute items produce facts, numbered 1, 2, ... per level; other item
      // kinds are skipped here.
      foreach (IStructureItem item in ((StructureItem<DataSelectorLevel>)dataSelectorLevel).Items)
      {
        if (item is DataSelectorAttribute)
        {
          Global.Prolog.Assert(AssertLines.dataselector_elem_i(dataSelectorId, id, attid, "type", "attribute"));
          Global.Prolog.Assert(AssertLines.dataselector_elem_i(dataSelectorId, id, attid++, "att", ((Entity)(item as DataSelectorAttribute).Attribute).Id.ToString()));
        }
      }

      // The returned value is simply id + 1 and does not depend on how many items were asserted.
      return nextLev;
    }
    #endregion
  }
}
