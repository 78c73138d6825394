/*
 * Bridges MetadataHelper to Java, with its constructor and two members. One is an instance method
 * that takes a type name and an onlyDeclared flag and returns the metadata as a string. The other
 * is a static IsComplexType check on a System.Type. __Init binds the Java native names to the
 * entry points here, and InitJNI records the Java class that MetadataHelper_._class returns. Each
 * entry point converts its arguments from JNI handles, calls the CLR member, converts the result
 * back and reports CLR exceptions to Java as pending exceptions.
 */
namespace Org.Mule.Api.Metadata
{
	using System;
	
	
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Org.Mule.Api.Metadata.MetadataHelper), typeof(global::Org.Mule.Api.Metadata.MetadataHelper_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Org.Mule.Api.Metadata.MetadataHelper), typeof(global::Org.Mule.Api.Metadata.MetadataHelper_))]
	internal sealed class __MetadataHelper : global::java.lang.Object
	{
		
		/// <summary>
		/// Java class object set by InitJNI; null before registration.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		private __MetadataHelper(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::Org.Mule.Api.Metadata.__MetadataHelper.staticClass = __class;
		}
		
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			System.Type thisType = typeof(global::Org.Mule.Api.Metadata.__MetadataHelper);
			System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> lst = new System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			// "(Ljava/lang/String;Z)Ljava/lang/String;" means a String and a boolean in and a
			// String out, matching GetTypeMetadata0's type handle and bool onlyDeclared.
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "GetTypeMetadata", "GetTypeMetadata0", "(Ljava/lang/String;Z)Ljava/lang/String;"));
			// "(Lsystem/Type;)Z" takes a Java proxy of System.Type and returns boolean. Its entry
			// point receives __class rather than an object handle because the CLR member is
			// static.
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "IsComplexType", "IsComplexType1", "(Lsystem/Type;)Z"));
			lst.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorMetadataHelper0", "__ctorMetadataHelper0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return lst;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle GetTypeMetadata0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @type, bool @onlyDeclared)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle @__ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Org.Mule.Api.Metadata.MetadataHelper @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Org.Mule.Api.Metadata.MetadataHelper>(@__env, @__obj);
				// The name is converted to a CLR string, onlyDeclared is passed as received, and
				// the returned string becomes a Java string. If GetTypeMetadata throws, nothing is
				// converted and __ret stays a null handle.
				@__ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.GetTypeMetadata(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @type), @onlyDeclared));
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static bool IsComplexType1(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @typeToCheck)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			bool @__ret = default(bool);
			try
			{
				// No receiver is unwrapped; the Java proxy is turned back into the System.Type it
				// wraps and handed to the static method. On an exception, false is returned
				// alongside the pending Java exception.
				@__ret = global::Org.Mule.Api.Metadata.MetadataHelper.IsComplexType(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Type>(@__env, @typeToCheck));
			}
			catch (System.Exception __e)
			{
				@__env.ThrowExisting(__e);
			}
			
			return @__ret;
		}
		
		private static void __ctorMetadataHelper0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Org.Mule.Api.Metadata.MetadataHelper @this = new global::Org.Mule.Api.Metadata.MetadataHelper();
				// Binds the new CLR MetadataHelper to the Java object, so GetTypeMetadata0 can
				// later unwrap it from __obj.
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
			/// Returns a bare __MetadataHelper wrapper bound to the given env, as
			/// IConstructionHelper requires.
			/// </summary>
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::Org.Mule.Api.Metadata.__MetadataHelper(@__env);
			}
		}
	}
	
	/// <summary>
	/// Public route to the Java class that this internal proxy registered.
	/// </summary>
	public class MetadataHelper_
	{
		
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Org.Mule.Api.Metadata.__MetadataHelper.staticClass;
			}
		}
	}
}
