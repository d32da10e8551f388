/*
 * Contract exposing one list of DataModelDefinition entries through a setter. Callers can replace
 * the whole list, or add to and remove from the list it returns.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Controllers;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using SolneTo.SmartDevices.Extensions.Transform.SDT;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel
{
	public interface IModelContainer 
	{
        /* DataModels of panels added to the layout */
		List<DataModelDefinition> PanelDataModel { get; set; }
	}
}
