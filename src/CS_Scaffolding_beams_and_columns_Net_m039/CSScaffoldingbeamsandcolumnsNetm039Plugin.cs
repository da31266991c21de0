using System.Collections.Generic;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;

namespace CS_Scaffolding_beams_and_columns_Net_m039
{
    /// <summary>
    /// The plug-in that the host calls with the dialog's settings. The user picks a start and an end
    /// point, and Run builds one beam between them from BeamConnectionModel's settings.
    /// </summary>
    [Plugin("CS_Scaffolding_beams_and_columns_Net_m039")]
    public class CSScaffoldingbeamsandcolumnsNetm039Plugin : PluginBase
    {
        private StructuresData data;

        public CSScaffoldingbeamsandcolumnsNetm039Plugin(StructuresData data)
        {
            this.data = data;
        }

        public override List<InputDefinition> DefineInput()
        {
            List<InputDefinition> inputs = new List<InputDefinition>();
            inputs.Add(new InputDefinition(Picker.PickPoint("Pick the start point")));
            inputs.Add(new InputDefinition(Picker.PickPoint("Pick the end point")));
            return inputs;
        }

        /// <summary>
        /// Builds nothing and returns false when the picked points are missing or equal; else
        /// returns whether the beam was inserted.
        /// </summary>
        public override bool Run(List<InputDefinition> Input)
        {
            BeamConnectionModel connection = new BeamConnectionModel(this, data);
            connection.ReadPickedPoints(Input);
            if (!connection.IsValid)
                return false;
            Beam beam = new Beam(connection.StartPoint, connection.EndPoint);
            beam.Profile.ProfileString = connection.BeamProfile;
            beam.Material.MaterialString = connection.BeamMaterial;
            beam.Name = connection.Name;
            beam.Class = connection.ClassName;
            beam.PartNumber.Prefix = connection.PartPrefix;
            beam.PartNumber.StartNumber = connection.PartStartNo;
            beam.AssemblyNumber.Prefix = connection.AssemblyPrefix;
            beam.AssemblyNumber.StartNumber = connection.AssemblyStartNo;
            beam.Position.Plane = (Position.PlaneEnum)connection.OnPlaneCombo;
            beam.Position.PlaneOffset = connection.OnPlane;
            beam.Position.Rotation = (Position.RotationEnum)connection.RotationCombo;
            beam.Position.RotationOffset = connection.Rotation;
            beam.Position.Depth = (Position.DepthEnum)connection.AtDepthCombo;
            beam.Position.DepthOffset = connection.AtDepth;
            return beam.Insert();
        }
    }
}
