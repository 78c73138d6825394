/*
 * Exposes the CLR Argument class's Name and Type string properties, and its constructor, to Java
 * through jni4net native-method bindings. __Init pairs each Java native method name and JNI
 * descriptor with a private static entry point here. InitJNI stores the Java class object in
 * staticClass, which Argument_._class hands out. Each property entry point wraps the raw env
 * pointer, unwraps the Java receiver to its CLR Argument and reads or writes the property with
 * string conversion. Any CLR exception is reported to Java instead of escaping.
 */
namespace Org.Mule.Api.Metadata
{
	using System;
	
	
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Org.Mule.Api.Metadata.Argument), typeof(global::Org.Mule.Api.Metadata.Argument_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Org.Mule.Api.Metadata.Argument), typeof(global::Org.Mule.Api.Metadata.Argument_))]
	internal sealed class __Argument : global::java.lang.Object
	{
		
		/// <summary>
		/// Holds the Java class object for this proxy; it stays null until InitJNI runs, so
		/// Argument_._class returns null before registration.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		/// <summary>
		/// Private, so within this class only ContructionHelper creates wrappers; the env goes to
		/// the java.lang.Object base.
		/// </summary>
		private __Argument(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::Org.Mule.Api.Metadata.__Argument.staticClass = __class;
		}
		
		/// <summary>
		/// Each entry binds a Java native name (first string) to the static method of thisType
		/// named by the second string, under the JNI descriptor in the third. For example,
		/// "(Ljava/lang/String;)V" for setName means one String in and void out, matching Name1's
		/// single value handle. Renaming a method below without updating its string here breaks the
		/// binding.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			System.Type thisType = typeof(global::Org.Mule.Api.Metadata.__Argument);
			System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> lst = new System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getName", "Name0", "()Ljava/lang/String;"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "setName", "Name1", "(Ljava/lang/String;)V"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getType", "Type2", "()Ljava/lang/String;"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "setType", "Type3", "(Ljava/lang/String;)V"));
			// The constructor binding takes the Java object as an IClrProxy, so a Java-side
			// construction can attach a new CLR instance to itself.
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorArgument0", "__ctorArgument0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return lst;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Name0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			// Wrap turns the env pointer passed in by the JVM into a JNIEnv for this call only;
			// __ret keeps its default null handle if anything below throws.
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.Argument @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.Argument>(@__env, @__obj);
				@__ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Name);
			}
			catch (System.Exception __e)
			{
				// ThrowExisting turns the CLR exception into a pending Java exception, so the
				// default handle returned next is not used by the Java caller.
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static void Name1(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.Argument @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.Argument>(@__env, @__obj);
				// The incoming Java string is a local handle and is converted to a CLR string
				// before it is assigned.
				@this.Name = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Type2(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.Argument @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.Argument>(@__env, @__obj);
				// Follows the same path as Name0, but for the Type property.
				@__ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Type);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static void Type3(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.Argument @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.Argument>(@__env, @__obj);
				@this.Type = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		private static void __ctorArgument0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				// The CLR instance is created first; InitProxy then links it to __obj, so later
				// getName or setType calls on that Java object unwrap through StrongJp2C to this
				// same instance.
				global::Org.Mule.Api.Metadata.Argument @this = new global::Org.Mule.Api.Metadata.Argument();
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @this);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			
			/// <summary>
			/// Fulfils IConstructionHelper by returning a bare __Argument wrapper bound to the
			/// given env.
			/// </summary>
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::Org.Mule.Api.Metadata.__Argument(@__env);
			}
		}
	}
	
	/// <summary>
	/// Public accessor, so code outside this assembly-internal proxy can reach the registered Java
	/// class.
	/// </summary>
	public class Argument_
	{
		
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Org.Mule.Api.Metadata.__Argument.staticClass;
			}
		}
	}
}
