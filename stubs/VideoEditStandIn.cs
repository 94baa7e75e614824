// Stand-in for the native video editing ActiveX component, which can't run here (no COM under Mono
// on Linux). It keeps the timeline, effects and overlays the calls build up; Save2Wave writes a
// real silent WAV of the timeline's length, the other saves a plain text listing of the timeline:
// no audio or video is encoded. File information is read from WAV headers and images only.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text;
    using VIDEOEDITLib;

    public class VideoEditStandIn : ConnectionPointContainer, _DVideoEdit
    {
        private class Clip
        {
            public string Track;
            public string Description;
            public double TimelineEnd;
        }

        private readonly List<Clip> clips = new List<Clip>();
        private readonly List<string> effects = new List<string>();
        private readonly List<string> overlays = new List<string>();
        private readonly Dictionary<string, string> overlaySettings = new Dictionary<string, string>();
        private List<string> rmProfiles = new List<string>();
        private double position;

        public VideoEditStandIn() : base(typeof(_DVideoEditEvents))
        {
        }

        public void AboutBox()
        {
            Console.WriteLine("Video editing stand-in (stubs/): writes WAV silence and timeline listings, encodes no video.");
        }

        private static bool Exists(string file)
        {
            return !string.IsNullOrEmpty(file) && File.Exists(file);
        }

        /// <summary>
        /// Keeps a clip on its track, after the track's earlier clips; slow motion lengthens it by
        /// its rate.
        /// </summary>
        private bool AddClip(string track, string file, double start, double stop, string extras, double rate)
        {
            if (!Exists(file) || stop <= start)
            {
                return false;
            }
            double trackEnd = clips.Where(clip => clip.Track == track).Select(clip => clip.TimelineEnd).DefaultIfEmpty(0).Max();
            clips.Add(new Clip
            {
                Track = track,
                Description = track + " " + file + " " + start + "-" + stop + extras + (rate == 1 ? "" : ", slow motion " + rate),
                TimelineEnd = trackEnd + (stop - start) * rate,
            });
            return true;
        }

        public bool AddAudio(string strFile, double iAudioStart, double iAudioStop)
        {
            return AddClip("audio", strFile, iAudioStart, iAudioStop, "", 1);
        }

        public bool AddBgAudio(string strFile, double iAudioStart, double iAudioStop)
        {
            return AddClip("background audio", strFile, iAudioStart, iAudioStop, "", 1);
        }

        public bool AddAudioWithTran(string strFile, double iAudioStart, double iAudioStop, double iTranDuration)
        {
            return AddClip("audio", strFile, iAudioStart, iAudioStop, ", transition " + iTranDuration + "s", 1);
        }

        public bool AddAudioWithSlowMotion(string strFile, double iAudioStart, double iAudioStop, double iSlowMotionRate)
        {
            return AddClip("audio", strFile, iAudioStart, iAudioStop, "", iSlowMotionRate);
        }

        public bool AddVideo(string strFile, double iVideoStart, double iVideoStop, short iStretchMode)
        {
            return AddClip("video", strFile, iVideoStart, iVideoStop, ", stretch " + iStretchMode, 1);
        }

        public bool AddBgVideo(string strFile, double iVideoStart, double iVideoStop, short iStretchMode)
        {
            return AddClip("background video", strFile, iVideoStart, iVideoStop, ", stretch " + iStretchMode, 1);
        }

        public bool AddVideoWithTran(string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration)
        {
            return AddClip("video", strFile, iVideoStart, iVideoStop, ", stretch " + iStretchMode + ", transition " + iInsertTranID + " " + iTranDuration + "s", 1);
        }

        public bool AddVideoWithSlowMotion(string strFile, double iVideoStart, double iVideoStop, short iStretchMode, double iSlowMotionRate)
        {
            return AddClip("video", strFile, iVideoStart, iVideoStop, ", stretch " + iStretchMode, iSlowMotionRate);
        }

        public double GetTotalDuration()
        {
            return clips.Select(clip => clip.TimelineEnd).DefaultIfEmpty(0).Max();
        }

        public bool AddEffect(MYEFFECT iEffectID, double iStart, double iStop, string strParam1, string strParam2, string strParam3, string strParam4)
        {
            effects.Add("effect " + (int)iEffectID + " " + iStart + "-" + iStop + ": " + string.Join(", ", strParam1, strParam2, strParam3, strParam4));
            return true;
        }

        public void OverlaySetState(short iType)
        {
            overlaySettings["state"] = iType.ToString();
        }

        public void OverlaySetFont(string strFontName, short iFontSize, short iStyle)
        {
            overlaySettings["font"] = strFontName + " " + iFontSize + " style " + iStyle;
        }

        public void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha)
        {
            overlaySettings["text colour"] = string.Join(",", iRed, iGreen, iBlue, iAlpha);
        }

        public void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha)
        {
            overlaySettings["text background"] = string.Join(",", iRed, iGreen, iBlue, iAlpha);
        }

        public void OverlaySetTextShadow(bool bValue)
        {
            overlaySettings["shadow"] = bValue.ToString();
        }

        public void OverlaySetSpeed(short iPixelPerFrame)
        {
            overlaySettings["speed"] = iPixelPerFrame.ToString();
        }

        public void OverlaySetTextScrollDir(short iType)
        {
            overlaySettings["scroll"] = iType.ToString();
        }

        public bool OverlayAddImage(string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade)
        {
            if (!Exists(strImage))
            {
                return false;
            }
            overlays.Add("image " + strImage + " at " + iXPos + "," + iYPos + " transparent " + string.Join(",", iTranR, iTranG, iTranB) + " " + iStartTime + "-" + iEndTime + (bFade ? " fading" : ""));
            return true;
        }

        public bool OverlayAddText(string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade)
        {
            if (string.IsNullOrEmpty(strText))
            {
                return false;
            }
            overlays.Add("text \"" + strText + "\" at " + iXPos + "," + iYPos + " " + iStartTime + "-" + iEndTime + (bFade ? " fading" : ""));
            return true;
        }

        public void OverlayDelAll()
        {
            overlays.Clear();
        }

        /// <summary>
        /// Nothing to set up: the stand-in is ready when made.
        /// </summary>
        public void InitControl()
        {
        }

        public bool Preview()
        {
            return clips.Count > 0;
        }

        public void Play()
        {
            Events.Fire<_DVideoEditEvents>(sink => sink.OnPlaying(position));
        }

        public void Pause()
        {
        }

        public void Stop()
        {
            position = 0;
        }

        public void SetPos(double fPos)
        {
            position = fPos;
        }

        public double GetPos()
        {
            return position;
        }

        /// <summary>
        /// Saves run to the end within the call, so there is nothing left to cancel.
        /// </summary>
        public void Cancel()
        {
        }

        /// <summary>
        /// Refuses an empty file name or timeline; else writes the output, fires Processing per clip
        /// with its end on the timeline, in timeline order, then Complete.
        /// </summary>
        private bool SaveAs(string file, Action<string> write)
        {
            if (string.IsNullOrEmpty(file) || clips.Count == 0)
            {
                return false;
            }
            write(file);
            double total = GetTotalDuration();
            clips.OrderBy(clip => clip.TimelineEnd).ToList().ForEach(clip => Events.Fire<_DVideoEditEvents>(sink => sink.Processing(clip.TimelineEnd, total)));
            Events.Fire<_DVideoEditEvents>(sink => sink.Complete());
            return true;
        }

        private bool SaveListing(string file, string format)
        {
            return SaveAs(file, path => File.WriteAllLines(path, new[] { format + ", " + GetTotalDuration() + "s" }
                .Concat(clips.Select(clip => clip.Description)).Concat(effects).Concat(overlays)
                .Concat(overlaySettings.Select(setting => "overlay " + setting.Key + ": " + setting.Value))));
        }

        public bool Save(string strFileName)
        {
            return SaveListing(strFileName, "video");
        }

        public bool Save2WMA(string strFileName)
        {
            return SaveListing(strFileName, "WMA");
        }

        public bool Save2MP3(string strOutputFile, int iMP3SampleRate, short iMP3BitRate)
        {
            return SaveListing(strOutputFile, "MP3 " + iMP3SampleRate + " Hz " + iMP3BitRate + " kbit/s");
        }

        public bool Save2Wave(string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample)
        {
            if (iChannels < 1 || iSamplesPerSec < 1 || iBitsPerSample < 8 || iBitsPerSample % 8 != 0)
            {
                return false;
            }
            return SaveAs(strOutputFile, path =>
            {
                int blockAlign = iChannels * iBitsPerSample / 8;
                int dataSize = (int)Math.Round(GetTotalDuration() * iSamplesPerSec) * blockAlign;
                using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
                {
                    writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                    writer.Write(36 + dataSize);
                    writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                    writer.Write(16);
                    writer.Write((short)1);
                    writer.Write(iChannels);
                    writer.Write(iSamplesPerSec);
                    writer.Write(iSamplesPerSec * blockAlign);
                    writer.Write((short)blockAlign);
                    writer.Write(iBitsPerSample);
                    writer.Write(Encoding.ASCII.GetBytes("data"));
                    writer.Write(dataSize);
                    // 8-bit PCM is unsigned, so its silence is 128; wider samples are signed.
                    writer.Write(Enumerable.Repeat(iBitsPerSample == 8 ? (byte)128 : (byte)0, dataSize).ToArray());
                }
            });
        }

        /// <summary>
        /// Reads a WAV file's byte rate and data size; false for anything that is no PCM WAV.
        /// </summary>
        private static bool ReadWave(string file, out int byteRate, out int dataSize)
        {
            byteRate = 0;
            dataSize = -1;
            if (!Exists(file))
            {
                return false;
            }
            using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
            {
                if (reader.BaseStream.Length < 12 || Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF"
                    || reader.ReadInt32() < 0 || Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                {
                    return false;
                }
                while (reader.BaseStream.Length - reader.BaseStream.Position >= 8 && dataSize < 0)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (id == "fmt " && size >= 16)
                    {
                        reader.ReadBytes(8);
                        byteRate = reader.ReadInt32();
                        reader.ReadBytes(size - 12);
                    }
                    else if (id == "data")
                    {
                        dataSize = size;
                    }
                    else
                    {
                        reader.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                    }
                }
            }
            return byteRate > 0 && dataSize >= 0;
        }

        public double GetFileDuration(string strFileName)
        {
            int byteRate, dataSize;
            return ReadWave(strFileName, out byteRate, out dataSize) ? (double)dataSize / byteRate : 0;
        }

        public bool GetAudioStream(string strFileName)
        {
            int byteRate, dataSize;
            return ReadWave(strFileName, out byteRate, out dataSize);
        }

        /// <summary>
        /// An image's size through System.Drawing; empty for what is no image.
        /// </summary>
        private static Size ImageSize(string file)
        {
            if (!Exists(file))
            {
                return Size.Empty;
            }
            try
            {
                using (Image image = Image.FromFile(file))
                {
                    return image.Size;
                }
            }
            catch (OutOfMemoryException)
            {
                return Size.Empty;
            }
        }

        public short GetFileWidth(string strFileName)
        {
            return (short)ImageSize(strFileName).Width;
        }

        public short GetFileHeight(string strFileName)
        {
            return (short)ImageSize(strFileName).Height;
        }

        /// <summary>
        /// The stand-in reads no video stream, so it knows no frame rate.
        /// </summary>
        public double GetFileFrameRate(string strFileName)
        {
            return 0;
        }

        /// <summary>
        /// Writes a blank bitmap of the given size; the stand-in decodes no frame.
        /// </summary>
        private static bool WriteBlankFrame(string input, string imageFile, Size size)
        {
            if (!Exists(input) || string.IsNullOrEmpty(imageFile) || size.Width <= 0 || size.Height <= 0)
            {
                return false;
            }
            using (Bitmap frame = new Bitmap(size.Width, size.Height))
            {
                frame.Save(imageFile, ImageFormat.Bmp);
            }
            return true;
        }

        public bool GetFrame(string strInputFile, double iSecond, string strImageFile, short iOutputFileType)
        {
            return WriteBlankFrame(strInputFile, strImageFile, ImageSize(strInputFile));
        }

        public bool GetFrameBySize(string strInputFile, double iSecond, string strImageFile, int iWidth, int iHeight, short iOutputFileType)
        {
            return WriteBlankFrame(strInputFile, strImageFile, new Size(iWidth, iHeight));
        }

        /// <summary>
        /// No Windows bitmap handle or OLE picture can be made here: 0 and null.
        /// </summary>
        public int GetFrame2HBitmap(string strInputFile, double iSecond)
        {
            return 0;
        }

        public int GetFrameBySize2HBitmap(string strInputFile, double iSecond, int iWidth, int iHeight)
        {
            return 0;
        }

        public stdole.StdPicture GetFrame2Picture(string strInputFile, double iSecond)
        {
            return null;
        }

        public stdole.StdPicture GetFrameBySize2Picture(string strInputFile, double iSecond, int iWidth, int iHeight)
        {
            return null;
        }

        public void ReleasePictureBox(stdole.StdPicture pic)
        {
        }

        /// <summary>
        /// Takes the profiles as the names of the files in the given folder, or beside the given
        /// file; refuses a path that does not exist.
        /// </summary>
        public bool RMLoadProfiles(string strPathofRMdll)
        {
            if (string.IsNullOrEmpty(strPathofRMdll) || !(File.Exists(strPathofRMdll) || Directory.Exists(strPathofRMdll)))
            {
                return false;
            }
            string folder = Directory.Exists(strPathofRMdll) ? strPathofRMdll : Path.GetDirectoryName(Path.GetFullPath(strPathofRMdll));
            rmProfiles = Directory.GetFiles(folder).Select(Path.GetFileNameWithoutExtension).OrderBy(name => name).ToList();
            return true;
        }

        public short RMProfilesCount()
        {
            return (short)rmProfiles.Count;
        }

        public string RMProfileName(short iProfileIndex)
        {
            return iProfileIndex >= 0 && iProfileIndex < rmProfiles.Count ? rmProfiles[iProfileIndex] : "";
        }
    }
}
