/*
 * Reads and writes fields and properties, and calls methods, by name through reflection regardless
 * of access level. A targetObj that is itself a Type selects static members of that type; any
 * other object selects members of its runtime type and acts on that instance. A lookup that finds
 * nothing returns null or does nothing instead of throwing. The Private variants take the
 * declaring type explicitly, so they can reach private members declared on a base class.
 * ReflectString holds member names used with these helpers.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    public class ReflectNoPublic
    {
        /// <summary>
        /// Covers instance and static, public and non-public members. Without DeclaredOnly,
        /// inherited public and protected members are found too, but private members of base
        /// classes are not.
        /// </summary>
        static BindingFlags propertybindflags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static BindingFlags methodbindflags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod;
        /// <summary>
        /// A null result means either that there is no such property or that its value is null; the
        /// caller cannot tell these apart.
        /// </summary>
        public static object GetNonPublicProperty(object targetObj, string propertyKey)
        {
            Type t = targetObj as Type;
            PropertyInfo p = null;
            if (t != null)
            {
                p = t.GetProperty(propertyKey, propertybindflags);
            }
            else
            {
                p = targetObj.GetType().GetProperty(propertyKey, propertybindflags);
            }

            if (p != null)
            {
                if (t != null)
                {
                    return p.GetValue(null, null);
                }
                else
                {
                    return p.GetValue(targetObj, null);
                }
            }

            return null;
        }

        public static object GetNonPublicField(object targetObj, string fieldKey)
        {
            Type t = targetObj as Type;
            FieldInfo f = null;
            if (t != null)
            {
                f = t.GetField(fieldKey, propertybindflags);
            }
            else
            {
                f = targetObj.GetType().GetField(fieldKey, propertybindflags);
            }
            if (f != null)
            {
                if (t != null)
                    return f.GetValue(null);
                return f.GetValue(targetObj);
            }
            return null;
        }

        /// <summary>
        /// Does nothing when the field is not found. A value of the wrong type makes
        /// FieldInfo.SetValue throw ArgumentException.
        /// </summary>
        public static void SetNonPublicField(object targetObj, string fieldKey, object value)
        {
            Type t = targetObj as Type;
            FieldInfo f = null;
            if (t != null)
            {
                f = t.GetField(fieldKey, propertybindflags);
            }
            else
            {
                f = targetObj.GetType().GetField(fieldKey, propertybindflags);
            }
            if (f != null)
            {
                if (t != null)
                    f.SetValue(null, value);
                else
                    f.SetValue(targetObj, value);
            }
        }

        /// <summary>
        /// Looks the field up on baseTypeOfFileKey rather than on targetObj's type, so a private
        /// field declared in a base class can be read from a derived instance. Pass null as
        /// targetObj for a static field.
        /// </summary>
        public static object GetPrivateFiled(object targetObj, string fieldKey, Type baseTypeOfFileKey)
        {
            Type t = baseTypeOfFileKey;
            FieldInfo f = null;
            if (t != null)
            {
                f = t.GetField(fieldKey, propertybindflags);
            }
            if (f != null)
            {
                return f.GetValue(targetObj);
            }
            return null;
        }

        /// <summary>
        /// Uses the same lookup as GetPrivateFiled; nothing is written when the type is null or has
        /// no such field.
        /// </summary>
        public static void SetPrivateFiled(object targetObj, string fieldKey, Type baseTypeOfFileKey, object value)
        {
            Type t = baseTypeOfFileKey;
            FieldInfo f = null;
            if (t != null)
            {
                f = t.GetField(fieldKey, propertybindflags);
            }
            if (f != null)
            {
                f.SetValue(targetObj, value);
            }
        }

        /// <summary>
        /// Uses the same declaring-type lookup as GetPrivateFiled, for properties without index
        /// parameters.
        /// </summary>
        public static object GetPrivateProperty(object targetObj, string propertyKey, Type baseTypeOfFileKey)
        {
            Type t = baseTypeOfFileKey;
            PropertyInfo f = null;
            if (t != null)
            {
                f = t.GetProperty(propertyKey,propertybindflags);
            }
            if (f != null)
            {
                return f.GetValue(targetObj, null);
            }
            return null;
        }

        public static object InvokeNonPubicMethond(object targetObj,string method,object[] paras)
        {
            // Looks on the given Type, or else on the runtime type. An overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            Type t = targetObj as Type;
            MethodInfo m = (t ?? targetObj.GetType()).GetMethod(method, methodbindflags);
            object rev = null;
            if (m != null)
            {
                // paras must match the method's parameters in count and type. The result is null
                // for void methods and when no method is found.
                rev = m.Invoke(t != null ? null : targetObj, paras);
            }
            return rev;
        }

        
    }
    /// <summary>
    /// Holds member names for reflection lookups: the Events property and a field named parent,
    /// used with the helpers above.
    /// </summary>
    public class ReflectString
    {
        public const string Component_Property_Events = "Events";
        public const string EventHandlerList_Filed_Parent = "parent";
    }
}
