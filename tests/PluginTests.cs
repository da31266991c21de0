/*
 * Drive the plug-in as the host would: dialog values are bound into StructuresData by name, and
 * the picked points come from text fed to standard input. The tests check three cases: a full run
 * that builds one beam, runs that build nothing without two distinct points, and how
 * BeamConnectionModel fills in settings left unset. Beams are read back from the model's shared
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CS_Scaffolding_beams_and_columns_Net_m039;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

public class PluginTests
{
    public PluginTests()
    {
        // xUnit makes a new instance for each test, so this empties the shared static beam list
        // before every test; otherwise a beam left by one test would break another's Assert.Single
        // or Assert.Empty.
        new Model().Beams.Clear();
    }

    // The dialog's attribute values bound into the plug-in's data by name, as the host does.
    private static StructuresData Bind(Dictionary<string, string> attributes)
    {
        var data = new StructuresData();
        DialogAttributes.Bind(data, attributes);
        return data;
    }

    [Fact]
    public void RunBuildsOneBeamBetweenThePickedPointsWithTheSettings()
    {
        var plugin = new CSScaffoldingbeamsandcolumnsNetm039Plugin(Bind(new Dictionary<string, string>
        {
            { "beamProfile", "HEA200" }, { "prefix_part", "P" }, { "startno_part", "1" }, { "onPlaneCombo", "2" },
        }));
        // DefineInput's two PickPoint calls read these lines in order: the first gives the start
        // point, the second the end point.
        Console.SetIn(new StringReader("0 0 0\n6000 0 0\n"));

        Assert.True(plugin.Run(plugin.DefineInput()));

        Beam beam = Assert.Single(new Model().Beams);
        Assert.Equal(new[] { 0.0, 0, 0, 6000, 0, 0 },
            new[] { beam.StartPoint.X, beam.StartPoint.Y, beam.StartPoint.Z, beam.EndPoint.X, beam.EndPoint.Y, beam.EndPoint.Z });
        // Material and class are expected from TextLookup ids although neither was given. Name and
        // assembly prefix were also left unset and are expected as "", the value Bind gives unset
        // strings.
        Assert.Equal(new[] { "HEA200", TextLookup.GetText(24370), "", TextLookup.GetText(19861), "P", "" },
            new[] { beam.Profile.ProfileString, beam.Material.MaterialString, beam.Name, beam.Class, beam.PartNumber.Prefix, beam.AssemblyNumber.Prefix });
        // The assembly start number was left unset, so Bind stored int.MinValue, yet 0 is expected
        // on the beam.
        Assert.Equal(new[] { 1, 0 }, new[] { beam.PartNumber.StartNumber, beam.AssemblyNumber.StartNumber });
        // The bound "2" is cast to PlaneEnum, where MIDDLE is 0, LEFT 1 and RIGHT 2, so it gives
        // RIGHT.
        Assert.Equal(Position.PlaneEnum.RIGHT, beam.Position.Plane);
        // The rotation combo was left unset, yet TOP, value 1, is expected.
        Assert.Equal(Position.RotationEnum.TOP, beam.Position.Rotation);
        Assert.Equal(Position.DepthEnum.MIDDLE, beam.Position.Depth);
        Assert.Equal(new[] { 0.0, 0, 0 }, new[] { beam.Position.PlaneOffset, beam.Position.RotationOffset, beam.Position.DepthOffset });
    }

    [Fact]
    public void RunBuildsNothingWithoutTwoDistinctPoints()
    {
        var plugin = new CSScaffoldingbeamsandcolumnsNetm039Plugin(Bind(new Dictionary<string, string>()));
        var start = new PluginBase.InputDefinition(new Point(1, 2, 3));
        // This is a separate object with the same coordinates, and Point's == compares
        // coordinates, so Run treats it as equal to the start.
        var sameAsStart = new PluginBase.InputDefinition(new Point(1, 2, 3));

        // An empty list, one point, and two equal points each make Run return false, so Insert is
        // never reached and the model stays empty.
        Assert.False(plugin.Run(new List<PluginBase.InputDefinition>()));
        Assert.False(plugin.Run(new List<PluginBase.InputDefinition> { start }));
        Assert.False(plugin.Run(new List<PluginBase.InputDefinition> { start, sameAsStart }));
        Assert.Empty(new Model().Beams);
    }

    [Fact]
    public void UnsetSettingsGetWorkingDefaultsAndSetOnesAreKept()
    {
        StructuresData data = Bind(new Dictionary<string, string> { { "a1", "300" }, { "rotationCombo", "0" } });
        var plugin = new CSScaffoldingbeamsandcolumnsNetm039Plugin(data);

        var connection = new BeamConnectionModel(plugin, data);

        // An explicit 0 is kept as given, while the first test's unset rotation came out as TOP,
        // value 1.
        Assert.Equal(0, connection.RotationCombo);
        // Only FirstRowA was set. Each of the other 23 values is expected to follow the same
        // per-row pattern of 100, 200, 50, 1, 16 and 2.
        Assert.Equal(new double[] { 300, 200, 50, 1, 16, 2, 100, 200, 50, 1, 16, 2, 100, 200, 50, 1, 16, 2, 100, 200, 50, 1, 16, 2 },
            new[]
            {
                connection.FirstRowA, connection.FirstRowB, connection.FirstRowC, connection.FirstRowNumber, connection.FirstRowBoltSize, connection.FirstRowTolerance,
                connection.SecondRowA, connection.SecondRowB, connection.SecondRowC, connection.SecondRowNumber, connection.SecondRowBoltSize, connection.SecondRowTolerance,
                connection.ThirdRowA, connection.ThirdRowB, connection.ThirdRowC, connection.ThirdRowNumber, connection.ThirdRowBoltSize, connection.ThirdRowTolerance,
                connection.FourthRowA, connection.FourthRowB, connection.FourthRowC, connection.FourthRowNumber, connection.FourthRowBoltSize, connection.FourthRowTolerance,
            });
        string standard = TextLookup.GetText(24515);
        Assert.Equal(new[] { standard, standard, standard, standard },
            new[] { connection.FirstRowBoltStandard, connection.SecondRowBoltStandard, connection.ThirdRowBoltStandard, connection.FourthRowBoltStandard });
        Assert.Equal(100, connection.JointLength);
    }
}
