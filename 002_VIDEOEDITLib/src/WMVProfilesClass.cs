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
    /// TypeLibType 2 is the creatable flag alone, without the control flags on VideoEditClass, and
    /// no event source is declared.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("51F9D109-B50D-48B9-ACB3-C950CA24EBFA"), TypeLibType((short) 2)]
    public class WMVProfilesClass : IWMVProfiles, WMVProfiles
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime, PreserveSig=true)]
        [DispId(2)]
        public virtual extern short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime, PreserveSig=true)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileDesc(short index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime, PreserveSig=true)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileName(short index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime, PreserveSig=true)]
        [DispId(5)]
        public virtual extern bool IsAudioOnly(short iIndex);
    }
}
