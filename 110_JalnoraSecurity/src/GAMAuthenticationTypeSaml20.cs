/*
 * Wraps an SdtAuthenticationTypeSaml20SDT as a business-component object whose string key is its
 * Name. It exposes scalar settings, audit fields, a nested SAML 2.0 settings block and a local
 * list of descriptions. Every create, load or other mode goes through ExecuteBCProcedure. That
 * method pushes the descriptions into the SDT, runs the authenticationtypesaml20api procedure and
 * then reloads the descriptions from the SDT. Two further operations set or remove a user-info
 * property through procedures that the alias lines bind to GeneXus.Security.API. When those
 * procedures report errors, the errors are also passed to gamsaverepositoryerror.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Security.API;
using GeneXus.Utils;
using Jalnora.Security;
using authenticationsaml20userinfosetproperty = GeneXus.Security.API.authenticationsaml20userinfosetproperty;
using authenticationsaml20userinforemoveproperty = GeneXus.Security.API.authenticationsaml20userinforemoveproperty;

namespace Jalnora.Security
{
	public class GAMAuthenticationTypeSaml20 : ExternalObjectBC<SdtAuthenticationTypeSaml20SDT, string>
	{
		/// <summary>
		/// Local copy of the descriptions, separate from m_Sdt.gxTpr_Descriptions. It is synced
		/// only inside ExecuteBCProcedure.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();

		public GAMAuthenticationTypeSaml20(): base()
		{
		}
		public GAMAuthenticationTypeSaml20(SdtAuthenticationTypeSaml20SDT sdt): base(sdt)
		{
		}
		public GAMAuthenticationTypeSaml20(GeneXus.Application.IGxContext context): base(context)
		{
		}
		public GAMAuthenticationTypeSaml20(GeneXus.Application.IGxContext context, SdtAuthenticationTypeSaml20SDT sdt): base(context, sdt)
		{
		}
		public String Name
		{
			get
			{
				return m_Sdt.gxTpr_Name;
			}
			set
			{
				m_Sdt.gxTpr_Name = value;
			}
		}
		public bool IsEnable
		{
			get
			{
				return m_Sdt.gxTpr_Isenable;
			}
			set
			{
				m_Sdt.gxTpr_Isenable = value;
			}
		}
		public String Description
		{
			get
			{
				return m_Sdt.gxTpr_Description;
			}
			set
			{
				m_Sdt.gxTpr_Description = value;
			}
		}
		public String SmallImageName
		{
			get
			{
				return m_Sdt.gxTpr_Smallimagename;
			}
			set
			{
				m_Sdt.gxTpr_Smallimagename = value;
			}
		}
		public String BigImageName
		{
			get
			{
				return m_Sdt.gxTpr_Bigimagename;
			}
			set
			{
				m_Sdt.gxTpr_Bigimagename = value;
			}
		}
		public String Impersonate
		{
			get
			{
				return m_Sdt.gxTpr_Impersonate;
			}
			set
			{
				m_Sdt.gxTpr_Impersonate = value;
			}
		}
		public DateTime DateCreated
		{
			get
			{
				return m_Sdt.gxTpr_Datecreated;
			}
			set
			{
				m_Sdt.gxTpr_Datecreated = value;
			}
		}
		public String UserCreated
		{
			get
			{
				return m_Sdt.gxTpr_Usercreated;
			}
			set
			{
				m_Sdt.gxTpr_Usercreated = value;
			}
		}
		public DateTime DateUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Dateupdated;
			}
			set
			{
				m_Sdt.gxTpr_Dateupdated = value;
			}
		}
		public String UserUpdated
		{
			get
			{
				return m_Sdt.gxTpr_Userupdated;
			}
			set
			{
				m_Sdt.gxTpr_Userupdated = value;
			}
		}
		/// <summary>
		/// The setter clears the list, then copies the items. Null leaves the list empty, and
		/// assigning the list's own instance back empties it.
		/// </summary>
		public List<GAMDescription> Descriptions
		{
			get
			{
				return m_Descriptions;
			}
			set
			{
				m_Descriptions.Clear();
				if(value==null)
				{
					return;
				}
				foreach(GAMDescription item in value)
				{
					m_Descriptions.Add(item);
				}
			}
		}
		/// <summary>
		/// Clears the SDT collection before adding, so the SDT ends up matching the local list
		/// exactly and repeated pushes cannot duplicate entries.
		/// </summary>
		void CopyDescriptionsToSdt()
		{
			((List<SdtDescriptionSDT>)(m_Sdt.gxTpr_Descriptions)).Clear();
			foreach(GAMDescription item in m_Descriptions)
			{
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
		}
		void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			for(int i=1; i<=((List<SdtDescriptionSDT>)(m_Sdt.gxTpr_Descriptions)).Count; i++)
			{
				SdtDescriptionSDT item = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(i);
				GAMDescription obj = new GAMDescription(Context, item);
				m_Descriptions.Add(obj);
			}
		}
		/// <summary>
		/// Each read wraps m_Sdt.gxTpr_Saml20 in a new GAMAuthenticationSaml20, so reads return
		/// distinct wrappers. Assigning null throws, because the setter reads value.InnerSdt.
		/// </summary>
		public GAMAuthenticationSaml20 Saml20
		{
			get
			{
				return new GAMAuthenticationSaml20(Context, m_Sdt.gxTpr_Saml20);
			}
			set
			{
				m_Sdt.gxTpr_Saml20 = value.InnerSdt;
			}
		}
		/// <summary>
		/// The collection is 1-based, so Item(1) through Item(Count) are read. Each element is
		/// wrapped with GxContext.Current, and a wrong type throws InvalidCastException.
		/// </summary>
		internal static List<GAMAuthenticationTypeSaml20> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeSaml20> lst = new List<GAMAuthenticationTypeSaml20>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMAuthenticationTypeSaml20 obj = new GAMAuthenticationTypeSaml20(GeneXus.Application.GxContext.Current, (SdtAuthenticationTypeSaml20SDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		internal static List<GAMAuthenticationTypeSaml20> MapGxCollectionToList(GeneXus.Application.IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationTypeSaml20> lst = new List<GAMAuthenticationTypeSaml20>(gxCollection.Count);
			for(int i= 1; i<=gxCollection.Count; i++)
			{
				GAMAuthenticationTypeSaml20 obj = new GAMAuthenticationTypeSaml20(context, (SdtAuthenticationTypeSaml20SDT)gxCollection.Item(i));
				lst.Add(obj);
			}
			return lst;
		}
		internal static GXBaseCollection<SdtAuthenticationTypeSaml20SDT> MapListToGxCollection(List<GAMAuthenticationTypeSaml20> lst)
		{
			GXBaseCollection<SdtAuthenticationTypeSaml20SDT> coll = new GXBaseCollection<SdtAuthenticationTypeSaml20SDT>();
			foreach(GAMAuthenticationTypeSaml20 item in lst)
			{
				coll.Add(item.InnerSdt);
			}
			return coll;
		}
		/// <summary>
		/// The string key of this business component is stored as Name, so an id passed to Load
		/// ends up in the Name property.
		/// </summary>
		override protected void SetIdentifier(String id)
		{
			Name = id;
		}
		/// <summary>
		/// The order matters. Descriptions are pushed first so that the procedure sees local edits,
		/// and pulled afterwards so that the list reflects whatever the call left in the SDT. If
		/// execute throws, the pull is skipped and the local list keeps the pushed state.
		/// </summary>
		override protected void ExecuteBCProcedure(String mode, ref SdtAuthenticationTypeSaml20SDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
		{
			CopyDescriptionsToSdt();
			(new authenticationtypesaml20api(Context)).execute(mode, sdt, out errors);
			CopyDescriptionsFromSdt();
		}
		public void Load(String id)
		{
			base.Load(id);
		}

		public void AddDescription(GAMDescription item)
		{
			m_Descriptions.Add(item);
		}
		/// <summary>
		/// Uses a 1-based index, so i = 1 gives element 0. Out-of-range values throw
		/// ArgumentOutOfRangeException, and RemoveDescription follows the same rule.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return m_Descriptions[i-1];
		}
		public void RemoveDescription(int i)
		{
			m_Descriptions.RemoveAt(i-1);
		}
		/// <summary>
		/// Passes the current InnerSdt and the property's SDT to the set-property procedure. It
		/// does not push Descriptions first, so unsynced description edits are not part of this
		/// call. The boolean result is returned as the procedure gave it, independent of whether
		/// errors were reported. A null Property throws.
		/// </summary>
		public bool SetUserInfoProperty(GAMPropertySimple Property, out List<GAMError> Errors)
		{
			SdtAuthenticationTypeSaml20SDT def_sdtAuthenticationTypeSaml20SDT = InnerSdt;
			SdtPropertySimpleSDT def_sdtPropertySimpleSDT = Property.InnerSdt;
			bool gxTv_authenticationsaml20userinfosetproperty_output_1;
			GXBaseCollection<SdtErrorSDT> gxTv_authenticationsaml20userinfosetproperty_errors_2;
			(new authenticationsaml20userinfosetproperty(Context)).execute(def_sdtAuthenticationTypeSaml20SDT,def_sdtPropertySimpleSDT, out gxTv_authenticationsaml20userinfosetproperty_output_1,out gxTv_authenticationsaml20userinfosetproperty_errors_2);
			bool result = gxTv_authenticationsaml20userinfosetproperty_output_1;
			Errors = GAMError.MapGxCollectionToList(Context, gxTv_authenticationsaml20userinfosetproperty_errors_2);
			// The error list is handed back to the caller, and when it is non-empty the raw
			// collection is also passed to gamsaverepositoryerror.
			if (Errors.Count > 0)
			{
				(new gamsaverepositoryerror(Context)).execute(gxTv_authenticationsaml20userinfosetproperty_errors_2);
			}
			return result;
		}
		/// <summary>
		/// Works like SetUserInfoProperty but identifies the property by its id string. It returns
		/// the procedure's boolean, maps its errors into Errors, and passes the raw collection to
		/// gamsaverepositoryerror when any errors exist.
		/// </summary>
		public bool RemoveUserInfoProperty(String PropertyId, out List<GAMError> Errors)
		{
			SdtAuthenticationTypeSaml20SDT def_sdtAuthenticationTypeSaml20SDT = InnerSdt;
			bool gxTv_authenticationsaml20userinforemoveproperty_output_1;
			GXBaseCollection<SdtErrorSDT> gxTv_authenticationsaml20userinforemoveproperty_errors_2;
			(new authenticationsaml20userinforemoveproperty(Context)).execute(def_sdtAuthenticationTypeSaml20SDT,PropertyId, out gxTv_authenticationsaml20userinforemoveproperty_output_1,out gxTv_authenticationsaml20userinforemoveproperty_errors_2);
			bool result = gxTv_authenticationsaml20userinforemoveproperty_output_1;
			Errors = GAMError.MapGxCollectionToList(Context, gxTv_authenticationsaml20userinforemoveproperty_errors_2);
			if (Errors.Count > 0)
			{
				(new gamsaverepositoryerror(Context)).execute(gxTv_authenticationsaml20userinforemoveproperty_errors_2);
			}
			return result;
		}
	}
}
