/*
 * Wraps a GxGenerator environment: descriptive properties are plain settable values kept apart
 * from the generator, while IsDefault, IsReorg, IsUser and CategoryId read through to it.
 * Properties builds a PrireNorObject over the generator on first read.
 */
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy
{
	public class Gx_Environment
	{
		internal GxGenerator InnerEnvironment { get; private set; }
		internal Gx_Environment(GxGenerator env)
		{
			InnerEnvironment = env;
		}

		public Gx_Environment()
		{
		}

		public PrireNorObject Properties
		{
			get
			{
				if (m_properties == null)
				{
					m_properties = new PrireNorObject(InnerEnvironment);
				}
				return m_properties;
			}
			set { m_properties = value; }
		}

		public string Description { get; set; }

		public string Type { get; set; }

    public string UIType { get; set; }

		public string Id { get; set; }

		public string Icon { get; set; }

		public bool DefaultEnvironment { get; set; }

		private PrireNorObject m_properties;

		/// <summary>
		/// True for instances made with the public constructor; the read-through properties below
		/// need this to be false.
		/// </summary>
		public bool IsNull
		{
			get { return this.InnerEnvironment == null; }
		}

		public bool IsDefault
		{
			get { return this.InnerEnvironment.Category.IsDefault; }
		}

		public bool IsReorg
		{
			get { return this.InnerEnvironment.IsReorgGen; }
		}

		public bool IsUser
		{
			get { return this.InnerEnvironment.Category.IsUser; }
		}

    public int CategoryId
    {
      // Category is cast to Entity to reach its Id.
      get { return ((Entity)InnerEnvironment.Category).Id; }
    }
	}
}
