/*
 * Flag bits for message direction (inbound, outbound) and for the parties to include (internal,
 * external, other selected departments), plus named combinations. For example,
 * Mask_InternalBetween is 0x04|0x01|0x02 = 0x07, Mask_OtherSelectedBetween is 0x13, and
 * Mask_SourceTargetDirection is 0x03, covering both direction bits.
 */
using System;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.SearchModule.Views
{
    //Mask flag constants
    [Flags]
    public enum RoutingMask
    {
        Inbound = 0x01,
        Outbound = 0x02,
        IncludeInternal = 0x04,
        IncludeExternal = 0x08,
        OtherSelectedDepartments = 0x10,

        Mask_IncludeExternalInbound = IncludeExternal | Inbound,
        Mask_IncludeExternalOutbound = IncludeExternal | Outbound,
        Mask_InternalInbound = IncludeInternal | Inbound,
        Mask_InternalOutbound = IncludeInternal | Outbound,
        Mask_InternalBetween = Mask_InternalInbound | Mask_InternalOutbound,
        Mask_OtherSelectedInbound = OtherSelectedDepartments | Inbound,
        Mask_OtherSelectedOutbound = OtherSelectedDepartments | Outbound,
        Mask_OtherSelectedBetween = Mask_OtherSelectedInbound | Mask_OtherSelectedOutbound,
        Mask_SourceTargetDirection = Inbound | Outbound

    }
}
