// Stand-in for a pick in the host's model view (Tekla.Structures.Model.UI.Picker): it shows the
// prompt and reads the picked point, typed as "x y z", from standard input.
using System;
using System.Globalization;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public static class Picker
    {
        public static Point PickPoint(string prompt)
        {
            Console.WriteLine(prompt);
            double[] xyz = Console.ReadLine().Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(text => double.Parse(text, CultureInfo.InvariantCulture)).ToArray();
            return new Point(xyz[0], xyz[1], xyz[2]);
        }
    }
}
