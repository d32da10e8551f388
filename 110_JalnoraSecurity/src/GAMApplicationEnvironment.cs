/*
 * Wraps an SdtApplicationEnvironmentSDT record: scalar properties such as Host, Port,
 * VirtualDirectory and the audit dates pass straight through to m_Sdt, while the description
 * entries are kept in a separate in-memory list. That list and the record's own Descriptions
 * collection are reconciled only by the CopyCollectionsFromSDT and CopyCollectionsToSDT overrides,
 * which replace one side with the contents of the other. Add, Get and Remove work on the in-memory
 * list with 1-based indexes matching the framework collections, and static helpers map between
 * IGxCollection and List forms.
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
  public class GAMApplicationEnvironment : ExternalObject<SdtApplicationEnvironmentSDT>
  {
    /// <summary>
    /// Working copy of the descriptions; edits here do not reach m_Sdt until CopyDescriptionsToSdt
    /// runs.
    /// </summary>
    List<GAMDescription> m_Descriptions = new List<GAMDescription>();

    public GAMApplicationEnvironment() : base()
    {
    }

    public GAMApplicationEnvironment(SdtApplicationEnvironmentSDT sdt) : base(sdt)
    {
    }

    public GAMApplicationEnvironment(IGxContext context) : base(context)
    {
    }

    public GAMApplicationEnvironment(IGxContext context, SdtApplicationEnvironmentSDT sdt) : base(context, sdt)
    {
    }

    public long ApplicationId
    {
		get 
		{  
			return m_Sdt.gxTpr_Applicationid; 
		}
		set 
		{  
			m_Sdt.gxTpr_Applicationid = value;
		}
    }

    public long Id
    {
		get 
		{  
			return m_Sdt.gxTpr_Id; 
		}
		set 
		{  
			m_Sdt.gxTpr_Id = value;
		}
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

    public string Host
    {
		get 
		{  
			return m_Sdt.gxTpr_Host; 
		}
		set 
		{  
			m_Sdt.gxTpr_Host = value;
		}
    }

    public int Port
    {
		get 
		{  
			return m_Sdt.gxTpr_Port; 
		}
		set 
		{  
			m_Sdt.gxTpr_Port = value;
		}
    }

    public string VirtualDirectory
    {
		get 
		{  
			return m_Sdt.gxTpr_Virtualdirectory; 
		}
		set 
		{  
			m_Sdt.gxTpr_Virtualdirectory = value;
		}
    }

    public bool SecureProtocol
    {
		get 
		{  
			return m_Sdt.gxTpr_Secureprotocol; 
		}
		set 
		{  
			m_Sdt.gxTpr_Secureprotocol = value;
		}
    }

    public string ProgramPackage
    {
		get 
		{  
			return m_Sdt.gxTpr_Programpackage; 
		}
		set 
		{  
			m_Sdt.gxTpr_Programpackage = value;
		}
    }

    public string ProgramExtension
    {
		get 
		{  
			return m_Sdt.gxTpr_Programextension; 
		}
		set 
		{  
			m_Sdt.gxTpr_Programextension = value;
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

    public int Order
    {
		get 
		{  
			return m_Sdt.gxTpr_Order; 
		}
		set 
		{  
			m_Sdt.gxTpr_Order = value;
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
    /// The getter hands out the live list, so caller edits change this object directly; the setter
    /// clears it and copies the given entries in, and a null value just leaves it empty.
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
        // Clearing first makes the SDT collection mirror the list exactly, so entries removed in
        // memory also disappear there; each entry contributes its InnerSdt, in list order.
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
        // Rebuilds the list from scratch, wrapping each SDT item in a new GAMDescription that
        // shares this object's Context; the loop runs 1 to Count because Item is 1-based, so three
        // stored items give list indexes 0, 1 and 2.
        m_Descriptions.Clear();
        for (int i = 1; i <= m_Sdt.gxTpr_Descriptions.Count; i++)
        {
            SdtDescriptionSDT sdt = (SdtDescriptionSDT) m_Sdt.gxTpr_Descriptions.Item(i);
            m_Descriptions.Add(new GAMDescription(Context, sdt));
        }
    }

    public string URL
    {
		get 
		{  
			return m_Sdt.gxTpr_Url; 
		}
		set 
		{  
			m_Sdt.gxTpr_Url = value;
		}
    }

    /// <summary>
    /// Wraps each item of the 1-based collection with the ambient GxContext.Current; the items must
    /// be SdtApplicationEnvironmentSDT or the cast throws InvalidCastException.
    /// </summary>
    internal static List<GAMApplicationEnvironment> MapGxCollectionToList(IGxCollection gxCollection)
    {
        IGxContext context = GxContext.Current;
        var lst = new List<GAMApplicationEnvironment>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationEnvironment(context, (SdtApplicationEnvironmentSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    internal static List<GAMApplicationEnvironment> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
    {
        var lst = new List<GAMApplicationEnvironment>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationEnvironment(context, (SdtApplicationEnvironmentSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    internal static GXBaseCollection<SdtApplicationEnvironmentSDT> MapListToGxCollection(List<GAMApplicationEnvironment> lst)
    {
		GXBaseCollection<SdtApplicationEnvironmentSDT> coll = new GXBaseCollection<SdtApplicationEnvironmentSDT>();

		foreach(GAMApplicationEnvironment item in lst)
		{
			coll.Add(item.InnerSdt);
		}

		return coll;
    }

    /// <summary>
    /// Pulls the SDT's descriptions into the in-memory list, discarding whatever was there.
    /// </summary>
    protected override void CopyCollectionsFromSDT()
    {
        CopyDescriptionsFromSdt();
    }

    /// <summary>
    /// Pushes the in-memory list into the SDT, replacing its previous descriptions.
    /// </summary>
    protected override void CopyCollectionsToSDT()
    {
        CopyDescriptionsToSdt();
    }

    public void AddDescription(GAMDescription item)
    {
       m_Descriptions.Add(item);
    }

    /// <summary>
    /// Takes a 1-based index: GetDescription(1) returns the first entry, and 0 or a value above the
    /// count throws ArgumentOutOfRangeException from the list indexer.
    /// </summary>
    public GAMDescription GetDescription(int i)
    {
       return m_Descriptions[i - 1];
    }

    /// <summary>
    /// Also 1-based; removing shifts later entries down, so after RemoveDescription(1) the former
    /// second entry is reached with index 1.
    /// </summary>
    public void RemoveDescription(int i)
    {
       m_Descriptions.RemoveAt(i - 1);
    }
  }
}
