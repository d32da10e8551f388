using System;

namespace Jalnora.GXplorer.Common.Resources
{
	/// <summary>
	/// Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
	/// </summary>
	public static class Messages 
	{
		/// <summary>
		/// Created on first use by the ResourceManager getter and kept for the life of the process,
		/// so every lookup in this class goes through the same instance.
		/// </summary>
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
		
		/// <summary>
		/// Stays null until Culture is set. While it is null, each lookup falls back to the calling
		/// thread's CurrentUICulture.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		/// <summary>
		/// Callers outside this class should use the typed properties below rather than string
		/// keys, so a renamed key shows up as a compile error and not as a null text at run time.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager 
        {
			// Built lazily so that nothing is loaded until the first message is actually needed.
			get 
            {
				// Reference comparison avoids any equality overload on the manager type. The field
				// is only ever assigned a new instance here.
				if (object.ReferenceEquals(resourceMan, null)) 
                {
					// The base name must match the namespace-qualified name of the embedded
					// resource file. If it is renamed without this string, every getter below
					// returns null.
					resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.GXplorer.Common.Resources.Messages", typeof(Messages).Assembly);
				}
				// Returned as the base ResourceManager type, so callers only see GetString-style
				// lookups.
				return resourceMan;
			}
		}
		
		/// <summary>
		///    Invalida la propiedad CurrentUICulture del subproceso actual para todas las
		///    búsquedas de recursos mediante esta clase de recurso fuertemente tipado.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			// Null is a valid value. It means "follow the current UI culture" and is passed
			// unchanged to every GetString call.
			get {
                return resourceCulture;
			}
			// Setting this changes the language of every later lookup from every thread, because
			// the field is static and shared.
			set {
				// The same value also serves as the IFormatProvider in the single-argument Format
				// overloads. A null value there makes string.Format use the current culture for
				// numbers and dates.
				resourceCulture = value;
			}
		}
     		
