/*
 * Declares SelectionChangeHandler in the Jalnora.Packages.Editors.Web namespace, a delegate type
 * for callbacks that receive a single object and return nothing.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Forms;
using Jalnora.Common.Properties;
using Jalnora.Common.Util;
using Comzept.Genesis.NetRix.ComInterop;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Actions;
using Jalnora.Elderen.Common.Strategies;
using Jalnora.Editors.Common.Theme;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Editors.Common.Web;
using Jalnora.Editors.Common.Properties;
using Jalnora.Editors.Common;
using Jalnora.Editors.Common.Panels;
using Jalnora.Editors.Common.Navigator;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages.Tests;
using Comzept.Genesis.NetRix.PlugIns.HtmlFormatter;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using Comzept.Genesis.NetRix;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.UI.Framework.Environment;
using Jalnora.Componentes.Html.Generator;
using Jalnora.Core;
using Jalnora.Udm.Framework.Models;
using Jalnora.Componentes.Html;

namespace Jalnora.Packages.Editors.Web
{
	/// <summary>
	/// Because the parameter is typed object, handlers get no compile-time type for s and must cast
	/// it to whatever the raising code passes; any void method taking one object can be bound to
	/// it, and several handlers can be combined into one multicast instance.
	/// </summary>
	public delegate void SelectionChangeHandler(object s);
}
