// Stand-in for jni4net's .NET runtime and the JVM it talks to: no registry serves jni4net and no
// JVM here can host the CLR. It holds the members that the generated proxies call and, in Jvm, the
// Java side's part: registering the proxies of an assembly and calling their natives as Java would.
// No threads and no real JNI: Java strings and objects cross as handles into one table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace net.sf.jni4net
{
    public static class Jvm
    {
        const BindingFlags Private = BindingFlags.Static | BindingFlags.NonPublic;
        internal static readonly JNIEnv Env = new JNIEnv();
        static readonly Dictionary<string, java.lang.Class> Classes = new Dictionary<string, java.lang.Class>();
        static readonly ConditionalWeakTable<object, java.lang.Object> Proxies = new ConditionalWeakTable<object, java.lang.Object>();

        /// <summary>
        /// Registers each proxy of the assembly as jni4net does when it loads one: the Java class,
        /// named after the proxied CLR type, takes the natives that the proxy's __Init lists.
        /// </summary>
        public static void Register(Assembly assembly)
        {
            foreach (Type proxy in assembly.GetTypes().Where(t => t.IsDefined(typeof(JavaProxyAttribute), false)))
            {
                var cls = new java.lang.Class(JavaName(proxy.GetCustomAttribute<JavaProxyAttribute>().ClrType));
                var natives = (List<JNINativeMethod>)proxy.GetMethod("__Init", Private).Invoke(null, new object[] { Env, cls });
                proxy.GetMethod("InitJNI", Private).Invoke(null, new object[] { Env, cls });
                foreach (JNINativeMethod native in natives)
                    cls.Natives[native.JavaName + native.Signature] = native.Type.GetMethod(native.ClrName, Private);
                Type helper = proxy.GetNestedTypes(BindingFlags.NonPublic).FirstOrDefault(typeof(IConstructionHelper).IsAssignableFrom);
                cls.Helper = helper == null ? null : (IConstructionHelper)Activator.CreateInstance(helper);
                Classes[cls.Name] = cls;
            }
        }

        /// <summary>Java's <c>new</c>: a new Java object whose constructor calls its __ctor…0 native.</summary>
        public static java.lang.Object New(string className)
        {
            java.lang.Class cls = Classes[className];
            java.lang.Object obj = Allocate(cls);
            CallStatic(className, "__ctor" + cls.Name.Substring(cls.Name.LastIndexOf('.') + 1) + "0", "(Lnet/sf/jni4net/inj/IClrProxy;)V", obj);
            return obj;
        }

        /// <summary>Java's call of an instance native: strings, Java objects and booleans go in and come out.</summary>
        public static object Call(java.lang.Object target, string method, string signature, params object[] args)
        {
            return Invoke(target.Class, target, method, signature, args);
        }

        public static object CallStatic(string className, string method, string signature, params object[] args)
        {
            return Invoke(Classes[className], Classes[className], method, signature, args);
        }

        /// <summary>The Java object that stands for a CLR object, as Java is handed it: one for each CLR object.</summary>
        public static java.lang.Object ProxyOf(object clr)
        {
            java.lang.Object obj;
            if (!Proxies.TryGetValue(clr, out obj))
            {
                java.lang.Class cls;
                obj = Allocate(Classes.TryGetValue(JavaName(clr.GetType()), out cls) ? cls : new java.lang.Class(JavaName(clr.GetType())));
                Link(obj, clr);
            }
            return obj;
        }

        internal static void Link(java.lang.Object obj, object clr)
        {
            obj.Clr = clr;
            Proxies.Add(clr, obj);
        }

        static string JavaName(Type type)
        {
            return type.Namespace.ToLowerInvariant() + "." + type.Name;
        }

        static java.lang.Object Allocate(java.lang.Class cls)
        {
            java.lang.Object obj = cls.Helper == null ? new java.lang.Object(Env) : (java.lang.Object)cls.Helper.CreateProxy(Env);
            obj.Class = cls;
            return obj;
        }

        static object Invoke(java.lang.Class cls, java.lang.Object self, string method, string signature, object[] args)
        {
            MethodInfo native;
            if (!cls.Natives.TryGetValue(method + signature, out native))
                throw new MissingMethodException(cls.Name, method + signature);
            int frame = Env.Frame;
            ParameterInfo[] parameters = native.GetParameters();
            var values = new object[parameters.Length];
            values[0] = JNIEnv.Pointer;
            values[1] = Env.Local(self);
            for (int i = 2; i < values.Length; i++)
                values[i] = parameters[i].ParameterType == typeof(JniLocalHandle) ? Env.Local(args[i - 2]) : args[i - 2];
            try
            {
                object result = native.Invoke(null, values);
                Exception thrown = Env.Pending;
                Env.Pending = null;
                if (thrown != null)
                    ExceptionDispatchInfo.Capture(thrown).Throw();
                return result is JniHandle ? Env.Get(((JniHandle)result).Local) : result;
            }
            finally
            {
                Env.Frame = frame;
            }
        }
    }
}
