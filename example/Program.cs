// Does the Java host's part of the bridge, on the jni4net stand-in in stubs/jni4net: registers the
// proxies, constructs MetadataHelper through its Java constructor and calls GetTypeMetadata.
using System;
using System.IO;
using System.Reflection;
using net.sf.jni4net;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Example.exe <assembly.dll|assembly name> [true|false]");
            return 1;
        }
        try
        {
            Jvm.Register(Assembly.Load("Org.Mule.Api.Metadata.j4n"));
            java.lang.Object helper = Jvm.New("org.mule.api.metadata.MetadataHelper");
            bool onlyDeclared = args.Length > 1 && bool.Parse(args[1]);
            Console.WriteLine(Jvm.Call(helper, "GetTypeMetadata", "(Ljava/lang/String;Z)Ljava/lang/String;", args[0], onlyDeclared));
            return 0;
        }
        catch (Exception e)
        {
            // Mono's message for a missing file does not name it.
            var missing = e as FileNotFoundException;
            Console.Error.WriteLine(missing == null ? e.Message : missing.Message + ": " + missing.FileName);
            return 1;
        }
    }
}
