/*
 * Normalises StorageTimeZone on models whose type is not the enum's default. A default value is
 * replaced by a TimeZone built from "9999". Any value whose text is neither "9999" nor "0000" is
 * also set to "9999", with a warning written to the output. Errors are logged and reported, and
 * make Execute return false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixTimeZoneStorage : BaseConversion
	{
		public override string Id
		{
			get { return "ENVIRONMENT_PROPERTY_TIMEZONESTORAGE"; }
		}

		public override string Message
		{
			get
			{
				return Messages.ProcessingEnvironmentAjaxRequestsSecurity;
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			try
			{
				foreach (KBModel model in new List<KBModel>(kb.Models))
				{					
					if (model.Type != default(Udm.Framework.ModelType))
					{
						if (model.IsPropertyDefault("StorageTimeZone"))
						{
							model.SetPropertyValue("StorageTimeZone", new Jalnora.Elderen.Common.CustomTypes.TimeZone("9999"));
							model.Save();
						}
						// Runs after the default branch, so a model just set there is read again.
						// A value reading "0300" would be replaced and trigger the warning, while
						// "0000" is kept.
						if (model.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TimeZone>("StorageTimeZone").ToString() != "9999" && 
							model.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TimeZone>("StorageTimeZone").ToString() != "0000")
						{
							model.SetPropertyValue("StorageTimeZone", new Jalnora.Elderen.Common.CustomTypes.TimeZone("9999"));
							model.Save();
							// The warning is written only for models changed in this second
							// branch, not for those reset from the default.
							CommonServices.Output.AddWarningLine(Messages.FormatStorageTimeZonePtyConverted("http://wiki.example/servlet/hwikibypageid?20834"));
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
