using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Shows an enum value as the display text held in a resource manager under the key
    /// "EnumName_Value"; a value without such a key shows its own name.
    /// </summary>
    public class ResourceEnumConverter : EnumConverter
    {
        private readonly ResourceManager myResourceManager;

        public ResourceEnumConverter(Type type, ResourceManager resourceManager)
            : base(type)
        {
            myResourceManager = resourceManager;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
            {
                string text = myResourceManager.GetString(EnumType.Name + "_" + value, culture);
                return text ?? value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// The value with its display text, from the converter the enum names.
        /// </summary>
        public static NameIDEntity<T> GetValue<T>(T value)
        {
            return new NameIDEntity<T>(value, TypeDescriptor.GetConverter(typeof(T)).ConvertToString(value));
        }

        /// <summary>
        /// Every value of the enum with its display text, in declaration order.
        /// </summary>
        public static NameIDEntity<T>[] GetValues<T>()
        {
            Array values = Enum.GetValues(typeof(T));
            NameIDEntity<T>[] result = new NameIDEntity<T>[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                result[i] = GetValue((T)values.GetValue(i));
            }
            return result;
        }
    }
}
