/*
 * Holds remembered import settings, one record per service URL, including per-method simplify
 * flags and a recently-used string list. UpdateDefault merges new settings into the record for a
 * trimmed URL, or adds a new one. OperationToDefaults and DefaultsToOperation copy SimplifyMethod
 * between GxOperation objects and these records, matched by trimmed method name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Jalnora.EldeRen.Inspectors
{
    public class XmlComboRecentlyUsed
    {
        public List<string> used;
        
        public XmlComboRecentlyUsed()
        {
            used = new List<string>();            
        }

        /// <summary>
        /// Copies the collection's strings in their existing order.
        /// </summary>
        public XmlComboRecentlyUsed(StringCollection sc)
        {
            used = new List<string>();
			foreach (string s in sc)
			{
				used.Add(s);
			}
        }
    }


	public class XmlImportDefaults
	{
        public List<XmlServiceDefaults> importDefaults;
        
        public XmlImportDefaults()
		{
            importDefaults = new List<XmlServiceDefaults>();
        }

        /// <summary>
        /// The URL is trimmed both for lookup and for storage. A new record is stored as the same
        /// data instance, with its url replaced, so later changes to data affect the stored record.
        /// </summary>
        public void UpdateDefault(string url, XmlServiceDefaults data)
        {
			XmlServiceDefaults d = Find(url.Trim());
			if (d != null)
			{
                d.Update(data);
            }
			else
			{
                data.url = url.Trim();
                importDefaults.Add(data);
            }
            
        }

        /// <summary>
        /// Compares exactly, without trimming, so " a " does not find a record stored as "a".
        /// </summary>
        public XmlServiceDefaults Find(string url)
        {
            foreach(XmlServiceDefaults sd in importDefaults)
            {
                if (sd.url == url)
                {
                    return sd;
                }
            }
            return null;
        }
	}

    public class XmlServiceDefaults
    {
        public string url;
        public bool? configureProxy;
        public string proxyAddress;
        public string proxyUser;
        public string exoName;
        public string exoDescription;
        public string exoFolder;
        public string exoPrefix;
        public List<XmlMethodDefaults> exoMethods;
        
        public XmlServiceDefaults()
        {
            exoMethods = new List<XmlMethodDefaults>();
        }

        /// <summary>
        /// Only non-null incoming values overwrite, so Update can never clear a field back to null.
        /// Methods are merged rather than replaced.
        /// </summary>
        public void Update(XmlServiceDefaults data)
        {
			if (data.url != null)
			{
                url = data.url;
			}
            if (data.configureProxy.HasValue)
            {
                configureProxy = data.configureProxy;
            }
            if (data.proxyAddress != null)
            {
                proxyAddress = data.proxyAddress;
            }
            if (data.proxyUser != null)
            {
                proxyUser = data.proxyUser;
            }
            if (data.exoName != null)
			{
                exoName = data.exoName;
            }
			if (data.exoDescription != null)
			{
                exoDescription = data.exoDescription;
            }
			if (data.exoFolder != null)
			{
                exoFolder = data.exoFolder;
            }
			if (data.exoPrefix != null)
			{
                exoPrefix = data.exoPrefix;
            }

            MergeMethods(data.exoMethods);
        }

        /// <summary>
        /// Trims both names before comparing and returns the first match, or null.
        /// </summary>
        public static XmlMethodDefaults FindMethod(List<XmlMethodDefaults> list, string nm)
        {
			foreach (XmlMethodDefaults md in list)
			{
                if (md.name.Trim() == nm.Trim())
                {
                    return md;
                }
            }
            return null;
        }

        /// <summary>
        /// An existing method takes the incoming simplifyMethod even when that value is null.
        /// Unknown names are appended as the same instances. Merging [X:false, Y:true] into
        /// [X:true] gives [X:false, Y:true].
        /// </summary>
        public void MergeMethods(List<XmlMethodDefaults> mths)
        {
            foreach (XmlMethodDefaults newmd in mths)
            {
				XmlMethodDefaults md = FindMethod(this.exoMethods, newmd.name);
				if (md != null)
				{
                    md.simplifyMethod = newmd.simplifyMethod;                        
                }
				else
				{
                    this.exoMethods.Add(newmd);
                }
            }
        }

        /// <summary>
        /// Appends without checking for existing names and skips operations that are not
        /// GxOperation.
        /// </summary>
        public static void OperationToDefaults(List<Common.IExternalOperation> operations, XmlServiceDefaults defaults)
        {
            foreach(Common.IExternalOperation exo in operations)
            {
                WSDL.GxOperation op = exo as WSDL.GxOperation;
				if (op != null)
				{
					XmlMethodDefaults md = new XmlMethodDefaults();
                    md.name = op.Name;
                    md.simplifyMethod = op.SimplifyMethod;
                    defaults.exoMethods.Add(md);
                }
            }
        }

        /// <summary>
        /// Changes an operation only when a record with a value exists. Otherwise it keeps its
        /// current flag, which is true by default.
        /// </summary>
        public static void DefaultsToOperation(XmlServiceDefaults wsDef, List<Common.IExternalOperation> operations)
        {                        
			foreach (Common.IExternalOperation exo in operations)
			{
                WSDL.GxOperation op = exo as WSDL.GxOperation;
				if (op != null)
				{
					XmlMethodDefaults md = FindMethod(wsDef.exoMethods, op.Name);
					if (md != null && md.simplifyMethod.HasValue)
					{
                        op.SimplifyMethod = md.simplifyMethod.Value;
                    }                    
                }
            }
        }
    }

    public class XmlMethodDefaults
    {
        public string name;
        public bool? simplifyMethod;
                
        public XmlMethodDefaults()
        {
        }       
    }
}
