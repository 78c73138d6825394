/*
 * Exposes the CLR MethodMetadata class to Java: its Name string, its Parameters list of Argument,
 * its ReturnValue Argument and its constructor. __Init binds each Java native name to a static
 * entry point here, and InitJNI stores the Java class for MethodMetadata_._class. Name goes
 * through string conversion, while Parameters and ReturnValue go through proxy conversion. A
 * ReturnValue therefore depends on the Argument bridge being registered for its objects to be
 * usable on the Java side. Every entry point unwraps the Java receiver to its CLR MethodMetadata
 * first and reports CLR exceptions to Java.
 */
namespace Org.Mule.Api.Metadata
{
	using System;
	
	
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Org.Mule.Api.Metadata.MethodMetadata), typeof(global::Org.Mule.Api.Metadata.MethodMetadata_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Org.Mule.Api.Metadata.MethodMetadata), typeof(global::Org.Mule.Api.Metadata.MethodMetadata_))]
	internal sealed class __MethodMetadata : global::java.lang.Object
	{
		
		/// <summary>
		/// Java class object assigned in InitJNI; null until then, and exposed through
		/// MethodMetadata_._class.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		private __MethodMetadata(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::Org.Mule.Api.Metadata.__MethodMetadata.staticClass = __class;
		}
		
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			System.Type thisType = typeof(global::Org.Mule.Api.Metadata.__MethodMetadata);
			System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> lst = new System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getName", "Name0", "()Ljava/lang/String;"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "setName", "Name1", "(Ljava/lang/String;)V"));
			// The list is described to Java only as system/Object, not as a typed list. Java code
			// therefore holds an opaque CLR object, and setParameters must be given something that
			// unwraps to List<Argument>.
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getParameters", "Parameters2", "()Lsystem/Object;"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "setParameters", "Parameters3", "(Lsystem/Object;)V"));
			// Unlike Parameters, ReturnValue has a typed descriptor,
			// org/mule/api/metadata/Argument, so Java sees it as the Argument proxy class.
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getReturnValue", "ReturnValue4", "()Lorg/mule/api/metadata/Argument;"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "setReturnValue", "ReturnValue5", "(Lorg/mule/api/metadata/Argument;)V"));
			// Constructor binding; the IClrProxy argument is the Java object that the new CLR
			// instance is attached to.
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorMethodMetadata0", "__ctorMethodMetadata0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return lst;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Name0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.MethodMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.MethodMetadata>(@__env, @__obj);
				// Same string path as the other Name getters: a CLR string in, a new Java string
				// handle out.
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
				global::Org.Mule.Api.Metadata.MethodMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.MethodMetadata>(@__env, @__obj);
				// Converts the incoming Java string handle to a CLR string before it is assigned
				// to Name.
				@this.Name = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		private static global::net.sf.jni4net.utils.JniHandle Parameters2(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.MethodMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.MethodMetadata>(@__env, @__obj);
				// StrongC2Jp is used instead of the string converter because the list is a CLR
				// object, not a string. It is converted as List<Argument> to match the property's
				// type.
				@__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Collections.Generic.List<global::Org.Mule.Api.Metadata.Argument>>(@__env, @this.Parameters);
			}
			catch (System.Exception __e)
			{
				// Converts the CLR exception into a pending Java exception; the default handle
				// still returned is not used by the Java caller.
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static void Parameters3(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.MethodMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.MethodMetadata>(@__env, @__obj);
				// The value handle must unwrap to List<Argument>. A Java object of any other CLR
				// type makes StrongJp2C fail, and that failure surfaces in Java through the catch
				// below.
				@this.Parameters = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Collections.Generic.List<global::Org.Mule.Api.Metadata.Argument>>(@__env, @value);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		private static global::net.sf.jni4net.utils.JniHandle ReturnValue4(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.MethodMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.MethodMetadata>(@__env, @__obj);
				// The Argument is converted with its own type parameter, so the Java result is
				// typed as the Argument proxy registered by __Argument.
				@__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Org.Mule.Api.Metadata.Argument>(@__env, @this.ReturnValue);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static void ReturnValue5(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.MethodMetadata @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.MethodMetadata>(@__env, @__obj);
				// Unwraps the Java Argument proxy back to the CLR Argument that it was linked to
				// at construction, and stores it as ReturnValue.
				@this.ReturnValue = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.Argument>(@__env, @value);
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
		}
		
		private static void __ctorMethodMetadata0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				// Creates the CLR object before linking it, so InitProxy receives a fully
				// constructed instance to bind to __obj.
				global::Org.Mule.Api.Metadata.MethodMetadata @this = new global::Org.Mule.Api.Metadata.MethodMetadata();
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
			/// Provides a bare __MethodMetadata wrapper bound to the given env for
			/// IConstructionHelper.
			/// </summary>
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::Org.Mule.Api.Metadata.__MethodMetadata(@__env);
			}
		}
	}
	
	/// <summary>
	/// Public accessor to the Java class registered for this internal proxy.
	/// </summary>
	public class MethodMetadata_
	{
		
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Org.Mule.Api.Metadata.__MethodMetadata.staticClass;
			}
		}
	}
}
