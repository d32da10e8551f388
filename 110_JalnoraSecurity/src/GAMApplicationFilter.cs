/*
 * Wraps an SdtApplicationFilterSDT whose identity and text fields, Load flags, and Start and Limit
 * values are all read and written straight through to m_Sdt without range checks. Nested records
 * for the environment, descriptions and properties are exposed as wrapper objects built on each
 * read rather than stored. With no separately held lists, the collection sync hooks are empty, and
 * static helpers map between the 1-based IGxCollection form and a List.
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
  public class GAMApplicationFilter : ExternalObject<SdtApplicationFilterSDT>
  {
    public GAMApplicationFilter() : base()
    {
    }

    public GAMApplicationFilter(SdtApplicationFilterSDT sdt) : base(sdt)
    {
    }

    public GAMApplicationFilter(IGxContext context) : base(context)
    {
    }

    public GAMApplicationFilter(IGxContext context, SdtApplicationFilterSDT sdt) : base(context, sdt)
    {
    }

    public short Type
    {
		get 
		{  
			return m_Sdt.gxTpr_Type; 
		}
		set 
		{  
			m_Sdt.gxTpr_Type = value;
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

    /// <summary>
    /// Each get builds a new GAMApplicationEnvironment over the nested record, so two reads return
    /// different wrapper objects; the setter stores value.InnerSdt, and a null value throws
    /// NullReferenceException.
    /// </summary>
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

    public string CompanyName
    {
		get 
		{  
			return m_Sdt.gxTpr_Companyname; 
		}
		set 
		{  
			m_Sdt.gxTpr_Companyname = value;
		}
    }

    /// <summary>
    /// Unlike the list of the same name on GAMApplicationEnvironment, this is a single
    /// GAMDescription wrapper built per read; its setter likewise dereferences value.
    /// </summary>
    public GAMDescription Descriptions
    {
		get 
		{  
			return new GAMDescription(this.Context, m_Sdt.gxTpr_Descriptions);
		}
		set 
		{  
			m_Sdt.gxTpr_Descriptions = value.InnerSdt;
		}
    }

    /// <summary>
    /// Same pattern as Environment: a fresh GAMProperty per read, and the setter needs a non-null
    /// value.
    /// </summary>
    public GAMProperty Properties
    {
		get 
		{  
			return new GAMProperty(this.Context, m_Sdt.gxTpr_Properties);
		}
		set 
		{  
			m_Sdt.gxTpr_Properties = value.InnerSdt;
		}
    }

    /// <summary>
    /// Held as a string, not a bool, and passed through unchanged.
    /// </summary>
    public string IsBasedApplications
    {
		get 
		{  
			return m_Sdt.gxTpr_Isbasedapplications; 
		}
		set 
		{  
			m_Sdt.gxTpr_Isbasedapplications = value;
		}
    }

    public bool LoadDescriptions
    {
		get 
		{  
			return m_Sdt.gxTpr_Loaddescriptions; 
		}
		set 
		{  
			m_Sdt.gxTpr_Loaddescriptions = value;
		}
    }

    public bool LoadProperties
    {
		get 
		{  
			return m_Sdt.gxTpr_Loadproperties; 
		}
		set 
		{  
			m_Sdt.gxTpr_Loadproperties = value;
		}
    }

    public bool LoadEnvironments
    {
		get 
		{  
			return m_Sdt.gxTpr_Loadenvironments; 
		}
		set 
		{  
			m_Sdt.gxTpr_Loadenvironments = value;
		}
    }

    /// <summary>
    /// Start and Limit are stored as given; nothing here checks that they are positive or
    /// consistent with each other.
    /// </summary>
    public int Start
    {
		get 
		{  
			return m_Sdt.gxTpr_Start; 
		}
		set 
		{  
			m_Sdt.gxTpr_Start = value;
		}
    }

    public int Limit
    {
		get 
		{  
			return m_Sdt.gxTpr_Limit; 
		}
		set 
		{  
			m_Sdt.gxTpr_Limit = value;
		}
    }

    /// <summary>
    /// Uses the ambient GxContext.Current for every wrapper; the overload below takes the context
    /// from the caller.
    /// </summary>
    internal static List<GAMApplicationFilter> MapGxCollectionToList(IGxCollection gxCollection)
    {
        IGxContext context = GxContext.Current;
        var lst = new List<GAMApplicationFilter>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationFilter(context, (SdtApplicationFilterSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    internal static List<GAMApplicationFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
    {
        var lst = new List<GAMApplicationFilter>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationFilter(context, (SdtApplicationFilterSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    /// <summary>
    /// Collects each filter's InnerSdt in list order into a new collection.
    /// </summary>
    internal static GXBaseCollection<SdtApplicationFilterSDT> MapListToGxCollection(List<GAMApplicationFilter> lst)
    {
		GXBaseCollection<SdtApplicationFilterSDT> coll = new GXBaseCollection<SdtApplicationFilterSDT>();

		foreach(GAMApplicationFilter item in lst)
		{
			coll.Add(item.InnerSdt);
		}

		return coll;
    }

    protected override void CopyCollectionsFromSDT()
    {
    }

    protected override void CopyCollectionsToSDT()
    {
    }
  }
}
