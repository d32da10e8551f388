/*
 * Wraps an SdtApplicationPermissionSDT record: scalar fields and the Environment and Token
 * sub-records pass through to m_Sdt, while properties and descriptions live in two in-memory
 * lists. CopyCollectionsFromSDT refills both lists from the record and CopyCollectionsToSDT writes
 * both back, each replacing the other side wholesale, so list edits stay local until the latter
 * runs. Index-based accessors use 1-based positions to match the framework collections, and static
 * helpers convert between IGxCollection and List forms.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security.API;
using System.Collections.Generic;

namespace Jalnora.Security
{
  public class GAMApplicationPermission : ExternalObject<SdtApplicationPermissionSDT>
  {
    /// <summary>
    /// Working copies of the record's Properties and Descriptions collections, kept in step only by
    /// the Copy methods.
    /// </summary>
    List<GAMProperty> m_Properties = new List<GAMProperty>();
    List<GAMDescription> m_Descriptions = new List<GAMDescription>();

    public GAMApplicationPermission() : base()
    {
    }

    public GAMApplicationPermission(SdtApplicationPermissionSDT sdt) : base(sdt)
    {
    }

    public GAMApplicationPermission(IGxContext context) : base(context)
    {
    }

    public GAMApplicationPermission(IGxContext context, SdtApplicationPermissionSDT sdt) : base(context, sdt)
    {
    }

    public string GUID
    {
		get 
		{  
			return m_Sdt.gxTpr_Guid; 
		}
		set 
		{  
			m_Sdt.gxTpr_Guid = value;
		}
    }

    public GAMApplicationEnvironment Environment
    {
		get 
		{  
			return new GAMApplicationEnvironment(this.Context, m_Sdt.gxTpr_Environment);
		}
		set 
		{  
			m_Sdt.gxTpr_Environment = value.InnerSdt;
		}
    }

    public string Name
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

    public string Description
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

    public string AccessType
    {
		get 
		{  
			return m_Sdt.gxTpr_Accesstype; 
		}
		set 
		{  
			m_Sdt.gxTpr_Accesstype = value;
		}
    }

    /// <summary>
    /// Each get wraps the nested token record in a new GAMApplicationToken; the setter stores
    /// value.InnerSdt, so a null value throws NullReferenceException.
    /// </summary>
    public GAMApplicationToken Token
    {
		get 
		{  
			return new GAMApplicationToken(this.Context, m_Sdt.gxTpr_Token);
		}
		set 
		{  
			m_Sdt.gxTpr_Token = value.InnerSdt;
		}
    }

    public bool IsParent
    {
		get 
		{  
			return m_Sdt.gxTpr_Isparent; 
		}
		set 
		{  
			m_Sdt.gxTpr_Isparent = value;
		}
    }

    public bool IsAutomaticPermission
    {
		get 
		{  
			return m_Sdt.gxTpr_Isautomaticpermission; 
		}
		set 
		{  
			m_Sdt.gxTpr_Isautomaticpermission = value;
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

    public string UserCreated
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

    public string UserUpdated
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
    /// Returns the live list for in-place edits; assigning clears it and copies the given entries,
    /// so later changes to the assigned list are not seen here, and null leaves it empty.
    /// </summary>
    public List<GAMProperty> Properties
    {
        get => m_Properties;
        set
        {
            m_Properties.Clear();
            if (value == null) 
            { return; 
            }
            foreach (GAMProperty entry in value)
            {
                m_Properties.Add(entry);
            }
        }
    }

    /// <summary>
    /// Copy Properties to m_Sdt ', then Properties is updated in SDT.
    /// </summary>
    private void CopyPropertiesToSdt()
    {
        // Clearing before adding makes the SDT hold exactly the in-memory entries, in order, each
        // as its InnerSdt.
        m_Sdt.gxTpr_Properties.Clear();
        foreach (GAMProperty entry in m_Properties)
        {
            m_Sdt.gxTpr_Properties.Add(entry.InnerSdt);
        }
    }

    /// <summary>
    /// Copy Properties from m_Sdt ', then Properties is updated in memory.
    /// </summary>
    private void CopyPropertiesFromSdt()
    {
        // Rebuilds from the SDT by 1-based Item index, wrapping each SdtPropertySDT with this
        // object's Context; a record holding two properties yields list positions 0 and 1.
        m_Properties.Clear();
        for (int i = 1; i <= m_Sdt.gxTpr_Properties.Count; i++)
        {
            SdtPropertySDT sdt = (SdtPropertySDT) m_Sdt.gxTpr_Properties.Item(i);
            m_Properties.Add(new GAMProperty(Context, sdt));
        }
    }

    /// <summary>
    /// Same copy-in setter behaviour as Properties, applied to the description entries.
    /// </summary>
    public List<GAMDescription> Descriptions
    {
        get => m_Descriptions;
        set
        {
            m_Descriptions.Clear();
            if (value == null) 
            { return; 
            }
            foreach (GAMDescription entry in value)
            {
                m_Descriptions.Add(entry);
            }
        }
    }

    /// <summary>
    /// Copy Descriptions to m_Sdt ', then Descriptions is updated in SDT.
    /// </summary>
    private void CopyDescriptionsToSdt()
    {
        // Replaces the SDT's descriptions with the in-memory entries, in list order.
        m_Sdt.gxTpr_Descriptions.Clear();
        foreach (GAMDescription entry in m_Descriptions)
        {
            m_Sdt.gxTpr_Descriptions.Add(entry.InnerSdt);
        }
    }

    /// <summary>
    /// Copy Descriptions from m_Sdt ', then Descriptions is updated in memory.
    /// </summary>
    private void CopyDescriptionsFromSdt()
    {
        // Discards the in-memory descriptions and rewraps each SDT item as a GAMDescription.
        m_Descriptions.Clear();
        for (int i = 1; i <= m_Sdt.gxTpr_Descriptions.Count; i++)
        {
            SdtDescriptionSDT sdt = (SdtDescriptionSDT) m_Sdt.gxTpr_Descriptions.Item(i);
            m_Descriptions.Add(new GAMDescription(Context, sdt));
        }
    }

    public string Resource
    {
		get 
		{  
			return m_Sdt.gxTpr_Resource; 
		}
		set 
		{  
			m_Sdt.gxTpr_Resource = value;
		}
    }

    public string ResourceParameters
    {
		get 
		{  
			return m_Sdt.gxTpr_Resourceparameters; 
		}
		set 
		{  
			m_Sdt.gxTpr_Resourceparameters = value;
		}
    }

    /// <summary>
    /// Wraps each item with the ambient GxContext.Current; every item must be an
    /// SdtApplicationPermissionSDT or the cast throws InvalidCastException.
    /// </summary>
    internal static List<GAMApplicationPermission> MapGxCollectionToList(IGxCollection gxCollection)
    {
        IGxContext context = GxContext.Current;
        var lst = new List<GAMApplicationPermission>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationPermission(context, (SdtApplicationPermissionSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    internal static List<GAMApplicationPermission> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
    {
        var lst = new List<GAMApplicationPermission>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationPermission(context, (SdtApplicationPermissionSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    /// <summary>
    /// Collects each permission's InnerSdt in list order into a new collection.
    /// </summary>
    internal static GXBaseCollection<SdtApplicationPermissionSDT> MapListToGxCollection(List<GAMApplicationPermission> lst)
    {
		GXBaseCollection<SdtApplicationPermissionSDT> coll = new GXBaseCollection<SdtApplicationPermissionSDT>();

		foreach(GAMApplicationPermission item in lst)
		{
			coll.Add(item.InnerSdt);
		}

		return coll;
    }

    /// <summary>
    /// The two lists are independent, so the order of these calls does not change the result.
    /// </summary>
    protected override void CopyCollectionsFromSDT()
    {
        CopyPropertiesFromSdt();
        CopyDescriptionsFromSdt();
    }

    protected override void CopyCollectionsToSDT()
    {
        CopyPropertiesToSdt();
        CopyDescriptionsToSdt();
    }

    public void AddProperty(GAMProperty item)
    {
       m_Properties.Add(item);
    }

    /// <summary>
    /// 1-based: GetProperty(1) is m_Properties[0], and 0 or a position past the end throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public GAMProperty GetProperty(int i)
    {
       return m_Properties[i - 1];
    }

    /// <summary>
    /// Removal is also 1-based and shifts later entries down by one.
    /// </summary>
    public void RemoveProperty(int i)
    {
       m_Properties.RemoveAt(i - 1);
    }

    public void AddDescription(GAMDescription item)
    {
       m_Descriptions.Add(item);
    }

    /// <summary>
    /// Same 1-based indexing as GetProperty, over the descriptions list.
    /// </summary>
    public GAMDescription GetDescription(int i)
    {
       return m_Descriptions[i - 1];
    }

    public void RemoveDescription(int i)
    {
       m_Descriptions.RemoveAt(i - 1);
    }
  }
}
