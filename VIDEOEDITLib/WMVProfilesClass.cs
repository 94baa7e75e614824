/*
 * Wraps a second creatable COM object that answers questions about WMV profiles. A profile string
 * is looked up to a short index, and that index then yields a description, a name or an audio-only
 * flag. All members are extern and forwarded by the runtime, with no managed state.
 */
namespace VIDEOEDITLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType is the creatable flag alone, without the control flags on VideoEditClass, and
    /// no event source is declared.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("51F9D109-B50D-48B9-ACB3-C950CA24EBFA"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WMVProfilesClass : IWMVProfiles, WMVProfiles
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileDesc(short index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileName(short index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern bool IsAudioOnly(short iIndex);
    }

    /// <summary>
    /// The dispatch interface of WMVProfilesClass. No Guid for it appears in these files: this one
    /// is freshly made, not the component's.
    /// </summary>
    [ComImport, Guid("BE34FA1C-5773-4795-A232-292E33A0312A"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWMVProfiles
    {
        [DispId(2)]
        short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileDesc(short index);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileName(short index);
        [DispId(5)]
        bool IsAudioOnly(short iIndex);
    }

    /// <summary>
    /// The coclass interface: "new WMVProfiles()" creates a WMVProfilesClass. Its Guid is freshly
    /// made too, as none appears in these files.
    /// </summary>
    [ComImport, Guid("CF3492F1-538E-4195-A7F0-B6996EAA5E4F"), CoClass(typeof(WMVProfilesClass))]
    public interface WMVProfiles : IWMVProfiles
    {
    }
}
