// Stand-in for jni4net's .NET runtime (see Jvm.cs): the members that the generated proxies call.
using System;
using System.Collections.Generic;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace net.sf.jni4net.attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ClrWrapperAttribute : Attribute
    {
        public ClrWrapperAttribute(Type clrType, Type javaClassType) { }
    }

    /// <summary>Marks a proxy of <c>clrType</c>; Jvm.Register binds the Java class named after it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class JavaProxyAttribute : Attribute
    {
        public JavaProxyAttribute(Type clrType, Type javaClassType)
        {
            ClrType = clrType;
        }

        internal Type ClrType { get; }
    }
}

namespace net.sf.jni4net.jni
{
    public interface IJvmProxy
    {
    }

    /// <summary>The one Java environment: its handle table and the exception pending for Java.</summary>
    public class JNIEnv
    {
        internal static readonly IntPtr Pointer = new IntPtr(1);
        readonly List<object> handles = new List<object> { null };

        internal Exception Pending { get; set; }

        internal int Frame
        {
            get { return handles.Count; }
            set { handles.RemoveRange(value, handles.Count - value); }
        }

        public static JNIEnv Wrap(IntPtr envp)
        {
            return Jvm.Env;
        }

        /// <summary>Keeps the exception; Java's caller gets it thrown when the native returns.</summary>
        public void ThrowExisting(Exception e)
        {
            Pending = e;
        }

        internal JniLocalHandle Local(object value)
        {
            if (value == null)
                return default(JniLocalHandle);
            handles.Add(value);
            return new JniLocalHandle(handles.Count - 1);
        }

        internal object Get(JniLocalHandle handle)
        {
            return handles[handle.Index];
        }
    }

    public class JNINativeMethod
    {
        internal Type Type { get; private set; }
        internal string JavaName { get; private set; }
        internal string ClrName { get; private set; }
        internal string Signature { get; private set; }

        public static JNINativeMethod Create(Type type, string javaName, string clrName, string signature)
        {
            return new JNINativeMethod { Type = type, JavaName = javaName, ClrName = clrName, Signature = signature };
        }
    }
}

namespace net.sf.jni4net.utils
{
    public struct JniLocalHandle
    {
        internal JniLocalHandle(int index)
        {
            Index = index;
        }

        internal int Index { get; }
    }

    public struct JniHandle
    {
        internal JniLocalHandle Local;

        public static implicit operator JniHandle(JniLocalHandle local)
        {
            return new JniHandle { Local = local };
        }
    }

    public interface IConstructionHelper
    {
        IJvmProxy CreateProxy(JNIEnv env);
    }

    public static class Convertor
    {
        /// <summary>The CLR object behind a Java proxy object.</summary>
        public static T StrongJp2C<T>(JNIEnv env, JniLocalHandle obj)
        {
            var javaObject = (java.lang.Object)env.Get(obj);
            return javaObject == null ? default(T) : (T)javaObject.Clr;
        }

        public static string StrongJ2CString(JNIEnv env, JniLocalHandle str)
        {
            return (string)env.Get(str);
        }

        public static JniHandle StrongC2JString(JNIEnv env, string str)
        {
            return env.Local(str);
        }

        /// <summary>The Java proxy object of a CLR object.</summary>
        public static JniHandle StrongC2Jp<T>(JNIEnv env, T obj)
        {
            return obj == null ? default(JniHandle) : env.Local(Jvm.ProxyOf(obj));
        }

        /// <summary>Attaches a new CLR object to the Java object whose constructor made it.</summary>
        public static void InitProxy(JNIEnv env, JniLocalHandle obj, object clr)
        {
            Jvm.Link((java.lang.Object)env.Get(obj), clr);
        }
    }
}

namespace java.lang
{
    /// <summary>A Java object: its class and the CLR object it proxies.</summary>
    public class Object : IJvmProxy
    {
        protected internal Object(JNIEnv env)
        {
        }

        internal Class Class { get; set; }
        internal object Clr { get; set; }
    }

    /// <summary>A Java class and the natives registered for it.</summary>
    public class Class : Object
    {
        internal Class(string name) : base(null)
        {
            Name = name;
        }

        internal string Name { get; }
        internal Dictionary<string, System.Reflection.MethodInfo> Natives { get; } = new Dictionary<string, System.Reflection.MethodInfo>();
        internal IConstructionHelper Helper { get; set; }
    }
}
