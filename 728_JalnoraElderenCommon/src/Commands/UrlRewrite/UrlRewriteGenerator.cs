/*
 * Attaches URL rewrite generation to URLRewrite objects after the specify-and-generate stage.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands.UrlRewrite
{
	public class UrlRewriteGenerator : IExternalGenerator
	{
		public IEnumerable<Guid> Objects
		{
			get
			{
				yield return ObjClass.URLRewrite;
			}
		}

		public GeneratorLifecycle ExecutionPoint
		{
			get { return GeneratorLifecycle.AfterSpecifyGenerate; }
		}

		public IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand)
		{
			// The per-object UrlRewriteCommand is yielded before UrlAllRewriteCommand, which then
			// merges the *.rewrite.config files found in the web target folder.
			yield return new UrlRewriteCommand(args, objectListCalcCommand);
			yield return new UrlAllRewriteCommand(args, objectListCalcCommand);
		}
	}
}
