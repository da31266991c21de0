// Stand-in for the host's plug-in API (Tekla.Structures.Plugins): the base class that the host
// calls, the attributes that register a plug-in and bind its dialog, and the host's own binding of
// the dialog's attribute values into the plug-in's data object.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Plugins
{
    public abstract class PluginBase
    {
        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> Input);

        // A dialog attribute left unset arrives as int.MinValue in an int or a double, as "" in a string.
        public bool IsDefaultValue(int value)
        {
            return value == int.MinValue;
        }

        public bool IsDefaultValue(double value)
        {
            return value == int.MinValue;
        }

        public bool IsDefaultValue(string value)
        {
            return value == "";
        }

        public class InputDefinition
        {
            private readonly object input;

            public InputDefinition(Point point)
            {
                input = point;
            }

            public object GetInput()
            {
                return input;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StructuresFieldAttribute : Attribute
    {
        public readonly string AttributeName;

        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }
    }

    public static class DialogAttributes
    {
        /// <summary>
        /// Sets each field of data whose StructuresField name has a value text, read as the field's
        /// type in the invariant culture; every other field, and one whose text is empty, is unset.
        /// </summary>
        public static void Bind(object data, IDictionary<string, string> values)
        {
            foreach (FieldInfo field in data.GetType().GetFields())
            {
                var attribute = (StructuresFieldAttribute)Attribute.GetCustomAttribute(field, typeof(StructuresFieldAttribute));
                if (attribute == null)
                    continue;
                string text;
                if (values.TryGetValue(attribute.AttributeName, out text) && text != "")
                    field.SetValue(data, Convert.ChangeType(text, field.FieldType, CultureInfo.InvariantCulture));
                else if (field.FieldType == typeof(string))
                    field.SetValue(data, "");
                else
                    field.SetValue(data, Convert.ChangeType(int.MinValue, field.FieldType));
            }
        }
    }
}
