/*
 * Wraps an SdtApplicationPermissionFilterSDT whose fields cover name and name expression, access
 * type, type, description, resource values, load flags, and Start and Limit. Every property reads
 * and writes the wrapped m_Sdt directly, so the object holds no state of its own and both
 * collection sync hooks are empty. Static helpers convert between the framework's 1-based
 * IGxCollection of records and a List of wrappers.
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
  public class GAMApplicationPermissionFilter : ExternalObject<SdtApplicationPermissionFilterSDT>
  {
    public GAMApplicationPermissionFilter() : base()
    {
    }

    public GAMApplicationPermissionFilter(SdtApplicationPermissionFilterSDT sdt) : base(sdt)
    {
    }

    public GAMApplicationPermissionFilter(IGxContext context) : base(context)
    {
    }

    public GAMApplicationPermissionFilter(IGxContext context, SdtApplicationPermissionFilterSDT sdt) : base(context, sdt)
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

    /// <summary>
    /// Kept next to Name as a separate string; nothing here combines the two or validates either.
    /// </summary>
    public string Name_Expression
    {
		get 
		{  
			return m_Sdt.gxTpr_Name_expression; 
		}
		set 
		{  
			m_Sdt.gxTpr_Name_expression = value;
		}
    }

    public string AccessTypeDefault
    {
		get 
		{  
			return m_Sdt.gxTpr_Accesstypedefault; 
		}
		set 
		{  
			m_Sdt.gxTpr_Accesstypedefault = value;
		}
    }

    public string TypeFilter
    {
		get 
		{  
			return m_Sdt.gxTpr_Typefilter; 
		}
		set 
		{  
			m_Sdt.gxTpr_Typefilter = value;
		}
    }

    /// <summary>
    /// A string here, whereas GAMApplicationPermission exposes the same name as a bool; values pass
    /// through unconverted.
    /// </summary>
    public string IsAutomaticPermission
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

    /// <summary>
    /// Start and Limit are stored as given, with no bounds checks.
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
    /// Iterates indexes 1 to Count, wrapping each record with the ambient GxContext.Current; an
    /// empty collection yields an empty list.
    /// </summary>
    internal static List<GAMApplicationPermissionFilter> MapGxCollectionToList(IGxCollection gxCollection)
    {
        IGxContext context = GxContext.Current;
        var lst = new List<GAMApplicationPermissionFilter>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationPermissionFilter(context, (SdtApplicationPermissionFilterSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    /// <summary>
    /// Same walk, using the caller's context for every wrapper.
    /// </summary>
    internal static List<GAMApplicationPermissionFilter> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
    {
        var lst = new List<GAMApplicationPermissionFilter>(gxCollection.Count);
        for (int i = 1; i <= gxCollection.Count; i++)
        {
            lst.Add(new GAMApplicationPermissionFilter(context, (SdtApplicationPermissionFilterSDT)gxCollection.Item(i)));
        }

        return lst;
    }

    /// <summary>
    /// Adds each filter's InnerSdt to a new collection in list order; a null list throws
    /// NullReferenceException in the foreach.
    /// </summary>
    internal static GXBaseCollection<SdtApplicationPermissionFilterSDT> MapListToGxCollection(List<GAMApplicationPermissionFilter> lst)
    {
		GXBaseCollection<SdtApplicationPermissionFilterSDT> coll = new GXBaseCollection<SdtApplicationPermissionFilterSDT>();

		foreach(GAMApplicationPermissionFilter item in lst)
		{
			coll.Add(item.InnerSdt);
		}

		return coll;
    }

    /// <summary>
    /// Empty because no member keeps a copy apart from m_Sdt.
    /// </summary>
    protected override void CopyCollectionsFromSDT()
    {
    }

    protected override void CopyCollectionsToSDT()
    {
    }
  }
}
