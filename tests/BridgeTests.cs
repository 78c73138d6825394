/*
 * Both tests drive the bridge from the Java side through Jvm. Registration runs once, in the
 * static constructor, and each test then builds objects with Jvm.New and calls their natives by
 * Java name and signature. Strings and booleans come back unchanged, Java objects come back as
 * proxies, and a pending exception is rethrown as its CLR type.
 */
using System.Collections.Generic;
using System.IO;
using net.sf.jni4net;
using Org.Mule.Api.Metadata.Tests.Samples;
using Xunit;

namespace Org.Mule.Api.Metadata.Tests
{
    // The Java host's part, as the example does it, on the jni4net stand-in.
    public class BridgeTests
    {
        const string Package = "org.mule.api.metadata.";

        /// <summary>
        /// Register must run before any New or CallStatic, because both look up the class by its
        /// lowercased namespace plus type name.
        /// </summary>
        static BridgeTests()
        {
            Jvm.Register(typeof(MetadataHelper_).Assembly);
        }

        [Fact]
        public void Job6_AJavaHostCallsTheHelper()
        {
            java.lang.Object helper = Jvm.New(Package + "MetadataHelper");
            const string signature = "(Ljava/lang/String;Z)Ljava/lang/String;";
            // The native's result must equal a direct CLR call with the same file and flag.
            Assert.Equal(new MetadataHelper().GetTypeMetadata(MetadataHelperTests.SamplesFile, true),
                Jvm.Call(helper, "GetTypeMetadata", signature, MetadataHelperTests.SamplesFile, true));

            // ProxyOf wraps the Type in a Java object, which Invoke turns into a local handle for
            // the native's parameter.
            Assert.Equal(true, Jvm.CallStatic(Package + "MetadataHelper", "IsComplexType", "(Lsystem/Type;)Z", Jvm.ProxyOf(typeof(Order))));
            Assert.Equal(false, Jvm.CallStatic(Package + "MetadataHelper", "IsComplexType", "(Lsystem/Type;)Z", Jvm.ProxyOf(typeof(string))));

            // Invoke rethrows the exception the native left pending, so it arrives as a
            // FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => Jvm.Call(helper, "GetTypeMetadata", signature, "does/not/exist.dll", false));
        }

        [Fact]
        public void Job7_AJavaHostBuildsAndReadsTheMetadataObjects()
        {
            java.lang.Object argument = Jvm.New(Package + "Argument");
            Jvm.Call(argument, "setName", "(Ljava/lang/String;)V", "id");
            Jvm.Call(argument, "setType", "(Ljava/lang/String;)V", "System.Int32");
            Assert.Equal("id", Jvm.Call(argument, "getName", "()Ljava/lang/String;"));
            Assert.Equal("System.Int32", Jvm.Call(argument, "getType", "()Ljava/lang/String;"));

            java.lang.Object method = Jvm.New(Package + "MethodMetadata");
            Jvm.Call(method, "setName", "(Ljava/lang/String;)V", "Find");
            Jvm.Call(method, "setReturnValue", "(Lorg/mule/api/metadata/Argument;)V", argument);
            // No proxy class is registered for List`1, so ProxyOf allocates the Java object under
            // a new class with no natives.
            java.lang.Object parameters = Jvm.ProxyOf(new List<Argument>());
            Jvm.Call(method, "setParameters", "(Lsystem/Object;)V", parameters);
            Assert.Equal("Find", Jvm.Call(method, "getName", "()Ljava/lang/String;"));
            // ProxyOf keeps one Java object per CLR object, so the getter returns the same
            // instance the setter received.
            Assert.Same(argument, Jvm.Call(method, "getReturnValue", "()Lorg/mule/api/metadata/Argument;"));
            Assert.Same(parameters, Jvm.Call(method, "getParameters", "()Lsystem/Object;"));

            java.lang.Object type = Jvm.New(Package + "TypeMetadata");
            java.lang.Object methods = Jvm.ProxyOf(new List<MethodMetadata>());
            Jvm.Call(type, "setName", "(Ljava/lang/String;)V", "OrderService");
            Jvm.Call(type, "setMethods", "(Lsystem/Object;)V", methods);
            Assert.Equal("OrderService", Jvm.Call(type, "getName", "()Ljava/lang/String;"));
            Assert.Same(methods, Jvm.Call(type, "getMethods", "()Lsystem/Object;"));
        }
    }
}
