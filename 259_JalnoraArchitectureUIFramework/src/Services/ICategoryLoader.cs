using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Loads the data of a configuration category and writes it back.
	/// </summary>
	public interface ICategoryLoader
	{
		void LoadData(IParentDesigner parent, object data, ConfigurationCategory category);
		bool Flush();
	}
}
