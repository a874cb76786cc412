using System;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Apply this converter to enum properties so that the value of the 
    /// enum is shown with the display text held in the
    /// AcceleratorInterfacesResource resources.
    /// </summary>
    public class InterfacesEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Gives the base converter the AcceleratorInterfacesResource manager as the source of the
        /// enum display texts.
        /// </summary>
        public InterfacesEnumConverter(Type type)
            : base(type, AcceleratorInterfacesResource.ResourceManager)
        {
        }
    }
}
