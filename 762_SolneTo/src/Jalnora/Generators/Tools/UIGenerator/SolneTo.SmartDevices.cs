/*
 * JSON support types built on Newtonsoft.Json. A converter reads a JSON value that is either one
 * object or an array into a List<T>. A generic loader deserializes a whole file into a requested
 * type. A binder record compares and hashes on its dataProvider alone. A property bag holds page
 * and theme CSS lists and title strings.
 */
#pragma warning disable 1591,0612,3021

namespace Jalnora.Generators.Tools.UIGenerator
{
   using System;
   using Newtonsoft.Json;

   /// <summary>
   /// Lets a JSON property hold either a single value or an array, giving a List&lt;T&gt; in both
   /// cases.
   /// </summary>
   public class CollectionNormalizer<T>
	:
	Newtonsoft.Json.Converters.CustomCreationConverter<System.Collections.Generic.List<T>>
   {
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override bool CanConvert( Type objectType )  
      {
         return base.CanConvert( objectType );
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override System.Collections.Generic.List<T> Create( Type objectType )  
      {
         // ReadJson is overridden and never calls Create, so the list must come from the existing
         // value of the target property.
         throw new Exception(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52));
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override Object ReadJson( JsonReader reader ,  Type objectType ,  Object existingValue ,  JsonSerializer serializer )  
      {
         // Precondition: existingValue must already be a List<T>, since the cast and the Add below
         // depend on it.
         System.Collections.Generic.List<T> t = (System.Collections.Generic.List<T>)existingValue;

         // For example, {"x":{...}} adds one deserialized item, while {"x":[{...},{...}]} lets
         // Populate append two items to the same list.
         if ( reader.TokenType != JsonToken.StartArray )
         {
            T jObject = serializer.Deserialize<T>(reader);
            t.Add(jObject);
         }
         else
         {
            serializer.Populate(reader, t);
         }
         return t;
      }
   }

}

namespace Jalnora.Generators.Tools
{

   using System;
   using Newtonsoft.Json;
   using System.IO;

   public class Metadata
   {
       [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static T Load<T>( string inputFile )  
     {
        // Opens the file, streams it through a JsonTextReader and deserializes with default
        // serializer settings. Both readers are disposed when the method returns, and a missing
        // file throws from the StreamReader constructor.
        using (StreamReader sr = new StreamReader(inputFile))
        {
           using (JsonReader reader = new JsonTextReader(sr))
           {
              JsonSerializer serializer = new JsonSerializer();
              return (T)serializer.Deserialize<T>(reader);
           }
        }
     }
   }

}

namespace Jalnora.Generators.Tools.UIGenerator
{
   using System;
   using Newtonsoft.Json;

   [JsonObject()]
   public  class UIBinder
   {
      public UIBinder(string type, string dataProvider, string domNode)
      {
         this.type = type;
         this.dataProvider = dataProvider;
         this.domNode = domNode;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override string ToString()  
      {
         // The domNode section is added only when domNode is non-null; otherwise it stays empty.
         string sDomNode = "";
         if (domNode != null)
         {
            sDomNode = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(72) + domNode + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(104);
         }

         return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(110) + type + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(130) + dataProvider + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(104) + sDomNode + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(168);
      }

      public string type { get; set; }
      public string dataProvider { get; set; }
      public string domNode { get; set; }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override bool Equals(object obj)  
      {
         // Only dataProvider decides equality, so binders with the same provider but a different
         // type or domNode count as equal. In a HashSet, only the first such binder is kept.
         UIBinder objCast = obj as UIBinder;
         if (objCast == null)
         {
            // A non-UIBinder argument throws instead of returning false.
            throw new Exception(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(174) + obj.GetType().ToString());
         }
         return this.dataProvider.Equals(objCast.dataProvider);
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override int GetHashCode()  
      {
         // Hashes the same field that Equals compares, so equal binders land in the same bucket.
         return this.dataProvider.GetHashCode();
      }
   }

}

namespace Jalnora.Generators.Tools.UIGenerator
{

   using System;
   using Newtonsoft.Json;

   /// <summary>
   /// Properties wrap the private fields below with no defaults, so the lists and strings stay null
   /// unless the JSON or a caller sets them.
   /// </summary>
   [JsonObject()]
   public  class MSdObject
   {
      public System.Collections.Generic.List<CssReference> PageCSS
      {
         get { return pageCss; }

         set { pageCss = value; }
      }

      public System.Collections.Generic.List<CssReference> ThemeCSS
      {
         get { return themeCss; }

         set { themeCss = value; }
      }

      public string Title
      {
         get { return title; }

         set { title = value; }
      }
      public string TitleClass
      {
         get { return titleClass; }

         set { titleClass = value; }
      }
      public string TitleImage
      {
         get { return titleImage; }

         set { titleImage = value; }
      }
      public string SnappedTitleImage
      {
         get { return snappedTitleImage; }

         set { snappedTitleImage = value; }
      }

      private System.Collections.Generic.List<CssReference> pageCss;
      private System.Collections.Generic.List<CssReference> themeCss;
      private string title;
      private string titleClass;
      private string titleImage;
      private string snappedTitleImage;
   }

}
#pragma warning restore 1591,0612,3021
