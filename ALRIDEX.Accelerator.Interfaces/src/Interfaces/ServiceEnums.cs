using System;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Undefined is -1 so that 0 is never read as a valid plug-in.
    /// </summary>
    public enum PlugInIDEnum
    {
        Undefined           = -1,
        ActiveDirectory     = 1,
        Domino              = 2
    }

    /// <summary>
    /// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
    /// </summary>
    [Flags]
    public enum Products
    {
        Compliance          = 0x1,
        Discovery           = 0x2,
        LiteDiscovery       = 0x4,
        Unknown             = 0x8000
    }
}
