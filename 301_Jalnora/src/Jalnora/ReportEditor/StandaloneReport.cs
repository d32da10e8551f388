/*
 * Defines a report object type backed by a file outside the KB. It is composed of a layout part,
 * holds the path of its file, and exposes the report layout from that part.
 */
using System;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts.Layout;

using Jalnora.Elderen.Common.Parts;

namespace Jalnora.ReportEditor
{
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "Report", "Report", "Jalnora.ReportEditor.Resources.Resources, MainIcon", Flags = ObjectTypeFlags.None, ModuleAssociation=ModuleAssociation.Editor)]
	[System.Runtime.InteropServices.Guid("1649CD87-DD88-4de1-8C7F-B32BBDAD3FE6")]
	[KBObjectComposition(
		true,
		new Type[] { typeof(LayoutPart) })]
	public class StandaloneReport : KBObject, IFileBasedObject
	{
		private string m_FilePath;
		
		public StandaloneReport(KBModel model) : base(model, typeof(StandaloneReport).GUID)
		{
		}

		public string FilePath
		{
			get { return m_FilePath; }
			set { m_FilePath = value; }
		}

		public ReportLayout Layout
		{
			// Looks up the part by the LayoutPart type GUID and relies on the layout part that the
			// composition attribute declares.
			get { return (Parts[typeof(LayoutPart).GUID] as LayoutPart).Layout; }
		}
	}
}
