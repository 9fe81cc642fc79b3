/*
 * Declares the managed coclass interfaces of the shell library, so code can write new
 * CBTFTPClient() and get the created object typed as that interface. The interface it derives from
 * decides which methods callers see. An added _Event base lets callers attach handlers with +=,
 * which are routed to the event provider that btmshell.events.cs names. Several stream interfaces
 * reuse IStream's ID, so their GUIDs alone cannot tell them apart; only the CoClass attribute
 * does.
 */
namespace BTMShell
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the IID of its class's default interface, so "new X()"
    /// creates the XClass object through COM and hands it back as that default interface. A class
    /// with an event source also exposes its _Event interface here.
    /// </summary>
    [ComImport, Guid("D75FFA4F-A00C-4985-AD7D-A6E7B0DE840D"), CoClass(typeof(CBTBPPClientClass))]
    public interface CBTBPPClient : IBTBPPClient
    {
    }

    [ComImport, Guid("C072630E-3302-462D-8CC3-074A8607D373"), CoClass(typeof(CBTBPPHelperClass))]
    public interface CBTBPPHelper : IBTBPPHelper
    {
    }

    /// <summary>
    /// Same GUID as IStream in the Windows declarations, and shared with the upload, download and
    /// phonebook stream interfaces below. Which class new creates comes only from the CoClass
    /// attribute.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), CoClass(typeof(CBTBPPPrintStreamClass))]
    public interface CBTBPPPrintStream : IStream
    {
    }

    [ComImport, Guid("E0978E10-1D99-46E2-8677-6EC559CD178F"), CoClass(typeof(CBTBackupClientClass))]
    public interface CBTBackupClient : IBTBackupClient
    {
    }

    [ComImport, Guid("79EAC9C1-BAF9-11CE-8C82-00AA004BA90B"), CoClass(typeof(CBTDownloadCallbackClass))]
    public interface CBTDownloadCallback : IBindStatusCallback
    {
    }

    [ComImport, Guid("3EB3EB09-6292-4655-AD76-F5411759CBBB"), CoClass(typeof(CBTFTPClientClass))]
    public interface CBTFTPClient : IBTFTPClient
    {
    }

    [ComImport, Guid("000214E4-0000-0000-C000-000000000046"), CoClass(typeof(CBTFTPContextMenuClass))]
    public interface CBTFTPContextMenu : IContextMenu
    {
    }

    /// <summary>
    /// The IBTFTPDownloadStreamEvents_Event base means OnProgress += handler goes through that
    /// interface's ComEventInterface to the download stream's event provider. That provider advises
    /// a sink on the created object.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), CoClass(typeof(CBTFTPDownloadStreamClass))]
    public interface CBTFTPDownloadStream : IStream, IBTFTPDownloadStreamEvents_Event
    {
    }

    [ComImport, Guid("00000122-0000-0000-C000-000000000046"), CoClass(typeof(CBTFTPDropTargetClass))]
    public interface CBTFTPDropTarget : IDropTarget
    {
    }

    [ComImport, Guid("D03A344F-C1A4-44BC-AE9C-ABAAA0D0C743"), CoClass(typeof(CBTFTPFolderCollectionClass))]
    public interface CBTFTPFolderCollection : IBTFTPFolderCollection
    {
    }

    /// <summary>
    /// The GUID is IShellIcon's from the Windows declarations, so the created object is reached
    /// through that interface.
    /// </summary>
    [ComImport, Guid("000214E5-0000-0000-C000-000000000046"), CoClass(typeof(CBTFTPShellIconClass))]
    public interface CBTFTPShellIcon : IShellIcon
    {
    }

    /// <summary>
    /// IShellItem's GetParent and Compare pass this interface type, so parents and compared items
    /// come back already typed as this library's shell item.
    /// </summary>
    [ComImport, Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE"), CoClass(typeof(CBTFTPShellItemClass))]
    public interface CBTFTPShellItem : IShellItem
    {
    }

    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), CoClass(typeof(CBTFTPUploadStreamClass))]
    public interface CBTFTPUploadStream : IStream
    {
    }

    [ComImport, Guid("F25F9C85-EA84-456B-BFBD-E6815DDCE4F5"), CoClass(typeof(CBTMAPClientClass))]
    public interface CBTMAPClient : IBTMAPClient
    {
    }

    /// <summary>
    /// As with the download stream, the _Event base lets callers attach PBAPFileInfoChanged
    /// handlers. They reach the object through the PBAP client's event provider.
    /// </summary>
    [ComImport, Guid("E0978E10-1D99-46E2-8677-6EC559CD179F"), CoClass(typeof(CBTPBAPClientClass))]
    public interface CBTPBAPClient : IBTPBAPClient, IBTPBAPClientEvents_Event
    {
    }

    [ComImport, Guid("90C7674D-6B81-4AC9-A5BC-56228A152CC9"), CoClass(typeof(CBTPBAPFileInfoClass))]
    public interface CBTPBAPFileInfo : IBTOBEXFileInfo
    {
    }

    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), CoClass(typeof(CBTPhonebookBackupStreamClass))]
    public interface CBTPhonebookBackupStream : IStream
    {
    }

    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), CoClass(typeof(CBTPhonebookRestoreStreamClass))]
    public interface CBTPhonebookRestoreStream : IStream
    {
    }

    [ComImport, Guid("3B7A1C71-C27F-47A4-97CD-E58D072543D6"), CoClass(typeof(CBTRunDllHelperClass))]
    public interface CBTRunDllHelper : IBTRunDllHelper
    {
    }

    [ComImport, Guid("615C057E-D00B-4EFC-BA2E-602A900ECDA0"), CoClass(typeof(CBTSyncHelperClass))]
    public interface CBTSyncHelper : IBTSyncHelper
    {
    }

    [ComImport, Guid("38F0F5E5-7040-4396-B33B-2065A24E28A8"), CoClass(typeof(CBTThumbnailEncoderClass))]
    public interface CBTThumbnailEncoder : IBTThumbnailEncoder
    {
    }

    [ComImport, Guid("D2B04B4D-9295-4851-AD74-5091A7C67E7B"), CoClass(typeof(CBTThumbnailGeneratorClass))]
    public interface CBTThumbnailGenerator : IBTThumbnailGenerator
    {
    }

    /// <summary>
    /// The GUID matches IShellPropSheetExt in the Windows declarations.
    /// </summary>
    [ComImport, Guid("000214E9-0000-0000-C000-000000000046"), CoClass(typeof(CPropertySheetExtensionClass))]
    public interface CPropertySheetExtension : IShellPropSheetExt
    {
    }
}
