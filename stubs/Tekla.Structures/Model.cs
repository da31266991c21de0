// Stand-in for the host's model (Tekla.Structures.Model): one model, shared by every Model
// instance, that keeps in memory the beams inserted into it, and the beam with the settings that
// the plug-in gives it.
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// Every Model instance shares one static beam list; this stub's Insert always adds the beam to
    /// it and returns true, while the real Beam.Insert returns false when insertion fails.
    /// </summary>
    public class Model
    {
        private static readonly List<Beam> beams = new List<Beam>();

        public List<Beam> Beams
        {
            get { return beams; }
        }
    }

    public class Beam
    {
        public Point StartPoint;
        public Point EndPoint;
        public Profile Profile = new Profile();
        public Material Material = new Material();
        public string Name;
        public string Class;
        public NumberingSeries PartNumber = new NumberingSeries();
        public NumberingSeries AssemblyNumber = new NumberingSeries();
        public Position Position = new Position();

        public Beam(Point startPoint, Point endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public bool Insert()
        {
            new Model().Beams.Add(this);
            return true;
        }
    }

    public class Profile
    {
        public string ProfileString;
    }

    public class Material
    {
        public string MaterialString;
    }

    public class NumberingSeries
    {
        public string Prefix;
        public int StartNumber;
    }

    public class Position
    {
        public enum PlaneEnum { MIDDLE, LEFT, RIGHT }
        public enum RotationEnum { FRONT, TOP, BACK, BELOW }
        public enum DepthEnum { MIDDLE, FRONT, BEHIND }

        public PlaneEnum Plane;
        public double PlaneOffset;
        public RotationEnum Rotation;
        public double RotationOffset;
        public DepthEnum Depth;
        public double DepthOffset;
    }
}
