// Stand-in for the host program, a CAD system: it loads the plug-in's assembly, binds the dialog's
// attribute values (given as name=value) into the plug-in's data object, lets the user pick the
// points on standard input, runs the plug-in and lists the beams in the model.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

internal static class Program
{
    private static int Main(string[] args)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Type pluginType = Assembly.LoadFrom(args[0]).GetTypes().First(type => type.IsDefined(typeof(PluginAttribute), false));
        ConstructorInfo constructor = pluginType.GetConstructors()[0];
        object data = Activator.CreateInstance(constructor.GetParameters()[0].ParameterType);
        DialogAttributes.Bind(data, args.Skip(1).Select(arg => arg.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => pair[1]));
        PluginBase plugin = (PluginBase)constructor.Invoke(new[] { data });

        bool built = plugin.Run(plugin.DefineInput());

        Console.WriteLine(built ? "Run built:" : "Run built nothing.");
        foreach (Beam beam in new Model().Beams)
        {
            Console.WriteLine("Beam from ({0}, {1}, {2}) to ({3}, {4}, {5})",
                beam.StartPoint.X, beam.StartPoint.Y, beam.StartPoint.Z, beam.EndPoint.X, beam.EndPoint.Y, beam.EndPoint.Z);
            Console.WriteLine("  profile {0}, material {1}, name {2}, class {3}",
                beam.Profile.ProfileString, beam.Material.MaterialString, beam.Name, beam.Class);
            Console.WriteLine("  part {0}/{1}, assembly {2}/{3}",
                beam.PartNumber.Prefix, beam.PartNumber.StartNumber, beam.AssemblyNumber.Prefix, beam.AssemblyNumber.StartNumber);
            Console.WriteLine("  plane {0} {1}, rotation {2} {3}, depth {4} {5}", beam.Position.Plane, beam.Position.PlaneOffset,
                beam.Position.Rotation, beam.Position.RotationOffset, beam.Position.Depth, beam.Position.DepthOffset);
        }
        return built ? 0 : 1;
    }
}