		/// <summary>
		///    Busca una cadena traducida similar a Attribute is nonexistent in KB (&apos;{0}&apos;)..
		/// </summary>
        public static string AttDoesNotExistInKB {
            get {
                // GetString returns null when the key is missing for the culture and for every
                // fallback. The Format overloads would then throw ArgumentNullException.
                return ResourceManager.GetString("AttDoesNotExistInKB", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Attribute is nonexistent in KB (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatAttDoesNotExistInKB(object arg0) {
			// Passing Culture keeps argument formatting in step with the language of the looked-up
			// text. When Culture is null, both follow the thread's cultures.
			return FormatAttDoesNotExistInKB(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Attribute is nonexistent in KB (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatAttDoesNotExistInKB(IFormatProvider provider, object arg0) {
			// The provider only affects how arg0 is rendered, for example a number's decimal
			// separator. The text itself is still chosen by resourceCulture. A provider of "fr-FR"
			// with Culture left null gives the current UI language's text with French number
			// formatting.
			return string.Format(provider, AttDoesNotExistInKB, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid data Source (&apos;{0}&apos;)..
		/// </summary>
        public static string DataSourceNotExist {
            get {
                // Has no Format overload. Callers that need the placeholder filled must call
                // string.Format themselves.
                return ResourceManager.GetString("DataSourceNotExist", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid data store (&apos;{0}&apos;)..
		/// </summary>
        public static string DefaultDataStoreNotExist {
            get {
                // Has no Format overload, as with DataSourceNotExist.
                return ResourceManager.GetString("DefaultDataStoreNotExist", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Attribute is nonexistent in Query definition (&apos;{0}&apos;)..
		/// </summary>
        public static string MEAttInQueryDefinitionNotExist {
            get {
                // Has no Format overload, even though the text carries a placeholder.
                return ResourceManager.GetString("MEAttInQueryDefinitionNotExist", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Inexistent query parameter (&apos;{0}&apos;)..
		/// </summary>
        public static string QueryParamDoesNotExist {
            get {
                // Key strings must match the resource names exactly, including case, because the
                // lookup is by name.
                return ResourceManager.GetString("QueryParamDoesNotExist", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Inexistent query parameter (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryParamDoesNotExist(object arg0) {
			// Single-argument overloads all delegate to the provider overload, so any change to
			// the formatting rule is made in one place per message.
			return FormatQueryParamDoesNotExist(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Inexistent query parameter (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryParamDoesNotExist(IFormatProvider provider, object arg0) {
			// Any braces in the translated text that are not placeholders must be doubled as {{
			// and }}. Otherwise string.Format throws FormatException.
			return string.Format(provider, QueryParamDoesNotExist, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Query cached structure is out of date.
		///Please, reorganize database..
		/// </summary>
        public static string QueryReorgPending {
            get {
                // Plain message without placeholders. Its text contains a line break, which is
                // kept as stored.
                return ResourceManager.GetString("QueryReorgPending", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Duplicate query structure for query definition (&apos;{0}&apos;)..
		/// </summary>
        public static string QueryStructureHasDscDup {
            get {
                // The property name and the resource key are spelled the same way. A maintainer
                // renaming one must rename both.
                return ResourceManager.GetString("QueryStructureHasDscDup", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Duplicate query structure for query definition (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryStructureHasDscDup(object arg0) {
			return FormatQueryStructureHasDscDup(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Duplicated query structure for query definition (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryStructureHasDscDup(IFormatProvider provider, object arg0) {
			// If arg0 is null, string.Format renders it as an empty string and does not throw.
			return string.Format(provider, QueryStructureHasDscDup, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Starting specification of transaction SQL..
		/// </summary>
        public static string SentSpecStarted {
            get {
                // Status text with no arguments, read fresh from the resource manager on each
                // access.
                return ResourceManager.GetString("SentSpecStarted", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Specification generation successfull..
		/// </summary>
        public static string SQLSentenceSucessFull {
            get {
                // The key spelling must stay exactly as in the resource file for this lookup to
                // succeed.
                return ResourceManager.GetString("SQLSentenceSucessFull", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Work Model does not exist in the Knowledge Base..
		/// </summary>
        public static string WorkingModelNotExist {
            get {
                return ResourceManager.GetString("WorkingModelNotExist", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Model does not exist in the Knowledge Base..
		/// </summary>
        public static string ModelNotExist {
            get {
                return ResourceManager.GetString("ModelNotExist", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Server not ready..
		/// </summary>
        public static string ServerNotReady {
            get {
                return ResourceManager.GetString("ServerNotReady", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Value not specified is nonnumeric attribute (&apos;{0}&apos;)..
		/// </summary>
        public static string NotNumericAttribute {
            get {
                // The getter returns the raw template with '{0}' unfilled. Use the Format
                // overloads for display text.
                return ResourceManager.GetString("NotNumericAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Value not specified is nonnumeric attribute (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatNotNumericAttribute(object arg0) {
			return FormatNotNumericAttribute(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Value not specified is nonnumeric attribute (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatNotNumericAttribute(IFormatProvider provider, object arg0) {
			return string.Format(provider, NotNumericAttribute, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Not a collection query parameter (&apos;{0}&apos;)..
		/// </summary>
        public static string QueryParamIsNotCollection {
            get {
                // Every getter performs a lookup on each call. Callers in loops can cache the
                // returned string for a fixed culture.
                return ResourceManager.GetString("QueryParamIsNotCollection", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Not a collection query parameter (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryParamIsNotCollection(object arg0) {
			return FormatQueryParamIsNotCollection(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Not a collection query parameter (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryParamIsNotCollection(IFormatProvider provider, object arg0) {
			return string.Format(provider, QueryParamIsNotCollection, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid query used as property (&apos;{0}&apos;)..
		/// </summary>
        public static string InvalidProperty {
            get {
                return ResourceManager.GetString("InvalidProperty", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid query used as property (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatInvalidProperty(object arg0) {
			return FormatInvalidProperty(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a  Invalid query used as property (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatInvalidProperty(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidProperty, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Not a collection query parameter (&apos;{0}&apos;)..
		/// </summary>
        public static string QueryParamIsCollection {
            get {
                // Key and property name share the same spelling here, as for every message in this
                // class.
                return ResourceManager.GetString("QueryParamIsCollection", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Not a collection query parameter (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryParamIsCollection(object arg0) {
			return FormatQueryParamIsCollection(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Not a collection query parameter (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatQueryParamIsCollection(IFormatProvider provider, object arg0) {
			return string.Format(provider, QueryParamIsCollection, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid query used as function (&apos;{0}&apos;)..
		/// </summary>
        public static string InvalidFunction {
            get {
                return ResourceManager.GetString("InvalidFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid query used as function (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatInvalidFunction(object arg0) {
			return FormatInvalidFunction(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a  Invalid query used as function (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatInvalidFunction(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidFunction, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid query used as method (&apos;{0}&apos;)..
		/// </summary>
        public static string InvalidMethod {
            get {
                return ResourceManager.GetString("InvalidMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid query used as method (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatInvalidMethod(object arg0) {
			return FormatInvalidMethod(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a  Invalid query used as method (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatInvalidMethod(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidMethod, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Boolean constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantBooleanInvalidForAttribute {
            get {
                // Two-argument templates are filled in order: arg0 goes to {0} and arg1 to {1}.
                // Swapping the arguments at a call site silently swaps them in the message.
                return ResourceManager.GetString("ConstantBooleanInvalidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantBooleanInvalidForAttribute(object arg0, object arg1) {
			// Forwards Culture as the format provider, so the two-argument forms follow the same
			// culture rule as the one-argument forms.
			return FormatConstantBooleanInvalidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantBooleanInvalidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			// A translation may reorder {0} and {1} freely, but it must not reference an index
			// above {1}, or string.Format throws FormatException.
			return string.Format(provider, ConstantBooleanInvalidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Boolean constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantBooleanInvalidForExpression {
            get {
                // Same argument shape as the attribute variant: the expression first, its type
                // second.
                return ResourceManager.GetString("ConstantBooleanInvalidForExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantBooleanInvalidForExpression(object arg0, object arg1) {
			return FormatConstantBooleanInvalidForExpression(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantBooleanInvalidForExpression(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantBooleanInvalidForExpression, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Character constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantCharacterInvalidForAttribute {
            get {
                return ResourceManager.GetString("ConstantCharacterInvalidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Character constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantCharacterInvalidForAttribute(object arg0, object arg1) {
			return FormatConstantCharacterInvalidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Character constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantCharacterInvalidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantCharacterInvalidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Character constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantCharacterInvalidForExpression {
            get {
                return ResourceManager.GetString("ConstantCharacterInvalidForExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Character constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantCharacterInvalidForExpression(object arg0, object arg1) {
			return FormatConstantCharacterInvalidForExpression(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Character constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantCharacterInvalidForExpression(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantCharacterInvalidForExpression, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Date constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantDateInvalidForAttribute {
            get {
                return ResourceManager.GetString("ConstantDateInvalidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Date constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDateInvalidForAttribute(object arg0, object arg1) {
			return FormatConstantDateInvalidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Date constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDateInvalidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantDateInvalidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Date constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantDateInvalidForExpression {
            get {
                return ResourceManager.GetString("ConstantDateInvalidForExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Date constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDateInvalidForExpression(object arg0, object arg1) {
			return FormatConstantDateInvalidForExpression(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Date constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDateInvalidForExpression(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantDateInvalidForExpression, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Datetime constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantDatetimeInvalidForAttribute {
            get {
                return ResourceManager.GetString("ConstantDatetimeInvalidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDatetimeInvalidForAttribute(object arg0, object arg1) {
			return FormatConstantDatetimeInvalidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDatetimeInvalidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantDatetimeInvalidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Datetime constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantDatetimeInvalidForExpression {
            get {
                return ResourceManager.GetString("ConstantDatetimeInvalidForExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDatetimeInvalidForExpression(object arg0, object arg1) {
			return FormatConstantDatetimeInvalidForExpression(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantDatetimeInvalidForExpression(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantDatetimeInvalidForExpression, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GUID constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantGUIDInvalidForAttribute {
            get {
                return ResourceManager.GetString("ConstantGUIDInvalidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGUIDInvalidForAttribute(object arg0, object arg1) {
			return FormatConstantGUIDInvalidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGUIDInvalidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantGUIDInvalidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GUID constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantGUIDInvalidForExpression {
            get {
                return ResourceManager.GetString("ConstantGUIDInvalidForExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGUIDInvalidForExpression(object arg0, object arg1) {
			return FormatConstantGUIDInvalidForExpression(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGUIDInvalidForExpression(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantGUIDInvalidForExpression, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Numeric constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantNumericInvalidForAttribute {
            get {
                return ResourceManager.GetString("ConstantNumericInvalidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantNumericInvalidForAttribute(object arg0, object arg1) {
			return FormatConstantNumericInvalidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantNumericInvalidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantNumericInvalidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Numeric constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantNumericInvalidForExpression {
            get {
                return ResourceManager.GetString("ConstantNumericInvalidForExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantNumericInvalidForExpression(object arg0, object arg1) {
			return FormatConstantNumericInvalidForExpression(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantNumericInvalidForExpression(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantNumericInvalidForExpression, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Too many parameters (&apos;{0}&apos; vs. &apos;{1}&apos;)..
		/// </summary>
        public static string TooManyParameters {
            get {
                return ResourceManager.GetString("TooManyParameters", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Too many parameters (&apos;{0}&apos; vs. &apos;{1}&apos;)..
		/// </summary>
		public static string FormatTooManyParameters(object arg0, object arg1) {
			return FormatTooManyParameters(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Too many parameters (&apos;{0}&apos; vs. &apos;{1}&apos;)..
		/// </summary>
		public static string FormatTooManyParameters(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, TooManyParameters, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Too few parameters (&apos;{0}&apos; vs. &apos;{1}&apos;)..
		/// </summary>
        public static string TooFewParameters {
            get {
                return ResourceManager.GetString("TooFewParameters", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Too few parameters (&apos;{0}&apos; vs. &apos;{1}&apos;)..
		/// </summary>
		public static string FormatTooFewParameters(object arg0, object arg1) {
			return FormatTooFewParameters(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Too few parameters (&apos;{0}&apos; vs. &apos;{1}&apos;)..
		/// </summary>
		public static string FormatTooFewParameters(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, TooFewParameters, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Boolean value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterBooleanInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterBooleanInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterBooleanInvalidForMethod(object arg0, object arg1) {
			return FormatParameterBooleanInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterBooleanInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterBooleanInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Character value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterCharacterInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterCharacterInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Character value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterCharacterInvalidForMethod(object arg0, object arg1) {
			return FormatParameterCharacterInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Character value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterCharacterInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterCharacterInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Date value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterDateInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterDateInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Date value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateInvalidForMethod(object arg0, object arg1) {
			return FormatParameterDateInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Date value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterDateInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Datetime value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterDateTimeInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterDateTimeInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateTimeInvalidForMethod(object arg0, object arg1) {
			return FormatParameterDateTimeInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateTimeInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterDateTimeInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GUID value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterGUIDInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterGUIDInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGUIDInvalidForMethod(object arg0, object arg1) {
			return FormatParameterGUIDInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGUIDInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterGUIDInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Integer value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterIntegerInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterIntegerInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Integer value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterIntegerInvalidForMethod(object arg0, object arg1) {
			return FormatParameterIntegerInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Integer value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterIntegerInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterIntegerInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Real value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterRealInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterRealInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Real value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterRealInvalidForMethod(object arg0, object arg1) {
			return FormatParameterRealInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Real value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterRealInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterRealInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the attribute or variable &apos;{1}&apos;..
		/// </summary>
        public static string MethodNotValidForAttribute {
            get {
                return ResourceManager.GetString("MethodNotValidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the attribute or variable &apos;{1}&apos;..
		/// </summary>
		public static string FormatMethodNotValidForAttribute(object arg0, object arg1) {
			return FormatMethodNotValidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the attribute or variable &apos;{1}&apos;..
		/// </summary>
		public static string FormatMethodNotValidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, MethodNotValidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the parameter &apos;{1}&apos;..
		/// </summary>
        public static string MethodNotValidForParameter {
            get {
                return ResourceManager.GetString("MethodNotValidForParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the parameter &apos;{1}&apos;..
		/// </summary>
		public static string FormatMethodNotValidForParameter(object arg0, object arg1) {
			return FormatMethodNotValidForParameter(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the parameter &apos;{1}&apos;..
		/// </summary>
		public static string FormatMethodNotValidForParameter(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, MethodNotValidForParameter, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Boolean value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterBooleanInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterBooleanInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterBooleanInvalidForFunction(object arg0, object arg1) {
			return FormatParameterBooleanInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterBooleanInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterBooleanInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Character value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterCharacterInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterCharacterInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Character value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterCharacterInvalidForFunction(object arg0, object arg1) {
			return FormatParameterCharacterInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Character value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterCharacterInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterCharacterInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Date value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterDateInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterDateInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Date value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateInvalidForFunction(object arg0, object arg1) {
			return FormatParameterDateInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Date value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterDateInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Datetime value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterDateTimeInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterDateTimeInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateTimeInvalidForFunction(object arg0, object arg1) {
			return FormatParameterDateTimeInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Datetime value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterDateTimeInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterDateTimeInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GUID value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterGUIDInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterGUIDInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGUIDInvalidForFunction(object arg0, object arg1) {
			return FormatParameterGUIDInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGUIDInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterGUIDInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Integer value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterIntegerInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterIntegerInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Integer value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterIntegerInvalidForFunction(object arg0, object arg1) {
			return FormatParameterIntegerInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Integer value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterIntegerInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterIntegerInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Real value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterRealInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterRealInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Real value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterRealInvalidForFunction(object arg0, object arg1) {
			return FormatParameterRealInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Real value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterRealInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterRealInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Incompatible logical expressions(&apos;{0}&apos; and &apos;{1}&apos;)..
		/// </summary>
        public static string IncompatibleLogicalExpressions {
            get {
                return ResourceManager.GetString("IncompatibleLogicalExpressions", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Incompatible logical expressions(&apos;{0}&apos; and &apos;{1}&apos;)..
		/// </summary>
		public static string FormatIncompatibleLogicalExpressions(object arg0, object arg1) {
			return FormatIncompatibleLogicalExpressions(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Incompatible logical expressions(&apos;{0}&apos; and &apos;{1}&apos;)..
		/// </summary>
		public static string FormatIncompatibleLogicalExpressions(IFormatProvider provider, object arg0, object arg1) {
			// Any argument object is rendered with its ToString, or its IFormattable
			// implementation when there is one, using the supplied provider.
			return string.Format(provider, IncompatibleLogicalExpressions, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Domain is not that you are looking for (&apos;{0}&apos;)..
		/// </summary>
        public static string DomainDoesNotExistInKB {
            get {
                return ResourceManager.GetString("DomainDoesNotExistInKB", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Domain is not that you are looking for (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatDomainDoesNotExistInKB(object arg0) {
			return FormatDomainDoesNotExistInKB(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Domain is not that you are looking for (&apos;{0}&apos;)..
		/// </summary>
		public static string FormatDomainDoesNotExistInKB(IFormatProvider provider, object arg0) {
			return string.Format(provider, DomainDoesNotExistInKB, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid Value for Domain &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
        public static string InvalidDomainValue {
            get {
                // {1} is inserted verbatim, so a caller passing a list must join it into a single
                // string first.
                return ResourceManager.GetString("InvalidDomainValue", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid Value for Domain &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
		public static string FormatInvalidDomainValue(object arg0, object arg1) {
			// Both arguments are formatted with Culture. A date or number in the value list
			// follows that culture's conventions.
			return FormatInvalidDomainValue(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid Value for Domain &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
		public static string FormatInvalidDomainValue(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, InvalidDomainValue, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid operation (&apos;{0}&apos;:&apos;[{1}]&apos;:&apos;{2}&apos; y empieza en col. {3}).
		///Expected: &lt;and|or|add|subtract|multiply|divide&gt;&apos;[{1}]&apos;:&lt;attribute|literal|function|method|expression&gt;.
		/// </summary>
        public static string InvalidOperation {
            get {
                // This template uses {1} twice. Each occurrence is filled with the same arg1.
                return ResourceManager.GetString("InvalidOperation", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid operation (&apos;{0}&apos;:&apos;[{1}]&apos;:&apos;{2}&apos; y empieza en col. {3}).
		///Expected: &lt;and|or|add|subtract|multiply|divide&gt;&apos;[{1}]&apos;:&lt;attribute|literal|function|method|expression&gt;.
		/// </summary>
		public static string FormatInvalidOperation(object arg0, object arg1, object arg2, object arg3) {
			// The four arguments map to {0} through {3} in order. In the text, {3} follows the
			// word "col." and is expected to be a column position.
			return FormatInvalidOperation(Culture, arg0, arg1, arg2, arg3);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid operation (&apos;{0}&apos;:&apos;[{1}]&apos;:&apos;{2}&apos; y empieza en col. {3}).
		///Expected: &lt;and|or|add|subtract|multiply|divide&gt;&apos;[{1}]&apos;:&lt;attribute|literal|function|method|expression&gt;.
		/// </summary>
		public static string FormatInvalidOperation(IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
			// An explicit object array is passed because there is no four-argument string.Format
			// overload taking a provider. The array is consumed as the params argument.
			return string.Format(provider, InvalidOperation, new object[] {
									arg0,
									arg1,
									arg2,
									arg3});
		}
		/// <summary>
		///    Busca una cadena traducida similar a Boolean.
		/// </summary>
        public static string Boolean {
            get {
                // The type-name properties below return only display words for data types. They
                // carry no placeholders and have no Format overloads.
                return ResourceManager.GetString("Boolean", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Character.
		/// </summary>
        public static string Character {
            get {
                return ResourceManager.GetString("Character", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Date.
		/// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a DateTime.
		/// </summary>
        public static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a GUID.
		/// </summary>
        public static string GUID {
            get {
                return ResourceManager.GetString("GUID", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Numeric.
		/// </summary>
        public static string Numeric {
            get {
                return ResourceManager.GetString("Numeric", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Boolean-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidBooleanAttribute {
            get {
                return ResourceManager.GetString("InvalidBooleanAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidBooleanAttribute(object arg0) {
			return FormatInvalidBooleanAttribute(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidBooleanAttribute(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidBooleanAttribute, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Boolean expression expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidBooleanExpression {
            get {
                return ResourceManager.GetString("InvalidBooleanExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean expression expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidBooleanExpression(object arg0) {
			return FormatInvalidBooleanExpression(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean expression expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidBooleanExpression(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidBooleanExpression, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Character-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidCharacterAttribute {
            get {
                return ResourceManager.GetString("InvalidCharacterAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Character-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidCharacterAttribute(object arg0) {
			return FormatInvalidCharacterAttribute(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Character-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidCharacterAttribute(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidCharacterAttribute, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Character expression expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidCharacterExpression {
            get {
                return ResourceManager.GetString("InvalidCharacterExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Character expression expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidCharacterExpression(object arg0) {
			return FormatInvalidCharacterExpression(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Character expression expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidCharacterExpression(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidCharacterExpression, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Boolean-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidBooleanCollectionParameter {
            get {
                return ResourceManager.GetString("InvalidBooleanCollectionParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidBooleanCollectionParameter(object arg0) {
			return FormatInvalidBooleanCollectionParameter(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Boolean-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidBooleanCollectionParameter(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidBooleanCollectionParameter, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Character-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidCharacterCollectionParameter {
            get {
                return ResourceManager.GetString("InvalidCharacterCollectionParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Character-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidCharacterCollectionParameter(object arg0) {
			return FormatInvalidCharacterCollectionParameter(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Character-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidCharacterCollectionParameter(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidCharacterCollectionParameter, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Date-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidDateCollectionParameter {
            get {
                return ResourceManager.GetString("InvalidDateCollectionParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Date-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidDateCollectionParameter(object arg0) {
			return FormatInvalidDateCollectionParameter(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Date-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidDateCollectionParameter(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidDateCollectionParameter, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a DateTime-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidDateTimeCollectionParameter {
            get {
                return ResourceManager.GetString("InvalidDateTimeCollectionParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a DateTime-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidDateTimeCollectionParameter(object arg0) {
			return FormatInvalidDateTimeCollectionParameter(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a DateTime-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidDateTimeCollectionParameter(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidDateTimeCollectionParameter, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GUID-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidGUIDCollectionParameter {
            get {
                return ResourceManager.GetString("InvalidGUIDCollectionParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidGUIDCollectionParameter(object arg0) {
			return FormatInvalidGUIDCollectionParameter(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GUID-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidGUIDCollectionParameter(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidGUIDCollectionParameter, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Numeric-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidNumericCollectionParameter {
            get {
                return ResourceManager.GetString("InvalidNumericCollectionParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidNumericCollectionParameter(object arg0) {
			return FormatInvalidNumericCollectionParameter(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidNumericCollectionParameter(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidNumericCollectionParameter, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Numeric-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidNumericAttribute {
            get {
                return ResourceManager.GetString("InvalidNumericAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidNumericAttribute(object arg0) {
			return FormatInvalidNumericAttribute(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric-like Attribute or literal expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidNumericAttribute(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidNumericAttribute, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Numeric expression expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidNumericExpression {
            get {
                return ResourceManager.GetString("InvalidNumericExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric expression expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidNumericExpression(object arg0) {
			return FormatInvalidNumericExpression(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Numeric expression expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidNumericExpression(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidNumericExpression, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Avg &apos;{0}&apos;.
		/// </summary>
        public static string AverageOf {
            get {
                // Aggregate labels take one argument, the aggregated item. For example, with arg0
                // "Price" the English text reads Avg 'Price'.
                return ResourceManager.GetString("AverageOf", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Avg &apos;{0}&apos;.
		/// </summary>
		public static string FormatAverageOf(object arg0) {
			return FormatAverageOf(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Avg &apos;{0}&apos;.
		/// </summary>
		public static string FormatAverageOf(IFormatProvider provider, object arg0) {
			return string.Format(provider, AverageOf, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Count &apos;{0}&apos;.
		/// </summary>
        public static string CountOf {
            get {
                return ResourceManager.GetString("CountOf", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Count &apos;{0}&apos;.
		/// </summary>
		public static string FormatCountOf(object arg0) {
			return FormatCountOf(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Count &apos;{0}&apos;.
		/// </summary>
		public static string FormatCountOf(IFormatProvider provider, object arg0) {
			return string.Format(provider, CountOf, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Max &apos;{0}&apos;.
		/// </summary>
        public static string MaxOf {
            get {
                return ResourceManager.GetString("MaxOf", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Max &apos;{0}&apos;.
		/// </summary>
		public static string FormatMaxOf(object arg0) {
			return FormatMaxOf(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Max &apos;{0}&apos;.
		/// </summary>
		public static string FormatMaxOf(IFormatProvider provider, object arg0) {
			return string.Format(provider, MaxOf, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Min &apos;{0}&apos;.
		/// </summary>
        public static string MinOf {
            get {
                return ResourceManager.GetString("MinOf", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Min &apos;{0}&apos;.
		/// </summary>
		public static string FormatMinOf(object arg0) {
			return FormatMinOf(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Min &apos;{0}&apos;.
		/// </summary>
		public static string FormatMinOf(IFormatProvider provider, object arg0) {
			return string.Format(provider, MinOf, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Sum &apos;{0}&apos;.
		/// </summary>
        public static string SumOf {
            get {
                return ResourceManager.GetString("SumOf", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Sum &apos;{0}&apos;.
		/// </summary>
		public static string FormatSumOf(object arg0) {
			return FormatSumOf(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Sum &apos;{0}&apos;.
		/// </summary>
		public static string FormatSumOf(IFormatProvider provider, object arg0) {
			return string.Format(provider, SumOf, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Conditional aggregation is invalid. The operator &apos;{0}&apos; not applied for conditional aggregation..
		/// </summary>
        public static string ConditionalAggregationInvalid {
            get {
                return ResourceManager.GetString("ConditionalAggregationInvalid", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Conditional aggregation is invalid. The operator &apos;{0}&apos; not applied for conditional aggregation..
		/// </summary>
		public static string FormatConditionalAggregationInvalid(object arg0) {
			return FormatConditionalAggregationInvalid(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Conditional aggregation is invalid. The operator &apos;{0}&apos; not applied for conditional aggregation..
		/// </summary>
		public static string FormatConditionalAggregationInvalid(IFormatProvider provider, object arg0) {
			return string.Format(provider, ConditionalAggregationInvalid, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Different types in GeoPoint (&apos;{0}&apos;:&apos;{1}&apos; and &apos;{2}&apos;:&apos;{3}&apos;)..
		/// </summary>
        public static string DifferentTypes {
            get {
                // The four arguments are used as two pairs, each shown as {0}:{1} and {2}:{3}.
                return ResourceManager.GetString("DifferentTypes", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Different types in GeoPoint (&apos;{0}&apos;:&apos;{1}&apos; and &apos;{2}&apos;:&apos;{3}&apos;)..
		/// </summary>
		public static string FormatDifferentTypes(object arg0, object arg1, object arg2, object arg3) {
			return FormatDifferentTypes(Culture, arg0, arg1, arg2, arg3);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Different types in GeoPoint (&apos;{0}&apos;:&apos;{1}&apos; and &apos;{2}&apos;:&apos;{3}&apos;)..
		/// </summary>
		public static string FormatDifferentTypes(IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
			// An object array is passed for the same reason as in FormatInvalidOperation.
			return string.Format(provider, DifferentTypes, new object[] {
									arg0,
									arg1,
									arg2,
									arg3});
		}
		/// <summary>
		///    Busca una cadena traducida similar a Unknown query version: &apos;{0}&apos;.
		/// </summary>
        public static string UnknownQueryVersion {
            get {
                return ResourceManager.GetString("UnknownQueryVersion", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Unknown query version: &apos;{0}&apos;.
		/// </summary>
		public static string FormatUnknownQueryVersion(object arg0) {
			return FormatUnknownQueryVersion(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Unknown query version: &apos;{0}&apos;.
		/// </summary>
		public static string FormatUnknownQueryVersion(IFormatProvider provider, object arg0) {
			return string.Format(provider, UnknownQueryVersion, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Unexpected end of expression with size &apos;{0}&apos;..
		/// </summary>
        public static string UnexpectedEndOfExpression {
            get {
                // arg0 is rendered through the provider, so a numeric size is formatted by the
                // given culture. A size of 1200 under "de-DE" is still shown as 1200, because
                // integers get no group separators with the default format.
                return ResourceManager.GetString("UnexpectedEndOfExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Unexpected end of expression with size &apos;{0}&apos;..
		/// </summary>
		public static string FormatUnexpectedEndOfExpression(object arg0) {
			return FormatUnexpectedEndOfExpression(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Unexpected end of expression with size &apos;{0}&apos;..
		/// </summary>
		public static string FormatUnexpectedEndOfExpression(IFormatProvider provider, object arg0) {
			return string.Format(provider, UnexpectedEndOfExpression, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Unexpected token &apos;{0}&apos; type &apos;{1}&apos;..
		/// </summary>
        public static string UnexpectedToken {
            get {
                return ResourceManager.GetString("UnexpectedToken", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Unexpected token &apos;{0}&apos; type &apos;{1}&apos;..
		/// </summary>
		public static string FormatUnexpectedToken(object arg0, object arg1) {
			return FormatUnexpectedToken(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Unexpected token &apos;{0}&apos; type &apos;{1}&apos;..
		/// </summary>
		public static string FormatUnexpectedToken(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, UnexpectedToken, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid attribute data type &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
        public static string InvalidAttributeDataType {
            get {
                // A Format overload forwards only the arguments it is given. Every placeholder in
                // the template needs a matching argument, or string.Format throws FormatException.
                return ResourceManager.GetString("InvalidAttributeDataType", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid attribute data type &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
		public static string FormatInvalidAttributeDataType(object arg0) {
			return FormatInvalidAttributeDataType(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid attribute data type &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
		public static string FormatInvalidAttributeDataType(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidAttributeDataType, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Invalid domain data type &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
        public static string InvalidDomainDataType {
            get {
                return ResourceManager.GetString("InvalidDomainDataType", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid domain data type &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
		public static string FormatInvalidDomainDataType(object arg0) {
			return FormatInvalidDomainDataType(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Invalid domain data type &apos;{0}&apos;, valid values are: {1}.
		/// </summary>
		public static string FormatInvalidDomainDataType(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidDomainDataType, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint.
		/// </summary>
        public static string GeoPoint {
            get {
                // Display word only, like the other type-name properties.
                return ResourceManager.GetString("GeoPoint", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantGeoPointInvalidForAttribute {
            get {
                return ResourceManager.GetString("ConstantGeoPointInvalidForAttribute", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGeoPointInvalidForAttribute(object arg0, object arg1) {
			return FormatConstantGeoPointInvalidForAttribute(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint constant invalid for attribute (&apos;{0}&apos;, &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGeoPointInvalidForAttribute(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantGeoPointInvalidForAttribute, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
        public static string ConstantGeoPointInvalidForExpression {
            get {
                return ResourceManager.GetString("ConstantGeoPointInvalidForExpression", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGeoPointInvalidForExpression(object arg0, object arg1) {
			return FormatConstantGeoPointInvalidForExpression(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint constant invalid for expression (&apos;{0}&apos; y tipo &apos;{1}&apos;)..
		/// </summary>
		public static string FormatConstantGeoPointInvalidForExpression(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ConstantGeoPointInvalidForExpression, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterGeoPointInvalidForMethod {
            get {
                return ResourceManager.GetString("ParameterGeoPointInvalidForMethod", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGeoPointInvalidForMethod(object arg0, object arg1) {
			return FormatParameterGeoPointInvalidForMethod(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint value invalid for method (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGeoPointInvalidForMethod(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterGeoPointInvalidForMethod, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string ParameterGeoPointInvalidForFunction {
            get {
                return ResourceManager.GetString("ParameterGeoPointInvalidForFunction", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGeoPointInvalidForFunction(object arg0, object arg1) {
			return FormatParameterGeoPointInvalidForFunction(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint value invalid for function (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
		public static string FormatParameterGeoPointInvalidForFunction(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, ParameterGeoPointInvalidForFunction, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
        public static string InvalidGeoPointCollectionParameter {
            get {
                return ResourceManager.GetString("InvalidGeoPointCollectionParameter", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidGeoPointCollectionParameter(object arg0) {
			return FormatInvalidGeoPointCollectionParameter(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a GeoPoint-like Attribute or literal collection expected not &apos;{0}&apos;..
		/// </summary>
		public static string FormatInvalidGeoPointCollectionParameter(IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidGeoPointCollectionParameter, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a QUERY help, visit the forum at {0}.
		/// </summary>
        public static string QueryHelp {
            get {
                // The template holds a {0} placeholder but has no Format overload. Callers fill it
                // with string.Format themselves.
                return ResourceManager.GetString("QueryHelp", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a Sortable expression invalid for attribute or variable (&apos;{0}&apos;:&apos;{1}&apos;)..
		/// </summary>
        public static string NotSortableDataType {
            get {
                // The template holds two placeholders but has no Format overload here.
                return ResourceManager.GetString("NotSortableDataType", resourceCulture);
            }
        }
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the data type &apos;{1}&apos;..
		/// </summary>
        public static string MethodNotValidForDataType {
            get {
                return ResourceManager.GetString("MethodNotValidForDataType", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the data type &apos;{1}&apos;..
		/// </summary>
		public static string FormatMethodNotValidForDataType(object arg0, object arg1) {
			return FormatMethodNotValidForDataType(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a The method &apos;{0}&apos; is not valid for the data type &apos;{1}&apos;..
		/// </summary>
		public static string FormatMethodNotValidForDataType(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, MethodNotValidForDataType, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a SAMPLE DATA for dataProvider {0}:{1}.
		/// </summary>
        public static string SampleData {
            get {
                // {0} and {1} are separated by a literal colon in the text, so the arguments
                // should not add their own.
                return ResourceManager.GetString("SampleData", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a SAMPLE DATA for dataProvider {0}:{1}.
		/// </summary>
		public static string FormatSampleData(object arg0, object arg1) {
			return FormatSampleData(Culture, arg0, arg1);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a SAMPLE DATA for dataProvider {0}:{1}.
		/// </summary>
		public static string FormatSampleData(IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, SampleData, arg0, arg1);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
        public static string Db2iSeriesConnectionFileNotFound {
            get {
                // Three connection-file messages share the same English text but use separate
                // keys, so their translations can differ per data store.
                return ResourceManager.GetString("Db2iSeriesConnectionFileNotFound", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
		public static string FormatDb2iSeriesConnectionFileNotFound(object arg0) {
			return FormatDb2iSeriesConnectionFileNotFound(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
		public static string FormatDb2iSeriesConnectionFileNotFound(IFormatProvider provider, object arg0) {
			return string.Format(provider, Db2iSeriesConnectionFileNotFound, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
        public static string OracleConnectionFileNotFound {
            get {
                // Separate key from the other connection-file messages; changing its text does not
                // affect them.
                return ResourceManager.GetString("OracleConnectionFileNotFound", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
		public static string FormatOracleConnectionFileNotFound(object arg0) {
			return FormatOracleConnectionFileNotFound(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
		public static string FormatOracleConnectionFileNotFound(IFormatProvider provider, object arg0) {
			return string.Format(provider, OracleConnectionFileNotFound, arg0);
		}
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
        public static string SAPHanaConnectionFilesNotFound {
            get {
                // Separate key as well; arg0 is expected to be the knowledge base name shown
                // before "KnowledgeBase".
                return ResourceManager.GetString("SAPHanaConnectionFilesNotFound", resourceCulture);
            }
        }
		
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
		public static string FormatSAPHanaConnectionFilesNotFound(object arg0) {
			return FormatSAPHanaConnectionFilesNotFound(Culture, arg0);
		}
		
		/// <summary>
		///    Busca una cadena traducida similar a Connections.properties file not found in the {0} KnowledgeBase.
		/// </summary>
		public static string FormatSAPHanaConnectionFilesNotFound(IFormatProvider provider, object arg0) {
			return string.Format(provider, SAPHanaConnectionFilesNotFound, arg0);
		}
	}
}
