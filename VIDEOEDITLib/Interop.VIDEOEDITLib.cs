/*
 * Declares, for the .NET runtime, how to call a COM video-editing control and how to receive its
 * notifications. Managed callers use the _DVideoEdit dispatch interface. Each member is found by
 * its DispId and invoked through IDispatch, so its arguments travel as automation values: strings
 * as BSTRs, and double, short, int and bool as their matching variant types. Notifications run the
 * other way through _DVideoEditEvents, whose five methods are repeated, signature for signature,
 * by the five delegates at the end. These declarations hold no state; whatever the Add, Overlay
 * and Set calls build up belongs to the COM object behind the interface.
 */
namespace VIDEOEDITLib
{
    /// <summary>
    /// ComImport means the runtime never implements this interface itself. When a COM object is
    /// cast to it, the runtime asks for it by this Guid, so a changed digit makes that cast throw
    /// InvalidCastException. Because the interface is IDispatch-based, calls are routed by DispId
    /// rather than by member order. Reordering members is harmless, but each DispId must match the
    /// control's. FHidden marks the interface as hidden from type browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVideoEdit
    {
        /// <summary>
        /// PreserveSig and InternalCall appear on every member and keep each signature exactly as
        /// declared. The bool returned here is the only success signal the call gives, so ignoring
        /// it loses that information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        bool Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Like Stop, Pause, Play and InitControl, it takes no argument and returns void, so the
        /// call itself reports no outcome to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        void Cancel();

        /// <summary>
        /// The result is a double, so fractional values such as 12.5 survive. Start and stop
        /// arguments on the Add methods are doubles too, so a value read here can be passed to them
        /// without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        double GetFileDuration([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Unlike GetFileDuration it takes no file name, so its result can depend only on state
        /// held by the control object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        double GetTotalDuration();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        bool Preview();

        /// <summary>
        /// All four audio Add methods (AddAudio, AddBgAudio, AddAudioWithTran,
        /// AddAudioWithSlowMotion) begin with the same file, start and stop arguments. Only the
        /// trailing extras differ between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        bool AddAudio([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// Differs from AddAudio only by the short iStretchMode after the two times. All four video
        /// Add methods take it in that same position, and as a 16-bit value it can carry only
        /// -32768 to 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        bool AddVideo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);

        /// <summary>
        /// Its signature is identical to AddVideo's, and only DispId 58 versus 57 tells them apart.
        /// If the two numbers were swapped, calls would silently reach the other method with no
        /// compile-time or run-time error. The same holds for AddAudio and AddBgAudio.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        bool AddBgVideo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);

        /// <summary>
        /// Returned as a 16-bit short, so the largest height it can report is 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        short GetFileHeight([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Width and height both come back as short. Dividing one by the other in C# is integer
        /// division, so 1920 / 1080 yields 1; convert to double first to get 1.777….
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        short GetFileWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Returned as a double, so non-integer rates such as 29.97 are representable, unlike the
        /// short width and height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        double GetFileFrameRate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        void InitControl();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        void Stop();

        /// <summary>
        /// Takes only the output name, unlike Save2Wave and Save2MP3, so no format setting can be
        /// passed through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(64)]
        bool Save2WMA([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        void Pause();

        /// <summary>
        /// Play, Pause and Stop return nothing. The current position is available as a double
        /// through GetPos, and the event interface's OnPlaying also carries a double named
        /// iCurrent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(66)]
        void Play();

        /// <summary>
        /// The sample rate is an int while channels and bits are shorts. A rate of 44100 would not
        /// fit in a short, whose maximum is 32767, whereas values such as 2 channels and 16 bits
        /// fit easily.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(67)]
        bool Save2Wave([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(68)]
        bool AddBgAudio([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// Takes only a file name and returns a bool; nothing else comes back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(69)]
        bool GetAudioStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Same inputs as GetFrame2Picture, but the result is a plain 32-bit int instead of a COM
        /// picture object, so the runtime does not wrap or track it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(70)]
        int GetFrame2HBitmap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// MarshalAs Interface makes the result a COM interface pointer wrapped in a
        /// runtime-callable wrapper. That wrapper holds a COM reference until
        /// Marshal.ReleaseComObject is called or the wrapper is collected. The same
        /// stdole.StdPicture type is what ReleasePictureBox accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(71)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture GetFrame2Picture([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// Width and height are ints here, while GetFileWidth and GetFileHeight return shorts. A
        /// short widens to int implicitly, so a file's own dimensions can be passed straight in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        int GetFrameBySize2HBitmap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(73)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture GetFrameBySize2Picture([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        /// <summary>
        /// Every effect identifier shares the same four string slots, so numeric settings must be
        /// turned into text first. double.ToString() follows the current culture and can turn 1.5
        /// into "1,5"; formatting with CultureInfo.InvariantCulture keeps "1.5". A null C# string
        /// is passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        bool AddEffect(MYEFFECT iEffectID, double iStart, double iStop, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam4);

        /// <summary>
        /// Takes two paths, the input file first and the image path third. Swapping them still
        /// compiles, because both are strings. The short output type is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        bool GetFrame([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, short iOutputFileType);

        /// <summary>
        /// Accepts the same stdole.StdPicture type that GetFrame2Picture and GetFrameBySize2Picture
        /// return, marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(76)]
        void ReleasePictureBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture pic);

        /// <summary>
        /// Matches GetFrame with int width and height inserted before the output type. The two ints
        /// are adjacent and share a type, so passing them in the wrong order compiles and silently
        /// transposes the size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        bool GetFrameBySize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);

        /// <summary>
        /// SetPos takes a double and GetPos returns one, so a value read from GetPos can be written
        /// back through SetPos unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        void SetPos(double fPos);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        double GetPos();

        /// <summary>
        /// The sample rate is an int and the bit rate a short. A value such as 128 fits the short
        /// easily, while rates above 32767 need the int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(80)]
        bool Save2MP3([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);

        /// <summary>
        /// iStretchMode and iInsertTranID are adjacent shorts, so swapping them compiles. The
        /// transition length is the double that follows them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(81)]
        bool AddVideoWithTran([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);

        /// <summary>
        /// Unlike AddVideoWithTran there is no transition identifier; only the transition duration
        /// follows the start and stop times.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(82)]
        bool AddAudioWithTran([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(83)]
        void OverlaySetState(short iType);

        /// <summary>
        /// The font, color, shadow, speed and scroll-direction setters take no text. OverlayAddText
        /// in turn takes no font, color or shadow argument, so those settings can reach the control
        /// only through these separate calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        void OverlaySetFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);

        /// <summary>
        /// Four shorts in red, green, blue, alpha order, the same order OverlaySetTextBgColor uses.
        /// OverlayAddImage takes only the first three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(86)]
        void OverlaySetTextShadow(bool bValue);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(87)]
        void OverlaySetSpeed(short iPixelPerFrame);

        /// <summary>
        /// Nine arguments: the image path, int x and y, three short color components, double start
        /// and end times, and a bool. The color has no alpha component, unlike the text color
        /// setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(88)]
        bool OverlayAddImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// The text, its int position, the double start and end times and the bool fade flag are
        /// all it carries; styling comes from the setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(89)]
        bool OverlayAddText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// Takes no argument, so it cannot target a single overlay added by OverlayAddImage or
        /// OverlayAddText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(90)]
        void OverlayDelAll();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(91)]
        void OverlaySetTextScrollDir(short iType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(92)]
        void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Takes a path string and returns a bool. RMProfilesCount and RMProfileName take no path
        /// and read whatever the control holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(93)]
        bool RMLoadProfiles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPathofRMdll);

        /// <summary>
        /// The count is a short, the same type RMProfileName takes as its index, so a loop variable
        /// of type short can feed one into the other without a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(94)]
        short RMProfilesCount();

        /// <summary>
        /// The returned BSTR is copied into a managed string by the marshaler, which then frees the
        /// BSTR, so the caller has nothing to release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(95)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string RMProfileName(short iProfileIndex);

        /// <summary>
        /// Adds a double slow-motion rate after iStretchMode, which keeps the same position as in
        /// AddVideo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(96)]
        bool AddVideoWithSlowMotion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, double iSlowMotionRate);

        /// <summary>
        /// Mirrors AddVideoWithSlowMotion without iStretchMode, ending in the same double rate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(97)]
        bool AddAudioWithSlowMotion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iSlowMotionRate);

        /// <summary>
        /// Negative DispIds are reserved by COM for standard stock members, unlike the positive
        /// numbers 51 to 97 used by the control's own methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// A separate dispatch interface under its own Guid, without the FHidden flag. Its five methods
    /// are the notifications whose parameter lists the delegates below repeat.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E050DEB5-639A-4730-80BC-A25AE602259D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DVideoEditEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Complete();

        /// <summary>
        /// Both values arrive as doubles. A handler computing iCurPos / iDuration gets 0.25 for 15
        /// and 60, but a zero iDuration yields Infinity or NaN rather than an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Processing(double iCurPos, double iDuration);

        /// <summary>
        /// Carries a single double, the same type GetPos returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void OnPlaying(double iCurrent);

        /// <summary>
        /// Click and DblClick use negative DispIds, the stock range also used by AboutBox, while
        /// the other three notifications use 1 to 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-600)]
        void Click();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-601)]
        void DblClick();
    }

