/*
 * Represents one cloud deployment server. It is built either from just a name or from server data
 * that also carries a description and a list of DBMS ids. Name and description are fixed once
 * constructed. Getting a connection string and validating settings both call WebServicesHelper,
 * and the output window is shown when a check fails.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Net.Sockets;
using Jalnora.Common.Helpers.Ping;
using Jalnora.Common;
using Jalnora.Common.Cloud.ObroLioCloud;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Packages.CalroRa.Helpers;

namespace Jalnora.Packages.CalroRa.Services
{
	internal class ObroLioCloudServer : CloudServer
	{
		/// <summary>
		/// Leaves the description null and the DBMS list empty.
		/// </summary>
		public ObroLioCloudServer(string name)
			: this(name, null)
		{
		}

		internal ObroLioCloudServer(ServerData serverData)
			: this(serverData.Name, serverData.Description)
		{
			// Copies the ids into a new list so later changes to the server data's collection
			// don't affect it.
			m_DBMSs = new List<int>(serverData.GetDBMS());
		}

		/// <summary>
		/// The initializer runs before any constructor body, so the ServerData constructor replaces
		/// this empty list.
		/// </summary>
		private List<int> m_DBMSs = new List<int>();

		private ObroLioCloudServer(string name, string description)
		{
			InternalName = name;
			InternalDsc = description;
		}

		private string InternalName { get; set; }

		private string InternalDsc { get; set; }

		public override string Name
		{
			get
			{
				return InternalName;
			}
		}

		public override string Description
		{
			get
			{
				return InternalDsc;
			}
		}

		public override bool GetConnectionString(KBModel model, ref CloudConnectionData connection)
		{
			return GetConnectionString(model, ref connection, false);
		}

		public override bool GetConnectionString(KBModel model, ref CloudConnectionData connection, bool force)
		{
			// force picks the helper: true fetches the cloud database connection string, false
			// runs the settings validation check; both can fill connection.
			bool res = force?WebServicesHelper.GetCloudDBConnectionString(model, ref connection):WebServicesHelper.CheckCloudSettingsValidation(model, ref connection);
			if (!res)
			{
				// Showing the output window on failure makes the helper's messages visible.
				CommonServices.Output.Show();
			}
			return res;
		}

		public override bool ValidateSettings(KBModel model, string appUrl)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			bool result;
			// Without account credentials an error is written and the availability check is
			// skipped.
			if (CredentialsHelper.GetGeneXusAccountCredentials() == null)
			{
				CommonServices.Output.AddErrorLine(Messages.FormatCloudDeployInvalidGXaccountUser(Name));
				result = false;
			}
			else
			{
				result = WebServicesHelper.CheckAvailability(model, Name, appUrl);
			}
			if (!result)
			{
				CommonServices.Output.Show();
			}
			return result;
		}
	}
}
