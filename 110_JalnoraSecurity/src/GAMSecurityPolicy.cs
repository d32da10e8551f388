/*
 * Wraps a security policy SDT as a business-component object keyed by an int Id, with scalar
 * settings that read and write the SDT directly. Descriptions and properties work differently:
 * they live in local wrapper lists that callers edit through the list properties or the
 * Add/Get/Remove helpers. Those lists reach the SDT only inside ExecuteBCProcedure, which pushes
 * them into m_Sdt, runs the securitypolicyapi procedure, then rebuilds them from m_Sdt. GetByGUID
 * and SaveAs call their own API procedures, return new wrappers and pass any errors on to
 * gamsaverepositoryerror.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Security.API;

namespace Jalnora.Security
{
	[Serializable]
	public class GAMSecurityPolicy : ExternalObjectBC<Jalnora.Security.API.SdtSecurityPolicySDT,int>
	{
		public GAMSecurityPolicy ()
		{
		}
		public GAMSecurityPolicy (Jalnora.Security.API.SdtSecurityPolicySDT sdt) : base(sdt)
		{
		}
		public GAMSecurityPolicy (IGxContext context) : base(context)
		{
		}
		public GAMSecurityPolicy (IGxContext context, Jalnora.Security.API.SdtSecurityPolicySDT sdt) : base(context, sdt)
		{
		}
		/// <summary>
		/// Id is the business-component key; SetIdentifier writes the key through this property.
		/// </summary>
		public int Id
		{
			get {
				return m_Sdt.gxTpr_Id;
			}

			set {
				m_Sdt.gxTpr_Id = value;
			}
		}

		public string GUID
		{
			get {
				return m_Sdt.gxTpr_Guid;
			}

			set {
				m_Sdt.gxTpr_Guid = value;
			}
		}

		public string Name
		{
			get {
				return m_Sdt.gxTpr_Name;
			}

			set {
				m_Sdt.gxTpr_Name = value;
			}
		}

		/// <summary>
		/// These scalar settings pass values through to the SDT as given, with no range checks in
		/// this class.
		/// </summary>
		public short AllowMultipleConcurrentWebSessions
		{
			get {
				return m_Sdt.gxTpr_Allowmultipleconcurrentwebsessions;
			}

			set {
				m_Sdt.gxTpr_Allowmultipleconcurrentwebsessions = value;
			}
		}

		public short WebSessionTimeout
		{
			get {
				return m_Sdt.gxTpr_Websessiontimeout;
			}

			set {
				m_Sdt.gxTpr_Websessiontimeout = value;
			}
		}

		public int OauthTokenExpire
		{
			get {
				return m_Sdt.gxTpr_Oauthtokenexpire;
			}

			set {
				m_Sdt.gxTpr_Oauthtokenexpire = value;
			}
		}

		public short OauthTokenMaximumRenovations
		{
			get {
				return m_Sdt.gxTpr_Oauthtokenmaximumrenovations;
			}

			set {
				m_Sdt.gxTpr_Oauthtokenmaximumrenovations = value;
			}
		}

		public short PeriodChangePassword
		{
			get {
				return m_Sdt.gxTpr_Periodchangepassword;
			}

			set {
				m_Sdt.gxTpr_Periodchangepassword = value;
			}
		}

		public short MinimumTimeToChangePasswords
		{
			get {
				return m_Sdt.gxTpr_Minimumtimetochangepasswords;
			}

			set {
				m_Sdt.gxTpr_Minimumtimetochangepasswords = value;
			}
		}

		public short MinimumLengthPassword
		{
			get {
				return m_Sdt.gxTpr_Minimumlengthpassword;
			}

			set {
				m_Sdt.gxTpr_Minimumlengthpassword = value;
			}
		}

		public short MinimumNumericCharactersPassword
		{
			get {
				return m_Sdt.gxTpr_Minimumnumericcharacterspassword;
			}

			set {
				m_Sdt.gxTpr_Minimumnumericcharacterspassword = value;
			}
		}

		public short MinimumUpperCaseCharactersPassword
		{
			get {
				return m_Sdt.gxTpr_Minimumuppercasecharacterspassword;
			}

			set {
				m_Sdt.gxTpr_Minimumuppercasecharacterspassword = value;
			}
		}

		public short MinimumSpecialCharactersPassword
		{
			get {
				return m_Sdt.gxTpr_Minimumspecialcharacterspassword;
			}

			set {
				m_Sdt.gxTpr_Minimumspecialcharacterspassword = value;
			}
		}

		public short MaximumPasswordHistoryEntries
		{
			get {
				return m_Sdt.gxTpr_Maximumpasswordhistoryentries;
			}

			set {
				m_Sdt.gxTpr_Maximumpasswordhistoryentries = value;
			}
		}

		public DateTime DateCreated
		{
			get {
				return m_Sdt.gxTpr_Datecreated;
			}

			set {
				m_Sdt.gxTpr_Datecreated = value;
			}
		}

		public string UserCreated
		{
			get {
				return m_Sdt.gxTpr_Usercreated;
			}

			set {
				m_Sdt.gxTpr_Usercreated = value;
			}
		}

		public DateTime DateUpdated
		{
			get {
				return m_Sdt.gxTpr_Dateupdated;
			}

			set {
				m_Sdt.gxTpr_Dateupdated = value;
			}
		}

		public string UserUpdated
		{
			get {
				return m_Sdt.gxTpr_Userupdated;
			}

			set {
				m_Sdt.gxTpr_Userupdated = value;
			}
		}

		/// <summary>
		/// Local list of description wrappers. It is pushed into the SDT before each BC procedure
		/// and replaced from the SDT after it, so edits made between those points are not yet in
		/// m_Sdt.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription> ();

		public List<GAMDescription> Descriptions
		{
			get {
				return m_Descriptions;
			}

			// Copies items into the existing list instead of swapping the reference, so a list
			// obtained earlier from the getter stays live and sees the new items; assigning null
			// just empties it.
			set {
				m_Descriptions.Clear ();
				if (value == null) {
					return;
				}
				foreach (var item in value) {
					m_Descriptions.Add (item);
				}
			}
		}

		/// <summary>
		/// Clears the SDT's descriptions and re-adds each wrapper's InnerSdt in list order, so the
		/// SDT ends up matching the local list item for item.
		/// </summary>
		private void CopyDescriptionsToSdt ()
		{
			m_Sdt.gxTpr_Descriptions.Clear ();
			foreach (var item in m_Descriptions) {
				m_Sdt.gxTpr_Descriptions.Add (item.InnerSdt);
			}
		}

		/// <summary>
		/// Rebuilds the local list from the SDT using 1-based Item indexes, wrapping each
		/// SdtDescriptionSDT with this object's Context; wrappers held before the call are no
		/// longer in the list.
		/// </summary>
		private void CopyDescriptionsFromSdt ()
		{
			m_Descriptions.Clear ();
			for (int i = 1; i <= m_Sdt.gxTpr_Descriptions.Count; i++) {
				var item = (Jalnora.Security.API.SdtDescriptionSDT)(m_Sdt.gxTpr_Descriptions.Item (i));
				m_Descriptions.Add (new GAMDescription (Context, item));
			}
		}

		/// <summary>
		/// Plays the same role as m_Descriptions, for property wrappers.
		/// </summary>
		List<GAMProperty> m_Properties = new List<GAMProperty> ();

		public List<GAMProperty> Properties
		{
			get {
				return m_Properties;
			}

			set {
				m_Properties.Clear ();
				if (value == null) {
					return;
				}
				foreach (var item in value) {
					m_Properties.Add (item);
				}
			}
		}

		/// <summary>
		/// Mirrors CopyDescriptionsToSdt: the SDT's properties are cleared, then refilled from the
		/// local list in order.
		/// </summary>
		private void CopyPropertiesToSdt ()
		{
			m_Sdt.gxTpr_Properties.Clear ();
			foreach (var item in m_Properties) {
				m_Sdt.gxTpr_Properties.Add (item.InnerSdt);
			}
		}

		/// <summary>
		/// Mirrors CopyDescriptionsFromSdt, wrapping each 1-based item as a GAMProperty.
		/// </summary>
		private void CopyPropertiesFromSdt ()
		{
			m_Properties.Clear ();
			for (int i = 1; i <= m_Sdt.gxTpr_Properties.Count; i++) {
				var item = (Jalnora.Security.API.SdtPropertySDT)(m_Sdt.gxTpr_Properties.Item (i));
				m_Properties.Add (new GAMProperty (Context, item));
			}
		}

		#region Static Methods
		/// <summary>
		/// Walks the collection from 1 to Count inclusive and wraps each cast SDT with
		/// GxContext.Current; the overload below uses the caller's context instead.
		/// </summary>
		internal static List<GAMSecurityPolicy> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMSecurityPolicy> lstRes = new List<GAMSecurityPolicy>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i += 1)
				lstRes.Add(new GAMSecurityPolicy(GxContext.Current, (Jalnora.Security.API.SdtSecurityPolicySDT)(gxCollection.Item(i))));
			return lstRes;
		}

		internal static List<GAMSecurityPolicy> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMSecurityPolicy> lstRes = new List<GAMSecurityPolicy>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i += 1)
				lstRes.Add(new GAMSecurityPolicy(context, (Jalnora.Security.API.SdtSecurityPolicySDT)(gxCollection.Item(i))));
			return lstRes;
		}

		/// <summary>
		/// Unwraps each policy to its InnerSdt, in list order.
		/// </summary>
		internal static GXBaseCollection<Jalnora.Security.API.SdtSecurityPolicySDT> MapListToGxCollection(List<GAMSecurityPolicy> lst)
		{
			var gxRes = new GXBaseCollection<Jalnora.Security.API.SdtSecurityPolicySDT>();
			foreach (GAMSecurityPolicy item in lst)
				gxRes.Add(item.InnerSdt);
			return gxRes;
		}
		#endregion

		/// <summary>
		/// Stores the key through Id, so it lands in the SDT's gxTpr_Id.
		/// </summary>
		protected override void SetIdentifier(int id)
		{
			Id = id;
		}

		/// <summary>
		/// Order matters: the local lists must be written to m_Sdt before execute so the procedure
		/// sees them, and re-read afterwards so the lists reflect whatever the procedure left in
		/// m_Sdt's collections. mode is forwarded unchanged, and errors come straight from the
		/// procedure.
		/// </summary>
		protected override void ExecuteBCProcedure (string mode, ref SdtSecurityPolicySDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt ();
			CopyPropertiesToSdt ();
			Jalnora.Security.API.securitypolicyapi cmd = new Jalnora.Security.API.securitypolicyapi (Context);
			cmd.execute (mode, sdt, out errors);
			CopyDescriptionsFromSdt ();
			CopyPropertiesFromSdt ();
		}

		/// <summary>
		/// Makes the base Load available publicly for an int key.
		/// </summary>
		public void Load (int id)
		{
			base.Load (id);
		}

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add (item);
		}

		/// <summary>
		/// Indexes are 1-based: i = 1 returns the first item, while 0 or Count + 1 throws
		/// ArgumentOutOfRangeException from List.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i-1];
		}

		/// <summary>
		/// Same 1-based rule; later items shift down by one position.
		/// </summary>
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt (i-1);
		}

		public void AddProperty(GAMProperty item)
		{
			m_Properties.Add (item);
		}

		public GAMProperty GetProperty(int i)
		{
			return m_Properties[i-1];
		}

		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt (i-1);
		}

		/// <summary>
		/// Looks up by GUID without reading this object's fields. The result wraps whatever SDT the
		/// procedure returned and is built even when errors are reported. A non-empty error list is
		/// also passed, as the raw collection, to gamsaverepositoryerror before returning.
		/// </summary>
		public GAMSecurityPolicy GetByGUID (string GUID, out List<GAMError> Errors)
		{
			GXBaseCollection<SdtErrorSDT> aux_GAMErrors;
			Jalnora.Security.API.SdtSecurityPolicySDT aux_SecurityPolicy;
			Jalnora.Security.API.securitypolicygetbyguid cmd = new Jalnora.Security.API.securitypolicygetbyguid (Context);
			cmd.execute(GUID, out aux_SecurityPolicy, out aux_GAMErrors);
			var res = new GAMSecurityPolicy(Context, aux_SecurityPolicy);
			Errors = GAMError.MapGxCollectionToList(Context, aux_GAMErrors); 
			if ( Errors.Count > 0 ) 
			{ 
				Jalnora.Security.API.gamsaverepositoryerror GAMExportSaveError = new Jalnora.Security.API.gamsaverepositoryerror(Context);
				GAMExportSaveError.execute(aux_GAMErrors);
			}
			return res;
		}

		/// <summary>
		/// Sends only this.Id to securitypolicysaveas. The returned SDT is wrapped as
		/// SecurityPolicy, and the return value is the procedure's success flag; errors are handled
		/// as in GetByGUID.
		/// </summary>
		public bool SaveAs (out GAMSecurityPolicy SecurityPolicy, out List<GAMError> Errors)
		{
			Jalnora.Security.API.SdtSecurityPolicySDT aux_SecurityPolicy;
			bool aux_Success;
			GXBaseCollection<SdtErrorSDT> aux_GAMErrors;
			Jalnora.Security.API.securitypolicysaveas cmd = new Jalnora.Security.API.securitypolicysaveas (Context);
			cmd.execute(this.Id, out aux_SecurityPolicy, out aux_Success, out aux_GAMErrors);
			SecurityPolicy = new GAMSecurityPolicy(Context, aux_SecurityPolicy);
			var res = aux_Success;
			Errors = GAMError.MapGxCollectionToList(Context, aux_GAMErrors); 
			if ( Errors.Count > 0 ) 
			{ 
				Jalnora.Security.API.gamsaverepositoryerror GAMExportSaveError = new Jalnora.Security.API.gamsaverepositoryerror(Context);
				GAMExportSaveError.execute(aux_GAMErrors);
			}
			return res;
		}
	}
}
