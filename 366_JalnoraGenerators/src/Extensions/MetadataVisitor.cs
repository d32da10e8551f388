/*
 * Base class for metadata transforms that walk an object graph by reflection and let a subclass
 * replace values at chosen paths. Rules from a comma-separated string map path patterns to the
 * subclass's Visitor method. Apply offers the root at "/", and if no rule handles it, descends
 * through public readable properties along paths such as "/Items/Name". A true result from Visitor
 * writes back a replacement value, while false continues the walk inside the value. Helpers read
 * or write values by slash-separated path, and the dump hooks write JSON when debug mode or a
 * monitor is set.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jalnora.Architecture.Interfaces;
using System.Reflection;
using System.Collections;

namespace Jalnora.Generators.Extensions
{
    public abstract class MetadataVisitor : IMetadataTransform
    {
        /// <summary>
        /// Same signature as Visitor; every rule entry is bound to that single method.
        /// </summary>
        private delegate Boolean VisitorFunc(string path, System.Type type, Object oIn, out Object oOut);
        /// <summary>
        /// Keyed by rule text: "*" matches any path, a key starting with "/" can match a full path
        /// exactly, and any key can match as a path suffix.
        /// </summary>
        private Dictionary<string, MetadataVisitor.VisitorFunc> visitorRules = new Dictionary<string, VisitorFunc>();
        private const string VISIT_ALL = "*";
        private List<Object> visitedProperties = new List<object>();

        private const Char RULE_SEPARATOR      = ',';
        private const string RULE_PATH_SEPARATOR    = "/";
        public TransformMonitor MonitorInstance;

        /// <summary>
        /// Subclasses return true and set oNew to replace the value at path, or return false to
        /// leave it and let the walk descend into it.
        /// </summary>
        public abstract Boolean Visitor(string path, Type type, object o, out Object oNew);

        public object RootNode { get; set; }

        virtual public Boolean DebugMode { get; set; } = false;

        virtual public string Name => GetType().Name;


        /// <summary>
        /// An empty or whitespace rule string registers "*", so every path is offered to Visitor.
        /// Otherwise each comma-separated entry becomes a key exactly as written, without trimming.
        /// Calling this again adds keys rather than replacing them.
        /// </summary>
        public void RegisterRules(string applyRules)
        {
            if (string.IsNullOrWhiteSpace(applyRules))
                visitorRules[VISIT_ALL] = Visitor;
            else
            {
                foreach (string r in applyRules.Split(RULE_SEPARATOR))
                {
                    visitorRules[r] = Visitor;
                }
            }
           
        }

        /// <summary>
        /// With DebugMode on, the dump goes to the default monitor, which writes to the current
        /// directory. With a configured monitor, a timestamped copy goes to its folder. Both can
        /// happen on the same call.
        /// </summary>
        virtual public void BeforeApply(Object root, string metadataName)
        {
            if (DebugMode)
            {
                TransformMonitor.DefaultMonitor().SaveJson(root, $"transform-{metadataName}-{Name}.before.dump.json");
            }

            if (MonitorInstance != null)
            {
                // A millisecond count that keeps successive dumps of the same object and transform
                // from overwriting each other.
                var ticks = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                MonitorInstance.SaveJson(root, $"transform-{metadataName}-{ticks}-{Name}.before.dump.json");
            }
        }

        /// <summary>
        /// Uses the same dump scheme as BeforeApply, with a "success" suffix.
        /// </summary>
        virtual public void OnApplySuccess(Object root, string metadataName)
        {
            if (DebugMode)
            {
                TransformMonitor.DefaultMonitor().SaveJson(root, $"transform-{metadataName}-{Name}.success.dump.json");
            }

            if (MonitorInstance != null)
            {
                var ticks = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                MonitorInstance.SaveJson(root, $"transform-{metadataName}-{ticks}-{Name}.success.dump.json");
            }
        }

        /// <summary>
        /// Uses the same dump scheme as BeforeApply, with an "error" suffix.
        /// </summary>
        virtual public void OnApplyError(Object root, string metadataName)
        {
            if (DebugMode)
            {
                TransformMonitor.DefaultMonitor().SaveJson(root, $"transform-{metadataName}-{Name}.error.dump.json");
            }

            if (MonitorInstance != null)
            {
                var ticks = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                MonitorInstance.SaveJson(root, $"transform-{metadataName}-{ticks}-{Name}.error.dump.json");
            }
        }

        /// <summary>
        /// The root is offered first at path "/". Only when no rule handles it does apply walk its
        /// properties.
        /// </summary>
        public void Apply(object root)
        {
            // Set before any visiting so that the subclass's Visitor can consult the whole graph
            // while handling one node.
            RootNode = root;
            Object newRootObject;
            if (!CallVisitor("/", root.GetType(), root, out newRootObject))
            {
                apply(root, "");
            }
        }

        #region asuming property pathes
        /// <summary>
        /// Walks only the public properties of types in the SolneTo namespaces. A
        /// visited value replaces the original; an unvisited one is walked recursively.
        /// </summary>
        protected object apply(object root, string rootPath)
        {
            // Null values and types that CanApplyTransform rejects stop the descent. The returned
            // object is the same root, changed in place.
            if (root == null) { return null; }
            Type t = root.GetType();
            if ((t == null) || (!CanApplyTransform(t))) { return null; }

            PropertyInfo[] properties = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            foreach (PropertyInfo property in properties)
            {
                if (!property.CanRead) { continue; }

                Object propertyValue = GetValue(property, root);

                // Generic collection types are handled element by element; strings, arrays and
                // other non-generic values fall to the single-value branch.
                if (CanIterate(property.PropertyType))
                {
                    // Only collections of reference-type elements pass this test. A list of value
                    // types, a dictionary's key-value pairs, or a null collection are left
                    // untouched.
                    if (propertyValue is IEnumerable<Object>)
                    {
                        IEnumerable<Object> propertyEnumerableValue = propertyValue as IEnumerable<Object>;
                        // A new collection of the same runtime type is created and filled through
                        // IList. It keeps element order and swaps in the values the visitor
                        // returned.
                        IEnumerable<Object> outValue = (IEnumerable<Object>)Activator.CreateInstance(propertyValue.GetType());

                        foreach (var item in propertyEnumerableValue)
                        {
                            Object itemNew;

                            // The element path carries no index, so every element of a collection
                            // matches the same rules, for example "/Attributes".
                            if (CallVisitor(rootPath + RULE_PATH_SEPARATOR + property.Name, item.GetType(), item, out itemNew))
                            {

                                (outValue as IList).Add(itemNew);
                            }
                            else
                            {
                                // Elements the visitor did not handle are walked in place and kept
                                // as the same object.
                                apply(item, rootPath + RULE_PATH_SEPARATOR + property.Name);
                                (outValue as IList).Add(item);
                            }
                        }

                        // The rebuilt collection is assigned only when there is a setter. Without
                        // one, replacements are dropped, but changes made inside the elements
                        // remain.
                        if (property.CanWrite)
                        {
                            property.SetValue(root, outValue);
                        }
                    }
                }
                else
                {
                    // Single-value properties are visited or descended into only when writable, so
                    // nothing below a read-only property is walked.
                    if (property.CanWrite)
                    {
                        Object outValue ;
                        // The declared property type is passed here, while collection elements
                        // pass their runtime type.
                        if (CallVisitor(rootPath + RULE_PATH_SEPARATOR + property.Name, property.PropertyType, propertyValue, out outValue))
                        {
                            property.SetValue(root, outValue);
                        }
                        else
                        {
                            apply(propertyValue, rootPath + RULE_PATH_SEPARATOR + property.Name);
                        }
                    }                    
                }
            }
            return root;
        }
        /// <summary>
        /// An exact match on a path starting with "/" wins, and no other rule is tried. Otherwise
        /// the first key the path ends with is tried, in dictionary order. "*" follows if that
        /// returned false or nothing matched. With rules "Name,*" and path "/Items/Name", Visitor
        /// runs for the suffix rule and, if it returns false, again for "*".
        /// </summary>
        private Boolean CallVisitor(string path, Type propertyType, Object propertyValue, out Object propertyValueOut)
        {
            // Defaults to the input so that an unhandled value stays as it was.
            propertyValueOut = propertyValue;
            Boolean hasVisitor = false;
            VisitorFunc func;
            if (path.StartsWith(RULE_PATH_SEPARATOR) && visitorRules.TryGetValue(path, out func))
            {
                hasVisitor = Visitor(path, propertyType, propertyValue, out propertyValueOut); 
            }
            else {
                foreach(string s in visitorRules.Keys)
                {
                    if (path.EndsWith(s) && visitorRules.TryGetValue(s, out func))
                    {
                        hasVisitor = Visitor(path, propertyType, propertyValue, out propertyValueOut);
                        break;
                    }
                }

                if (!hasVisitor && visitorRules.TryGetValue(VISIT_ALL, out func))
                {
                    hasVisitor = Visitor(path, propertyType, propertyValue, out propertyValueOut);
                }
            }
            
            return hasVisitor;
        }
        
        /// <summary>
        /// Returns null instead of throwing when any step of the path fails.
        /// </summary>
        protected object TryGetValue(Type t, string propertyPath, object root)
        {
            try
            {
                return GetValue(t, propertyPath, root);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps reflection errors in a message naming the visitor and the property.
        /// </summary>
        protected object GetValue(PropertyInfo propInfo, object root)
        {
            try
            {
                return propInfo.GetValue(root);
            }
            catch
            {
                throw new Exception("Error in " + GetType().Name + " - Could not GET value of property '" + propInfo.Name + "' from " + root.ToString());
            }
        }
        /// <summary>
        /// Splits a path such as "Parts/Main/Name" on '/' and reports failures with the whole path
        /// and the starting type.
        /// </summary>
        protected object GetValue(Type t, string propertyPath, object root)
        {
            try
            {
                return GetValue(t, propertyPath.Split('/'), root);
            }
            catch (Exception ex)
            {
                throw new Exception("Error in " + GetType().Name + " obtaining value of property '" + propertyPath + "' from " + t.ToString() + ": " + ex.Message);
            }
        }
        /// <summary>
        /// Walks one segment at a time from type t, and a final segment reads that property. A
        /// dictionary-typed segment uses the next segment as its key, continues from the value's
        /// runtime type, and returns null when the key is missing. Any other generic collection
        /// cannot be crossed and throws.
        /// </summary>
        protected object GetValue(Type t, string[] propertyPath, object root)
        {
            if (propertyPath.Length == 0)
            {
                throw new Exception("Property not found");
            }
            if (propertyPath.Length == 1)
            {
                PropertyInfo propInfo = GetPropertyInfo(t, propertyPath[0]);

                return GetValue(propInfo, root);
            }

            PropertyInfo pInfo = GetPropertyInfo(t, propertyPath[0]);
            if (CanIterate(pInfo.PropertyType))
            {
                if (CanAccessByKey(pInfo.PropertyType))
                {
                    Object value= TryGetValueFromDictionary(pInfo.GetValue(root) as IDictionary, propertyPath[1]);
                    if (value == null)
                    {
                        return null;
                    }
                    string[] nextPropertyPath = propertyPath.Skip(2).ToArray();
                    if (nextPropertyPath.Length == 0)
                    {
                        return value;
                    }
                    else
                    {
                        return GetValue(value.GetType(), nextPropertyPath, value);
                    }
                }
                else
                {
                    throw new Exception("many values for '" + pInfo.Name + "'. Can't be traversed");
                }
            }
            // Non-collection segment: the walk continues with the declared property type and the
            // current value.
            return GetValue(pInfo.PropertyType, propertyPath.Skip(1).ToArray(), pInfo.GetValue(root));
        }

        /// <summary>
        /// A missing key and a null dictionary both give null.
        /// </summary>
        private object TryGetValueFromDictionary(IDictionary dict, string key)
        {
            try
            {
                return dict[key];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Uses the same path format as GetValue, but assigns newValue at the final segment.
        /// </summary>
        protected void SetPropertyValue(Type t, string propertyPath, object root, object newValue)
        {
            try
            {
                SetPropertyValue(t, propertyPath.Split('/'), root, newValue);
            }
            catch (Exception ex)
            {
                throw new Exception("Error in " + GetType().Name + " setting value of property '" + propertyPath + "' in " + t.ToString() + ": " + ex.Message);
            }
        }
        /// <summary>
        /// Every segment before the last must be a non-collection property; unlike GetValue,
        /// dictionaries are not crossed here.
        /// </summary>
        protected void SetPropertyValue(Type t, string[] propertyPath, object root, object newValue)
        {
            if (propertyPath.Length == 0)
            {
                throw new Exception("Property not found");
            }
            if (propertyPath.Length == 1)
            {
                PropertyInfo propInfo = GetPropertyInfo(t, propertyPath[0]);

                propInfo.SetValue(root, newValue);
                return;
            }

            PropertyInfo pInfo = GetPropertyInfo(t, propertyPath[0]);
            if (CanIterate(pInfo.PropertyType))
            {
                throw new Exception("Many values for '" + pInfo.Name + "'. Can't be traversed");
            }
            SetPropertyValue(pInfo.PropertyType, propertyPath.Skip(1).ToArray(), pInfo.GetValue(root), newValue);
        }

        /// <summary>
        /// Turns both a missing property and an ambiguous match into one exception that names the
        /// property and the type.
        /// </summary>
        protected PropertyInfo GetPropertyInfo(Type t, string name)
        {
            PropertyInfo pInfo;
            try
            {
                pInfo = t.GetProperty(name);
            }
            catch
            {
                pInfo = null;
            }
            if (pInfo == null)
            {
                throw new Exception("Could not find property '" + name + "' in " + t.ToString());
            }
            return pInfo;
        }
        #endregion


        #region IENUMERABLE
        /// <summary>
        /// Subclasses can override this to change which types apply descends into.
        /// </summary>
        protected virtual Boolean CanApplyTransform(Type t)
        {
            return t.Namespace.StartsWith("SolneTo");
        }
        /// <summary>
        /// True for generic types implementing IEnumerable, such as List&lt;T&gt; or
        /// Dictionary&lt;K,V&gt;, but not for arrays or string.
        /// </summary>
        protected static Boolean CanIterate(Type t)
        {
            return (t.GetInterfaces()
                .Any(x =>
                  x == typeof(IEnumerable) 
                )
                && t.IsGenericType
                );
        }

        /// <summary>
        /// Returns the value as an enumerable, or throws with its runtime type in the message.
        /// </summary>
        protected static IEnumerable ToEnumerable(object o)
        {
            if (o is IEnumerable)
            {
                return o as IEnumerable;
            }
            throw new Exception("Error in MetadataVisiitor: Can't iterate on "+o.GetType().ToString());
        }

        protected static IEnumerable<T> ToEnumerable<T>(object o)
        {
            if (o is IEnumerable<T>)
            {
                return o as IEnumerable<T>;
            }
            throw new Exception("Error in MetadataVisiitor: Can't iterate on " + o.GetType().ToString());
        }

        /// <summary>
        /// True when the type implements the non-generic IDictionary, as Dictionary&lt;K,V&gt;
        /// does; GetValue relies on this to cross a segment by key.
        /// </summary>
        protected static Boolean CanAccessByKey(Type t)
        {
            return (t.GetInterfaces()
                .Any(x =>
                  x == typeof(IDictionary)
                )
                );
        }

        #endregion

    }
}
