using System.Globalization;

namespace CS_Scaffolding_beams_and_columns_Net_m039
{
    /// <summary>
    /// The code's hidden texts. They are not decoded here: GetText returns the id itself as text,
    /// so each hidden text stays distinct and visibly unread.
    /// </summary>
    internal static class TextLookup
    {
        public static string GetText(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
