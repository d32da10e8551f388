/*
 * Grid row data holding a single Guid fixed at construction; GUID_COLUMN matches the property name
 * so it can serve as the column key.
 */
using Jalnora.Common.Localization;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	class TeamDevUpdateIgnoreHelper : TeamDevBaseHelper
	{
		Guid m_guid;

		public const string GUID_COLUMN = "Guid";

		public TeamDevUpdateIgnoreHelper(Guid guid)
		{
			m_guid = guid;
		}

		public Guid Guid
		{
			get
			{
				return m_guid;
			}
		}
    }
}
