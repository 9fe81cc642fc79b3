/*
 * Checks by reflection, for each of the two interop assemblies, that coclasses, coclass
 * interfaces, source interfaces and _Event interfaces all refer to one another consistently, and
 * that no method has an out string parameter. Each check walks every type of the assembly that
 * carries the relevant attribute or kind, so a new type is covered without listing it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

/// <summary>
/// The COM surface of each assembly: what COM activation and event binding read from metadata.
/// </summary>
public class MetadataTests
{
    [Theory]
    [InlineData(typeof(BTMShell.CBTFTPClientClass))]
    [InlineData(typeof(BTMAudioSrv.CBTMediaServiceClass))]
    public void CoclassesSourcesAndEventInterfacesHangTogether(Type anyType)
    {
        // anyType only selects which assembly is scanned.
        var types = anyType.Assembly.GetTypes();

        foreach (var coclass in types.Where(t => t.IsClass && t.IsImport))
        {
            // The coclass interface's name is the coclass's full name without its trailing
            // "Class", so BTMShell.CBTFTPClientClass maps to BTMShell.CBTFTPClient.
            var face = anyType.Assembly.GetType(coclass.FullName.Substring(0, coclass.FullName.Length - "Class".Length));
            Assert.True(face != null, coclass.Name + " has no coclass interface");
            Assert.Equal(coclass, face.GetCustomAttribute<CoClassAttribute>()?.CoClass);
        }

        foreach (var face in types.Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute))))
        {
            Assert.True(face.IsAssignableFrom(face.GetCustomAttribute<CoClassAttribute>().CoClass), face.Name);
            // The coclass interface must derive from an interface with the same GUID, so that
            // casting to it yields the default interface's IID.
            Assert.True(face.GetInterfaces().Any(b => b.GUID == face.GUID), face.Name + " does not carry its default interface's IID");
        }

        foreach (var coclass in types.Where(t => t.IsDefined(typeof(ComSourceInterfacesAttribute))))
        {
            // The attribute holds null-separated interface names, and RemoveEmptyEntries drops the
            // empty entry after a trailing separator.
            var names = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0', StringSplitOptions.RemoveEmptyEntries);
            foreach (var name in names)
            {
                var source = anyType.Assembly.GetType(name);
                Assert.True(source != null, name + " does not resolve");
                // Every source the coclass names must be served by one of its _Event interfaces.
                Assert.Contains(coclass.GetInterfaces(), i => i.GetCustomAttribute<ComEventInterfaceAttribute>()?.SourceInterface == source);
            }
        }

        foreach (var events in types.Where(t => t.IsDefined(typeof(ComEventInterfaceAttribute))))
        {
            var binding = events.GetCustomAttribute<ComEventInterfaceAttribute>();
            // The named provider must implement the _Event interface, and its source must be a COM
            // import.
            Assert.True(events.IsAssignableFrom(binding.EventProvider), events.Name);
            Assert.True(binding.SourceInterface.IsImport, events.Name);
        }

        // A string passed by value is never copied back, so a buffer the callee fills must be a StringBuilder.
        var outStrings = types.SelectMany(t => t.GetMethods()).SelectMany(m => m.GetParameters()).Where(p => p.IsOut && p.ParameterType == typeof(string));
        // The failure message lists each offending parameter as Type.Method(parameter).
        Assert.Empty(outStrings.Select(p => p.Member.DeclaringType.Name + "." + p.Member.Name + "(" + p.Name + ")"));
    }
}
