/*
 * Extends IStorageOnline through a second COM interface ID with segmented large-file retrieval,
 * saveset retrieval in a chosen format, attachment conversion to HTML with an on-demand mode and
 * timeout, and a UTC date-time flag.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Casting to this type queries the COM object for this GUID, so a server lacking it fails the
/// cast.
/// </summary>
[ComImport]
[Guid("DDAA2295-3AF2-441A-AAA4-983E6549409B")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IStorageOnline2 : IStorageOnline {
  #region Methods
  object GetOnlineLargeFileSegment(
    [MarshalAs(UnmanagedType.IUnknown)] object pIUnknown,
    [MarshalAs(UnmanagedType.BStr)] string	SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string	VaultID, 
    [MarshalAs(UnmanagedType.BStr)] string user,
    int segment);
  void GetOnlineSavesetInFormat(
    [MarshalAs(UnmanagedType.IUnknown)] object pIUnknown,
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID, 
    [MarshalAs(UnmanagedType.BStr)] string QueueFormatName,
    [MarshalAs(UnmanagedType.BStr)] string reserved,
    [MarshalAs(UnmanagedType.BStr)] string Format);
  /// <summary>
  /// eOnDemandMode marshals as an integer 0–2; ConversionTimeout is an unsigned 32-bit value.
  /// </summary>
  void GetOnlineAttachmentAsHTML(
    [MarshalAs(UnmanagedType.BStr)] string SavesetID, 
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string AttachmentNum,
    [MarshalAs(UnmanagedType.BStr)] string Format,
    [MarshalAs(UnmanagedType.BStr)] string reserved,
    EV_CVT_ONDEMAND_MODE eOnDemandMode,
    uint ConversionTimeout,
    out object Bytes,
    out object MimeTag,
    out object Extension,
    out object Title,
    out object MsgStructure,
    out object LargeFileSize);
  #endregion

  #region Properties
  bool DateTimesUTC { get; set; }
  #endregion
}
