/*
 * Declares binding contracts for grids, cells, components, data providers, data definitions and
 * user controls. IGridBinding inherits GridControllerExpression from IGridController and adds its
 * binding info, control, rows, collection and data provider.
 */
using System.Collections.Generic;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;


namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
    public interface IGridController
    {
        Expression GridControllerExpression { get; set; }
    }

	public interface IGridBinding : IGridController
	{
		GridBindingInfo BindingInfo { get; set; }
		string ControlName { get; set; }
		string ControlType { get; set; }
		string Rows { get; set; }
		string Collection { get; set; }
		string DataProvider { get; set; }
	}

	public interface _CellDefinition
	{
		CellBindingInfo BindingInfo { get; set; }
	}

	public interface _ComponentDefinition
	{
		string FullName { get; set; }
		List<SolneTo.SmartDevices.Extensions.Transform.UIModel.PanelUIControl> PanelUIModel { get; set; }
		ActionDefinitions Actions { get; set; }
		bool MustLoadDynprops { get; set; }
		List<GridControllerDefinition> GridControllers { get; set; }
		List<DataControllerDefinition> DataControllers { get; set; }
	}

	public interface _DataProviderBindingInfo
	{
		Expression UIEntityCollectionExpression { get; set; }
		Expression UIEntityCurrentExpression { get; set; }
	}

	public interface _DataDefinition
	{
		string UIModelType {get;set;}
		/// <summary>
		/// Same member as IGridController but not inherited from it, so a _DataDefinition is not an
		/// IGridController.
		/// </summary>
		Expression GridControllerExpression { get; set; }
	}

	public interface _UsercontrolDefinition
	{
		/// <summary>
		/// A non-generic Hashtable, so keys and values are untyped and need casts when read.
		/// </summary>
		System.Collections.Hashtable RenderPropertiesExpression { get; set; }
	}

}
