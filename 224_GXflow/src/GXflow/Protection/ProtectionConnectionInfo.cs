/*
 * Bundles a product id, product version and GeneXus context with a dictionary of named extra
 * string parameters.
 */
using System.Collections.Generic;

namespace GXflow.Protection
{
	public class ProtectionConnectionInfo
	{
		private int productId;
		private int productVersion;
		private GeneXus.Application.IGxContext context;
		private Dictionary<string, string> parameters;
		
		public ProtectionConnectionInfo()
		{
			// The three-argument constructor chains here, so the dictionary exists for every
			// instance.
			parameters = new Dictionary<string, string>();
		}

		public ProtectionConnectionInfo(int productId, int productVersion, GeneXus.Application.IGxContext context) : this()
		{
			this.productId = productId;
			this.productVersion = productVersion;
			this.context = context;
		}

        public virtual int ProductId {
			get => productId;
			set => productId = value;
		}

        public virtual int ProductVersion {
			get => productVersion;
			set => productVersion = value;
		}

        public virtual GeneXus.Application.IGxContext Context {
			get => context;
			set => context = value;
		}

		public virtual void setExtraParameter(string name, string value)
		{
			// Setting a name that already exists replaces its value.
			parameters[name] = value;
		}

		public virtual string getExtraParameter(string name)
		{
			// Uses the dictionary indexer, so a name that was never set throws
			// KeyNotFoundException instead of returning null.
			return parameters[name];
		}

	}
}
