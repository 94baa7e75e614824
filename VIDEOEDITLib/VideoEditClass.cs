/*
 * Declares a COM class whose members are all extern with no managed bodies or fields, so the
 * runtime forwards every call to a native object created from the class's GUID. Clip, effect and
 * overlay calls return a bool flag or nothing. Playback and position calls drive that same object,
 * while frame, file-information and profile calls query it. Because the class holds no fields,
 * anything one call leaves for a later call can only be kept by that native object, such as added
 * clips or overlay settings. Strings cross as BSTRs, and events arrive through the source
 * interface named on the class.
 */
namespace VIDEOEDITLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ComImport with this GUID means that constructing the class creates the native object, not a
    /// managed one. With ClassInterfaceType.None no class interface is generated and callers
    /// reach members through the implemented interfaces. TypeLibType combines the creatable,
    /// licensed and control flags. The ComSourceInterfaces string is a
    /// null-separated list ending in a double null, and it names the one event interface that
    /// _DVideoEditEvents_Event exposes to .NET handlers.
    /// </summary>
    [ComImport, Guid("57D9AF4C-23BA-47EC-A40B-2DA79641B285")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VIDEOEDITLib._DVideoEditEvents\0\0")]
    public class VideoEditClass : _DVideoEdit, VideoEdit, _DVideoEditEvents_Event
    {
        /// <summary>
        /// As with every member below, InternalCall plus MethodCodeType.Runtime marks the method as
        /// having no IL of its own, so the runtime supplies the call. The DispId identifies the
        /// matching member of the dispatch interface. The file path is marshaled as a BSTR, while
        /// the start and stop values go across as plain doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x38)]
        public virtual extern bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x61)]
        public virtual extern bool AddAudioWithSlowMotion([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iSlowMotionRate);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x52)]
        public virtual extern bool AddAudioWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x44)]
        public virtual extern bool AddBgAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3a)]
        public virtual extern bool AddBgVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
        /// <summary>
        /// The effect is picked by a MYEFFECT value and given a double start and stop. Its settings
        /// travel as four separate strings rather than typed values, so numeric settings must be
        /// formatted into text before the call, and every one of the four still needs an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4a)]
        public virtual extern bool AddEffect(MYEFFECT iEffectID, double iStart, double iStop, [MarshalAs(UnmanagedType.BStr)] string strParam1, [MarshalAs(UnmanagedType.BStr)] string strParam2, [MarshalAs(UnmanagedType.BStr)] string strParam3, [MarshalAs(UnmanagedType.BStr)] string strParam4);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x39)]
        public virtual extern bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60)]
        public virtual extern bool AddVideoWithSlowMotion([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, double iSlowMotionRate);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x51)]
        public virtual extern bool AddVideoWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);
        /// <summary>
        /// DispId -552 is the standard ActiveX about-box dispatch identifier, unlike the positive
        /// custom numbers used by the other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x34)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x45)]
        public virtual extern bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// The frame comes back as a plain 32-bit int rather than an object, so the marshaler does
        /// no wrapping or cleanup for whatever that value refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x46)]
        public virtual extern int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        /// <summary>
        /// The result is marshaled as an interface pointer into a stdole StdPicture, the OLE
        /// picture type, which is the same type ReleasePictureBox accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4b)]
        public virtual extern bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, short iOutputFileType);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3b)]
        public virtual extern short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x35)]
        public virtual extern double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3d)]
        public virtual extern double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x48)]
        public virtual extern int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x49)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4d)]
        public virtual extern bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4f)]
        public virtual extern double GetPos();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x36)]
        public virtual extern double GetTotalDuration();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3c)]
        public virtual extern short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3e)]
        public virtual extern void InitControl();
        /// <summary>
        /// Position is given in int units, while iTranR, iTranG and iTranB are shorts, so each
        /// component must fit the short range. The time window uses doubles like the clip methods,
        /// and bFade is passed as a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x58)]
        public virtual extern bool OverlayAddImage([MarshalAs(UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x59)]
        public virtual extern bool OverlayAddText([MarshalAs(UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(90)]
        public virtual extern void OverlayDelAll();
        /// <summary>
        /// The OverlaySet methods return void, so unlike OverlayAddImage and OverlayAddText they
        /// give no flag to check, and a rejected setting cannot show up in a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x54)]
        public virtual extern void OverlaySetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x57)]
        public virtual extern void OverlaySetSpeed(short iPixelPerFrame);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x53)]
        public virtual extern void OverlaySetState(short iType);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x5b)]
        public virtual extern void OverlaySetTextScrollDir(short iType);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x56)]
        public virtual extern void OverlaySetTextShadow(bool bValue);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x55)]
        public virtual extern void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x5c)]
        public virtual extern void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x41)]
        public virtual extern void Pause();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x42)]
        public virtual extern void Play();
        /// <summary>
        /// Takes a StdPicture, the same interface type returned by GetFrame2Picture and
        /// GetFrameBySize2Picture, and passes it back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4c)]
        public virtual extern void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] StdPicture pic);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x5d)]
        public virtual extern bool RMLoadProfiles([MarshalAs(UnmanagedType.BStr)] string strPathofRMdll);
        /// <summary>
        /// Names are fetched by a short index, the same type that RMProfilesCount returns, so a
        /// loop bounded by that count needs no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x5f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RMProfileName(short iProfileIndex);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x5e)]
        public virtual extern short RMProfilesCount();
        /// <summary>
        /// The save calls differ only in their encoding arguments. Save and Save2WMA take just a
        /// file name. Save2MP3 adds an int sample rate and a short bit rate. Save2Wave adds short
        /// channels, int samples per second and short bits per sample. Each returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x33)]
        public virtual extern bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x50)]
        public virtual extern bool Save2MP3([MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x40)]
        public virtual extern bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x43)]
        public virtual extern bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);
        /// <summary>
        /// Position is a double in both SetPos and GetPos, so a value read from GetPos can be
        /// passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4e)]
        public virtual extern void SetPos(double fPos);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3f)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x37)]
        public virtual extern bool Preview();
        /// <summary>
        /// The runtime adds and removes these handlers through _DVideoEditEvents_EventProvider.
        /// </summary>
        public virtual extern event _DVideoEditEvents_CompleteEventHandler Complete;
        public virtual extern event _DVideoEditEvents_ProcessingEventHandler Processing;
        public virtual extern event _DVideoEditEvents_OnPlayingEventHandler OnPlaying;
        public virtual extern event _DVideoEditEvents_ClickEventHandler Click;
        public virtual extern event _DVideoEditEvents_DblClickEventHandler DblClick;
    }
}
