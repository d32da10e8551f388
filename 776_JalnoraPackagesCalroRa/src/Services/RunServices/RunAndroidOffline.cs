/*
 * Run service for the Android offline target. It reuses the Java command entries, tokens and
 * call-tree handling of RunJavaWin without changing them.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Categories;
using Jalnora.Common.Helpers.Environment;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Parts.Procedure;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects.Procedure;
using Jalnora.Elderen.Common.Objects.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.AgnosticCode;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Packages.CalroRa.Services.Tasks;
using Jalnora.Elderen.Common.Categories;
using Jalnora.Packages.CalroRa.Services.RunServices;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunAndroidOffline : RunJavaWin
	{
		/// <summary>
		/// RunJavaWin's constructor is protected, so this public constructor is what lets the
		/// service be created directly for a generator.
		/// </summary>
		public RunAndroidOffline(GxGenerator environment)
			: base(environment)
		{ }
	}
}
