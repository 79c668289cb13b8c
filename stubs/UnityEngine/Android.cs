// Stand-in for Unity's Java bridge: AndroidJavaClass/AndroidJavaObject call the device stand-in's
// classes (stubs/AndroidDevice) by method and field name, as JNI would.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal readonly object m_Target;
        internal readonly Type m_Type;
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic;

        internal AndroidJavaObject(object target, Type type) { m_Target = target; m_Type = type; }
        public AndroidJavaObject(string className, params object[] args)
        {
            m_Type = AndroidDevice.UnityPlayer.JavaClass(className);
            m_Target = Activator.CreateInstance(m_Type, args);
        }

        public void Call(string methodName, params object[] args) { Invoke(m_Target, BindingFlags.Instance, methodName, args); }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return Convert<ReturnType>(Invoke(m_Target, BindingFlags.Instance, methodName, args)); }
        public void CallStatic(string methodName, params object[] args) { Invoke(null, BindingFlags.Static, methodName, args); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return Convert<ReturnType>(Invoke(null, BindingFlags.Static, methodName, args)); }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            FieldInfo f = m_Type.GetField(fieldName, BindingFlags.Static | Any);
            PropertyInfo p = f == null ? m_Type.GetProperty(fieldName, BindingFlags.Static | Any) : null;
            if (f == null && p == null) throw new AndroidJavaException("java.lang.NoSuchFieldError: no static field " + fieldName + " in " + m_Type.Name);
            return Convert<FieldType>(f != null ? f.GetValue(null) : p.GetValue(null));
        }

        object Invoke(object target, BindingFlags kind, string name, object[] args)
        {
            args = args ?? new object[0];
            // Picks the first method whose name and parameter count match, whatever the argument
            // types; Unity instead looks the method up by a JNI signature built from the
            // arguments' types.
            foreach (MethodInfo m in m_Type.GetMethods(kind | Any))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(target, args); }
                    catch (TargetInvocationException e) { throw new AndroidJavaException(e.InnerException.Message); }
                }
            throw new AndroidJavaException("java.lang.NoSuchMethodError: no method " + name + " in " + m_Type.Name);
        }

        static T Convert<T>(object value)
        {
            if (value == null) return default(T);
            if (typeof(T) == typeof(AndroidJavaObject) && !(value is AndroidJavaObject)) return (T)(object)new AndroidJavaObject(value, value.GetType());
            return (T)System.Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, which releases the reference to the Java
        /// object.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base((object)null, AndroidDevice.UnityPlayer.JavaClass(className)) { }
    }
}
