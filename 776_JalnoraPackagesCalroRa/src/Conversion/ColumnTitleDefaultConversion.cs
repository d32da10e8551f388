/*
 * When Package.LastOpenGXVersionID is below 6, sets COLUMN_TITLE_DEFAULT_FROM to
 * CT_FromDescription on every base model and saves each one. Any error is logged, written to
 * output and returned as failure.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class ColumnTitleDefaultConversion : BaseConversion
	{
		public override string Id { get { return "COLUMN_TITLE_DEFAULT"; } }

		/// <summary>
		/// With a null message, AfterOpen opens no output section for this conversion.
		/// </summary>
		public override string Message { get { return null; } }

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				if (Package.LastOpenGXVersionID < 6)
				{
					foreach (var model in new List<KBModel>(kb.Models))
					{
						if (model.Type == ModelType.BaseModel)
						{
							model.SetPropertyValue("COLUMN_TITLE_DEFAULT_FROM", "CT_FromDescription");
							model.Save();
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
				success = false;
			}
			return success;
		}
	}
}
