using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
internal sealed class Resources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            ResourceManager manager = new ResourceManager("Config.Resources", typeof(Resources).Assembly);
            resourceMan = manager;
        }
        return resourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo value)
    {
        resourceCulture = value;
    }

    internal static string UnverifiedError
    {
        get
        {
            return GetResourceManager().GetString("UnverifiedError", resourceCulture);
        }
    }

    internal static string Verify
    {
        get
        {
            return GetResourceManager().GetString("Verify", resourceCulture);
        }
    }

    internal static string VerifyApproval
    {
        get
        {
            return GetResourceManager().GetString("VerifyApproval", resourceCulture);
        }
    }
}
