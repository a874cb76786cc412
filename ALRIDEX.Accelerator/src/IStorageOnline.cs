/*
 * Declares a COM interface implemented by an external COM server, through which managed code works
 * on archived items by saveset and vault ID, and on catalogues, archives and folders. Every string
 * argument is marshalled as a BSTR, and each untyped out parameter comes back as a VARIANT, so
 * callers must cast or inspect the returned object. IStorageOnline2 extends it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The GUID is the interface ID the runtime asks for when casting a COM object to this type; dual
/// means it is callable through IDispatch or the vtable.
/// </summary>
[ComImport]
[Guid("F019A22F-FF92-11D1-8C20-0000F87502DE")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IStorageOnline {
  /// <summary>
  /// Vtable slots follow declaration order, so members must not be reordered, inserted or removed,
  /// or calls will reach the wrong method.
  /// </summary>
  void GetOnlineSaveset(
    [MarshalAs(UnmanagedType.IUnknown)] object pIUnknown,
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string QueueFormatName,
    [MarshalAs(UnmanagedType.BStr)] string reserved);
  int GetStatus(
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string reserved);
  void DeleteItem(
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string reserved);
  void GetProcessId(out int ProcessId);
  int GetCatalogueState(
    [MarshalAs(UnmanagedType.BStr)] string bstrCatalogueId,
    [MarshalAs(UnmanagedType.BStr)] string reserved);
  void CheckAndDeleteItem(
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string RetCatID,
    [MarshalAs(UnmanagedType.BStr)] string reserved);
  /// <summary>
  /// Six out parameters each return a VARIANT; the caller unpacks Bytes and the others from object.
  /// </summary>
  void GetOnlineAttachment(
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string AttachmentNum,
    [MarshalAs(UnmanagedType.BStr)] string Format,
    [MarshalAs(UnmanagedType.BStr)] string reserved,
		out object Bytes,
		out object MimeTag,
		out object Extension,
		out object Title,
		out object MsgStructure,
		out object LargeFileSize);
  void GetOnlineXML(
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string reserved,
    out object Bytes);
	/// <summary>
	/// A property takes two vtable slots, getter then setter, at this position.
	/// </summary>
	bool CacheIfCollected { get; set; }
  /// <summary>
  /// Struct marshalling passes vArchive and vIndex as VARIANTs.
  /// </summary>
  string CreateArchive(
    [MarshalAs(UnmanagedType.BStr)] string VaultStoreEntryID,
    [MarshalAs(UnmanagedType.Struct)] object vArchive,
    [MarshalAs(UnmanagedType.Struct)] object vIndex);
  string CreateFolder(
    [MarshalAs(UnmanagedType.BStr)] string VaultStoreEntryID,
    [MarshalAs(UnmanagedType.Struct)] object vArchiveFolder);
  string GetArchiveStatisticsXML(
    [MarshalAs(UnmanagedType.BStr)] string InputArchiveStatisticsXML);
  string GetSSIDsForVault(
		[MarshalAs(UnmanagedType.BStr)] string Vault,
		[MarshalAs(UnmanagedType.BStr)] string TIDs);
  void GetOnlineLargeFile(
    [MarshalAs(UnmanagedType.IUnknown)] object pIUnknown,
    [MarshalAs(UnmanagedType.BStr)] string SavesetID,
    [MarshalAs(UnmanagedType.BStr)] string VaultID,
    [MarshalAs(UnmanagedType.BStr)] string reserved);
	bool CanItemBeDeleted(
		[MarshalAs(UnmanagedType.BStr)] string SavesetID,
		[MarshalAs(UnmanagedType.BStr)] string VaultID,
		[MarshalAs(UnmanagedType.BStr)] string reserved,
		out object Reason);
  string GetMissingTransactionIDs(
    [MarshalAs(UnmanagedType.BStr)] string Vault,
    [MarshalAs(UnmanagedType.BStr)] string TIDs);
}
