using System;
using System.Globalization;
using System.Reflection;

namespace BelveNex.Plugins.VmWare.Binders
{
    /// <summary>
    /// The base of the binders, the property binding objects that the editors bind their fields to in XAML.
    /// Each public property is an AML parameter of the activity, named as the property in capitals.
    /// </summary>
    public abstract class ActivityBinder
    {
        /// <summary>
        /// Reads the properties from the activity's AML parameters; a property that the activity does not hold
        /// keeps its value.
        /// </summary>
        public void Load(AmlParam parameters)
        {
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                string value = parameters.Get(AmlName(property));
                if (value == null) continue;

                Type type = property.PropertyType;
                property.SetValue(this, type.IsEnum
                    ? Enum.Parse(type, value, true)
                    : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Writes the properties into the activity's AML parameters. A property that is empty, or that
        /// <see cref="Saves"/> leaves out, is removed from them.
        /// </summary>
        public void Save(AmlParam parameters, object editor)
        {
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                string value = Saves(property)
                    ? Convert.ToString(property.GetValue(this), CultureInfo.InvariantCulture)
                    : null;
                parameters.Set(AmlName(property), value, true);
            }
        }

        /// <summary>
        /// Tells whether <see cref="Save"/> writes the property; the connection binders leave out the part
        /// that the activity does not use.
        /// </summary>
        protected virtual bool Saves(PropertyInfo property)
        {
            return true;
        }

        private static string AmlName(PropertyInfo property)
        {
            return property.Name.ToUpperInvariant();
        }
    }
}
