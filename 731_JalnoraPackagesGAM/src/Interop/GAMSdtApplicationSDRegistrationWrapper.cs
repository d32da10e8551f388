/*
 * Exposes client id, secret, encryption key and application GUID from an untyped object through
 * IGAMSdtApplicationSDRegistrationInfo. Each getter reads a gxTpr_-prefixed property by reflection
 * on every access, with no caching, so it reflects the object's current values.
 */
namespace Jalnora.Packages.GAM.Interop
{
	class GAMSdtApplicationSDRegistrationWrapper : IGAMSdtApplicationSDRegistrationInfo
	{
		/// <summary>
		/// When null, every getter yields null; a property holding a non-string value also yields
		/// null.
		/// </summary>
		object m_SDT;
		public GAMSdtApplicationSDRegistrationWrapper(object sdt)
		{
			m_SDT = sdt;
		}

		public string SecurityClientId
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Clientid"); }
		}

		public string SecurityClientSecret
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Clientsecret"); }
		}

		public string SecurityClientEncryptionKey
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Clientencriptionkey"); }
		}

		public string ApplicationGuid
		{
			get { return ReflectionHelper.GetPropertyValue<string>(m_SDT, "gxTpr_Guid"); }
		}

	}
}
