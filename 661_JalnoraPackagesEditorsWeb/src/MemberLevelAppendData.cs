/*
 * Bundles a WrapperManager, an ITypedObject and two flags into one internal value type, so they
 * travel together and are copied on assignment.
 */
using Jalnora.Udm.Framework;
using Jalnora.Editors.Common.Web;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Jalnora.Core;
using Jalnora.Packages.Editors.Web;

namespace Jalnora.Packages.Editors.Web
{
	internal struct MemberLevelAppendData
	{
		public WrapperManager wrapperManager;
		public ITypedObject typedObj;
		public bool isReadonly;
		public bool useFreeStyle;
	}
}
