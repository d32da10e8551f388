/*
 * Exposes the static members of gxpl_StaticRecordsetCache to GeneXus code: four lock calls and the
 * shared recordset cache. The wrapper methods hold no state, so every instance reaches the same
 * cache and the same lock calls. Callers pair each enter with its exit.
 */
#pragma warning disable 1591

using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class Sdtgxpl_StaticRecordsetCache : GxUserType , IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		protected gxpl_StaticRecordsetCache gxpl_StaticRecordsetCache_externalReference=null;

		public Sdtgxpl_StaticRecordsetCache()
		{
		}

		public Sdtgxpl_StaticRecordsetCache(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}

			return (string)mapper[value];
		}

		/// <summary>
		/// Each lock call is forwarded as is; an enter left without its exit is not undone by this
		/// wrapper.
		/// </summary>
		public void enternonexclusivelock()
		{
			gxpl_StaticRecordsetCache.EnterNonExclusiveLock();
		}

		public void exitnonexclusivelock()
		{
			gxpl_StaticRecordsetCache.ExitNonExclusiveLock();
		}

		public void enterexclusivelock()
		{
			gxpl_StaticRecordsetCache.EnterExclusiveLock();
		}

		public void exitexclusivelock()
		{
			gxpl_StaticRecordsetCache.ExitExclusiveLock();
		}

		public Sdtgxpl_RecordsetCache gxTpr_Recordsetcache
		{
			get {
				Sdtgxpl_RecordsetCache returnrecordsetcache;
				returnrecordsetcache = new Sdtgxpl_RecordsetCache(context);
				returnrecordsetcache = gxpl_StaticRecordsetCache.RecordsetCache;

				return returnrecordsetcache;
			}
		}

		/// <summary>
		/// Unlike the other wrappers, this getter creates nothing, so it returns null unless a
		/// value was assigned.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				return gxpl_StaticRecordsetCache_externalReference;
			}
			set { 
				gxpl_StaticRecordsetCache_externalReference = (gxpl_StaticRecordsetCache)value;
			}
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize()
		{

			return  ;
		}
	}
}