    /// <summary>
    /// The coclass interface: it shares the Guid of _DVideoEdit, and "new VideoEdit()" creates a
    /// VideoEditClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [System.Runtime.InteropServices.CoClass(typeof(VideoEditClass))]
    public interface VideoEdit : _DVideoEdit, _DVideoEditEvents_Event
    {
    }

    /// <summary>
    /// The managed view of _DVideoEditEvents. The runtime routes adding and removing a handler to
    /// _DVideoEditEvents_EventProvider, which advises one sink per handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DVideoEditEvents), typeof(_DVideoEditEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DVideoEditEvents_Event
    {
        event _DVideoEditEvents_CompleteEventHandler Complete;

        event _DVideoEditEvents_ProcessingEventHandler Processing;

        event _DVideoEditEvents_OnPlayingEventHandler OnPlaying;

        event _DVideoEditEvents_ClickEventHandler Click;

        event _DVideoEditEvents_DblClickEventHandler DblClick;
    }

    /// <summary>
    /// The effect identifier taken by AddEffect. No member name appears in these files, so the
    /// values are passed as numbers, for example (MYEFFECT)1.
    /// </summary>
    public enum MYEFFECT
    {
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of anything exported to COM; they exist only for
    /// managed handlers. Each has the same parameters as the event method it is named after.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVideoEditEvents_ClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVideoEditEvents_CompleteEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVideoEditEvents_DblClickEventHandler();
    
    /// <summary>
    /// The single double matches OnPlaying on the events interface. If the parameter list changed,
    /// it would stop matching that method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVideoEditEvents_OnPlayingEventHandler(double iCurrent);
    
    /// <summary>
    /// Keeps iCurPos before iDuration, the same order as Processing on the events interface. Both
    /// are doubles, so a reversed order would still compile but would swap the two values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DVideoEditEvents_ProcessingEventHandler(double iCurPos, double iDuration);
}
