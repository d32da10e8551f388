using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Architecture.Common.Resolvers
{
    internal class ParentValidResolver : IValidResolver
	{
		private static readonly Lazy<ParentValidResolver> _instance = new Lazy<ParentValidResolver>(() => new ParentValidResolver());

		private ParentValidResolver()
		{ }

		public static ParentValidResolver Instance
		{
			get { return _instance.Value; }
		}

		public bool IsValid(IPropertyBag properties, object value)
        {
            return true;
        }
		
		public string[] GetDependencies()
		{
			return new string[] {  };
		}
	}

	internal class ParentVisibleResolver : IVisibleResolver
	{
		private static readonly Lazy<ParentVisibleResolver> _instance = new Lazy<ParentVisibleResolver>(() => new ParentVisibleResolver());

		private ParentVisibleResolver()
		{ }

		public static ParentVisibleResolver Instance
		{
			get { return _instance.Value; }
		}

		public bool IsVisible(IPropertyBag properties)
        {
            return true;
        }

		public string[] GetDependencies()
		{
			return new string[] {  };
		}
	}

    public static class ResolverHelper
    {
		private static IReadOnlyResolver _isReadonlyResolver;
		public static IReadOnlyResolver IsReadonlyResolver
		{
			get
			{
				return _isReadonlyResolver;
			}
		}

		private static IVisibleResolver _isDebugVisibleResolver;
		public static IVisibleResolver IsDebugVisibleResolver
		{
			get
			{
				return _isDebugVisibleResolver;
			}
		}

		internal static T GetObject<T>(IPropertyBag properties) where T : class
        {
            return (properties as PropertyManager)?.Owner as T;
        }
    }
}
