/*
 * Generates conversational-flow objects as bots, or uploads them to the provider when
 * UploadToProvider is set. With ObjectName given, only that object is processed, and it must exist
 * and have the CONVERSATIONAL_FLOW type. Otherwise every object of that type in the design model
 * is processed in turn. Each asynchronous call is waited on through Result.
 */
using Jalnora.Architecture.Common;
using System;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class GenerateChatbot : JalnoraTask
	{
		/// <summary>
		/// Type identifier compared with an object's Type and used to list all objects of that
		/// kind.
		/// </summary>
		readonly Guid CONVERSATIONAL_FLOW = Guid.Parse("6a4853fc-1ca9-457e-a69f-292718c3f931");

		public string ObjectName { get; set; }

		public bool UploadToProvider { get; set; }

		public override bool Execute()
		{
			bool success = true;
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Generate Chatbot");

					if (!string.IsNullOrEmpty(ObjectName))
					{
						
						KBObject kbo = ObjectNameHelper.Get(KB.DesignModel, ObjectName);
						// A wrong type is treated like a missing object: the exception is caught
						// below, logged and written out, and the task fails.
						if (kbo == null || kbo.Type != CONVERSATIONAL_FLOW)
						{
							throw new Exception(ObjectName + " not found as a valid Conversational Flow object");
						}
						if (UploadToProvider)
						{
							success = CalroRaServices.BotGenerator.SynchronizeAsync(KB.DesignModel, kbo).Result;
						}
						else
						{
							success = CalroRaServices.BotGenerator.GenerateAsync(KB.DesignModel, kbo, true).Result;
						}
						
					}
					else
					{
						// Each pass overwrites success, so the returned value is the last object's
						// result; with no such objects it stays true.
						foreach(var kbo in KB.DesignModel.Objects.GetAll(CONVERSATIONAL_FLOW))
						{
							if (UploadToProvider)
							{
								success = CalroRaServices.BotGenerator.SynchronizeAsync(KB.DesignModel, kbo).Result;
							}
							else
							{
								success = CalroRaServices.BotGenerator.GenerateAsync(KB.DesignModel, kbo, true).Result;
							}
						}
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Generate Chatbot", success);
					OutputUnsubscribe();
				}
			}
			return success;
		}
	}
}
