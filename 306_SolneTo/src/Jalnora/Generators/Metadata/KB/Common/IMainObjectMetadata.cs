using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.KB.Common
{
	/// <summary>
	/// Metadata about the object being generated and the panels and business components tied to it.
	/// </summary>
	public interface IMainObjectMetadata
	{
		List<KBModelObject> Panels { get; set; }
		List<KBModelObject> PanelsToTest { get; set; }
		List<KBModelObject> BusinessComponents { get; set; }
        /* Fully path where to save the metadata of the object  - it should start by "/" */
		string MainObjectPath { get; set; }
		/* Full name of element being generated */
		string MainObjectFullName { get; set; }
		/* Full name of controller that will be called */
		string MainObjectTarget { get; set; }
		/* Master panel name of the current object being generated*/
		string MasterPanelObjectFullName { get; set; }
	}
}
