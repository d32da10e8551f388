/*
 * Holds the admin and manager user names and passwords sent to the cloud service along with a GAM
 * package. Every field starts as an empty string and each setter turns null into an empty string,
 * so the getters never return null.
 */
namespace Jalnora.GxCloud.Common.DTO
{
	public class GAMInfo
	{
		private string m_AdminUser;
		private string m_AdminPass;
		private string m_ManagerUser;
		private string m_ManagerPass;

		public GAMInfo()
		{
			// Starting with empty strings keeps that non-null rule true before any setter has run.
			m_AdminUser="";
			m_AdminPass="";
			m_ManagerUser="";
			m_ManagerPass="";
		}

		//-----------------------------------------------------------------------
		//GAM Admin
		//-----------------------------------------------------------------------

		public string AdminUser
		{
			get
			{
				return this.m_AdminUser;
			}
			set
			{
				this.m_AdminUser = value!=null ? value : "";
			}
		}

		public string AdminPass
		{
			get
			{
				return this.m_AdminPass;
			}
			set
			{
				this.m_AdminPass = value!=null ? value : "";
			}
		}

		//-----------------------------------------------------------------------
		//GAM Manager
		//-----------------------------------------------------------------------

		public string ManagerUser
		{
			get
			{
				return this.m_ManagerUser;
			}
			set
			{
				this.m_ManagerUser = value!=null ? value : "";
			}
		}

		public string ManagerPass
		{
			get
			{
				return this.m_ManagerPass;
			}
			set
			{
				this.m_ManagerPass = value!=null ? value : "";
			}
		}
	}
}
