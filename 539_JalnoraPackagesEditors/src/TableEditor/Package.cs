/*
 * Defines the editors package. Constructing it records the instance in a static field so other
 * code can reach it. Initializing it registers four part editors: table structure and indexes, and
 * data view structure and indexes.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Editors.DataViewEditor.Indexes;
using Jalnora.Packages.Editors.DataViewEditor.Structure;
using Jalnora.Packages.Editors.TableEditor.Indexes;
using Jalnora.Packages.Editors.TableEditor.Structure;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.Editors.TableEditor
{
	/// <summary>
	/// CommandKeys reads this GUID through typeof(Package).GUID to build its command keys.
	/// </summary>
	[
		Guid("6B5D6207-5861-47e8-8C9D-BE99598BBDFB")
	]
	public class Package : AbstractPackageUI
	{
		/// <summary>
		/// Holds the most recently constructed instance, and stays null until the first
		/// construction.
		/// </summary>
		private static Package m_my;
		
		public Package()
		{
			m_my = this;
		}

		public static Package My
		{
			get
			{
				return m_my;
			}
		}

        /// <summary>
        /// The base initialization runs first, then each editor type is tied to the part type it
        /// edits.
        /// </summary>
        public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
        {
            base.Initialize(services);
            AddEditor<TableStructureEditor>(PartType.TableStructure);
            AddEditor<TableIndexesEditor>(PartType.TableIndexes);
            AddEditor<DataViewStructureEditor>(PartType.DataViewStructure);
            AddEditor<DataViewIndexesEditor>(PartType.DataViewIndexes);
        }

        /// <summary>
        /// The display name comes from a localized resource.
        /// </summary>
        public override string Name
		{
			get
			{
				return Jalnora.Elderen.UI.Resources.Messages.PackageName;
			}
		}
	}
}
