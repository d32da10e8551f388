/*
 * Presents two untyped objects as IGAMSdtRepositoryCreateNewSDT by reading gxTpr_-prefixed
 * properties through ReflectionHelper on each access. The first object supplies administrator and
 * connection user names and passwords. The second supplies only the connection file content, so
 * both must be passed in for every property to resolve.
 */
namespace Jalnora.Packages.GAM.Interop
{
	class GAMSdtRepositoryCreateNewSDT : IGAMSdtRepositoryCreateNewSDT
	{
		/// <summary>
		/// Either may be null, in which case the getters backed by it return null.
		/// </summary>
		object m_SDT, m_SDT2;
		public GAMSdtRepositoryCreateNewSDT(object sdt, object sdt2)
		{
			m_SDT = sdt;
			m_SDT2 = sdt2;
		}

		public string AdministratorUserName
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Administratorusername"); }
		}

		public string AdministratorUserPassword
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Administratoruserpassword"); }
		}

		public string ConnectionUserName
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Connectionusername"); }
		}

		public string ConnectionUserPassword
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Connectionuserpassword"); }
		}

		public string ConnectionFileContent
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT2, "gxTpr_Connectionfile"); }
		}

	}
}
