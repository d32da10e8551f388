/*
 * Holds the settings that describe a knowledge base: language and DBMS codes, GAM flags and
 * credentials, folders, versions and its list of database connections.
 */
using System;
using System.Collections.Generic;
using Jalnora.Gam.Common;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Gam.Helpers
{
	public class KBInfo
	{
		/// <summary>
		/// Most string properties start empty and the connection list starts empty, while
		/// DbmsVersion, Name and GamVersion stay null.
		/// </summary>
		public KBInfo()
		{
			this.Language = 0;
			this.Dbms = 0;
			this.GamEnabled = false;
			this.RepositoryID = String.Empty;
			this.GamAdminName = String.Empty;
			this.GamAdminPass = String.Empty;
            this.ModelBinDir = String.Empty;
            DBConnections = new List<DBConnectionConfig>();
		}

		/// <summary>
		/// Chains to the parameterless constructor, so all defaults are set before language and
		/// dbms are assigned.
		/// </summary>
		public KBInfo(int language, int dbms) : this()
		{
			this.Language = language;
			this.Dbms = dbms;
		}

		public int Language { get; set; }
		public int Dbms { get; set; }
		public bool GamEnabled { get; set; }
		public string DbmsVersion { get; set; }
		public string RepositoryID { get; set; }
		public string GamAdminName { get; set; }
		public string GamAdminPass { get; set; }
        public string ModelBinDir { get; set; }
        public string Name { get; set; }
        public string GamVersion { get; set;}
        public List<DBConnectionConfig> DBConnections { get; set; }
	}
}
