// Plays the host's part: looks up the package of each type key, wraps a host object of that type
// in this package's proxy, sets the given values and prints what the proxy shows.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Siemens.Welrator.Hmi.Utah.Device;

public static class Program
{
    /// <summary>
    /// Each argument is either name=value, which sets a property on the current proxy, or a type
    /// key, which prints the previous proxy and starts a new one. For example, "GraphX_HmiScreen
    /// EventPreCode=x" builds a screen proxy, sets EventPreCode, and the Print call after the loop
    /// shows it.
    /// </summary>
    public static void Main(string[] args)
    {
        object proxy = null, host = null;
        foreach (var arg in args)
        {
            // Splitting into at most two parts keeps later '=' signs in the value, so "a=b=c" sets
            // a to "b=c". An argument with no '=' is a type key.
            var pair = arg.Split(new[] { '=' }, 2);
            if (pair.Length == 2)
            {
                // The proxy is tried first. If it has no such property, or the property is
                // read-only, the host is tried instead. Before any type key both are null, so
                // "cannot set" is printed.
                var (target, property) = (proxy, proxy?.GetType().GetProperty(pair[0]));
                if (property == null || !property.CanWrite)
                    (target, property) = (host, host?.GetType().GetProperty(pair[0]));
                if (property == null || !property.CanWrite)
                    Console.WriteLine("cannot set " + pair[0]);
                else
                    property.SetValue(target, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(pair[1]));
                continue;
            }
            // This shows the proxy built from the previous key before it is replaced. Print does
            // nothing for null.
            Print(proxy);
            proxy = host = null;
            var map = DeviceConsts.s_TypeToAssemblyMap;
            // Column 0 of the map holds the type key and column 1 the package. The first matching
            // row wins, and no match gives null.
            var package = Enumerable.Range(0, map.GetLength(0)).Where(i => map[i, 0] == arg).Select(i => map[i, 1]).FirstOrDefault();
            Console.WriteLine(arg + " -> " + (package ?? "no package"));
            // Only keys in this package get a proxy type, found by the fixed prefix plus the key.
            // Any other key leaves proxy null.
            var proxyType = package == DeviceConsts.s_FullDeviceName ? typeof(DeviceConsts).Assembly.GetType("Siemens.Welrator.Hmi.Utah.Device.DeviceProxy_Siemens_Welrator_Hmi_Utah_" + arg) : null;
            if (proxyType == null)
                continue;
            host = Activator.CreateInstance((Type)proxyType.GetMethod("GetTargetType").Invoke(null, null));
            proxy = Activator.CreateInstance(proxyType, host);
        }
        // The last key's proxy is shown here, because no later key prints it.
        Print(proxy);
    }

    private static void Print(object proxy)
    {
        if (proxy == null)
            return;
        // Indexers are skipped because GetValue would need index arguments. Strings are excluded
        // from the join because a string is itself IEnumerable.
        foreach (var property in proxy.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy).Where(p => p.GetIndexParameters().Length == 0))
        {
            var value = property.GetValue(proxy);
            Console.WriteLine("  " + property.Name + " = " + (value is IEnumerable items && !(value is string) ? string.Join(", ", items.Cast<object>()) : value));
        }
    }
}
