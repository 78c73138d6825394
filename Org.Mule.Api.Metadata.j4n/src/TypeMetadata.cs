/*
 * Exposes the CLR TypeMetadata class to Java: its Name string, its Methods list of MethodMetadata
 * and its constructor. This forms the outer level of the shape that MethodMetadata and Argument
 * continue. __Init binds each Java native name to a static entry point here, and InitJNI records
 * the Java class that TypeMetadata_._class returns. Name values pass through string conversion,
 * while the Methods list passes through CLR object proxy conversion. Each entry point unwraps the
 * Java receiver to the TypeMetadata that its constructor entry linked to it, and it reports CLR
 * exceptions to Java.
 */
namespace Org.Mule.Api.Metadata
{
	using System;
	
	
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Org.Mule.Api.Metadata.TypeMetadata), typeof(global::Org.Mule.Api.Metadata.TypeMetadata_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Org.Mule.Api.Metadata.TypeMetadata), typeof(global::Org.Mule.Api.Metadata.TypeMetadata_))]
	internal sealed class __TypeMetadata : global::java.lang.Object
	{
		
		/// <summary>
		/// Set only by InitJNI; TypeMetadata_._class returns null before that.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		/// <summary>
		/// Private wrapper constructor; in this file only ContructionHelper calls it.
		/// </summary>
		private __TypeMetadata(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::Org.Mule.Api.Metadata.__TypeMetadata.staticClass = __class;
		}
		
		/// <summary>
		/// The second string in each entry is the name of a static method of thisType, and the
		/// third is its JNI descriptor. For example, "()Lsystem/Object;" for getMethods means no
		/// arguments and an opaque CLR object returned.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			System.Type thisType = typeof(global::Org.Mule.Api.Metadata.__TypeMetadata);
			System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> lst = new System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getName", "Name0", "()Ljava/lang/String;"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "setName", "Name1", "(Ljava/lang/String;)V"));
			// Methods is exposed to Java as a plain system/Object, so Java code cannot iterate it
			// as a typed list through this binding.
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getMethods", "Methods2", "()Lsystem/Object;"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "setMethods", "Methods3", "(Lsystem/Object;)V"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorTypeMetadata0", "__ctorTypeMetadata0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return lst;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Name0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.TypeMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.TypeMetadata>(@__env, @__obj);
				// The CLR Name string becomes a new Java string handle, which is the getter's
				// return value.
				@__ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.Name);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static void Name1(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.TypeMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.TypeMetadata>(@__env, @__obj);
				// The Java string is converted to a CLR string before it is assigned to Name.
				@this.Name = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Methods2(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.TypeMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.TypeMetadata>(@__env, @__obj);
				// Converted as List<MethodMetadata> to match the property type; each element's
				// Java use depends on the MethodMetadata bridge.
				@__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Collections.Generic.List<global::Org.Mule.Api.Metadata.MethodMetadata>>(@__env, @this.Methods);
			}
			catch (System.Exception __e)
			{
				// Turns the CLR exception into a pending Java exception; the null handle in __ret
				// is then returned but not used.
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static void Methods3(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.TypeMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.TypeMetadata>(@__env, @__obj);
				// The value must unwrap to List<MethodMetadata>; any other object fails inside
				// StrongJp2C and is reported to Java by the catch.
				@this.Methods = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Collections.Generic.List<global::Org.Mule.Api.Metadata.MethodMetadata>>(@__env, @value);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		private static void __ctorTypeMetadata0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.TypeMetadata @this = new global::Org.Mule.Api.Metadata.TypeMetadata();
				// Links the new CLR TypeMetadata to __obj, so later Name0 or Methods2 calls on
				// that Java object reach this instance.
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
			/// Returns a bare __TypeMetadata wrapper bound to the given env, as IConstructionHelper
			/// requires.
			/// </summary>
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::Org.Mule.Api.Metadata.__TypeMetadata(@__env);
			}
		}
	}
	
	/// <summary>
	/// Public accessor to the Java class held by the internal proxy.
	/// </summary>
	public class TypeMetadata_
	{
		
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Org.Mule.Api.Metadata.__TypeMetadata.staticClass;
			}
		}
	}
}
