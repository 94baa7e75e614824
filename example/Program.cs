// The example does what the COM runtime and a form would do on Windows: it hands the stand-ins
// from stubs/ to the project's own classes and prints what comes back.
//   dvd <outputDir> <menu.mpg> <title.mpg>... [button.bmp]
//   edit <output> <clip>...
//   wmv <profile name>
namespace Example
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxdvdauthorLib;
    using dvdauthorLib;
    using Stubs;
    using VIDEOEDITLib;

    public static class Program
    {
        /// <summary>
        /// Returns 0 after any demo and 2 after the usage line. "dvd" needs an output folder and a
        /// menu, but its title list may be empty. "edit" needs at least one clip. "wmv" takes
        /// exactly one name, so a name with spaces must be quoted.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length >= 3 && args[0] == "dvd")
            {
                Dvd(args[1], args[2], args.Skip(3).ToArray());
            }
            else if (args.Length >= 3 && args[0] == "edit")
            {
                Edit(args[1], args.Skip(2).ToArray());
            }
            else if (args.Length == 2 && args[0] == "wmv")
            {
                Wmv(args[1]);
            }
            else
            {
                Console.WriteLine("usage: dvd <outputDir> <menu.mpg> <title.mpg>... [button.bmp] | edit <output> <clip>... | wmv <profile name>");
                return 2;
            }
            return 0;
        }

        private static void Report(bool done, string what)
        {
            Console.WriteLine((done ? "added " : "refused (missing file?) ") + what);
        }

        private static void Dvd(string outputDir, string menu, string[] files)
        {
            DvdAuthorStandIn component = new DvdAuthorStandIn();
            _Ddvdauthor dvd = component;
            dvd.OutputDir = outputDir;
            dvd.EnableAutoNextTitle = true;
            Report(dvd.AddMainMenu(menu), "menu " + menu);
            // The titles are every argument not ending in .bmp. The loop after the chapters takes
            // the rest through Except, which also drops duplicates, so a bitmap named twice gets
            // one button.
            string[] titles = files.Where(file => !file.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase)).ToArray();
            foreach (string title in titles)
            {
                Report(dvd.AddTitle(title), "title " + title);
            }
            for (short index = 0; index < dvd.GetTitleCount(); index++)
            {
                Report(dvd.AddMainMenuButton(40, 40 + 60 * index, 240, 90 + 60 * index, (short)(index + 1)), "button for title " + (index + 1));
                // This puts a chapter at 0 s. The next call adds one at 30 s and returns the
                // chapter count, so a fresh title prints 2.
                dvd.AddTitleChapter(index, 0);
                Console.WriteLine("title " + (index + 1) + " has " + dvd.AddTitleChapter(index, 30) + " chapters");
            }
            foreach (string bitmap in files.Except(titles))
            {
                // Every bitmap button goes at (300,40) and jumps to title 1. It is refused when no
                // title was accepted, since 1 then exceeds the title count.
                Report(dvd.AddMainMenuBitmapButton(bitmap, 300, 40, 1), "bitmap button " + bitmap);
            }
            dvd.SetMainMenuButtonColor(1, 15, 2, 15, 3, 15);

            // What the runtime does for "dvdauthor.TotalProcessing +=": one provider per object.
            _DdvdauthorEvents_EventProvider events = new _DdvdauthorEvents_EventProvider(component);
            events.TotalProcessing += (current, overall) => Console.WriteLine("progress: title " + current + "%, overall " + overall + "%");
            events.OnCompleted += () => Console.WriteLine("completed");
            // The result is 1 without OutputDir and 2 when no title was accepted; in both cases no
            // event fires.
            Console.WriteLine("BuildDVDImage returned " + dvd.BuildDVDImage() + "; " + dvd.GetTitleCount() + " titles, " + dvd.GetMainMenuButtonCount() + " buttons");
            events.Dispose();

            // This builds a second time, which rewrites dvd-project.txt and fires the events
            // again.
            HostControl(component);

            Console.WriteLine("RemoveTitle(0): " + dvd.RemoveTitle(0) + ", RemoveMainMenuButton(0): " + dvd.RemoveMainMenuButton(0));
            // This clears only the chapters, so the title and button counts printed next are
            // unchanged by it.
            dvd.RemoveAllTitleChapter();
            Console.WriteLine(dvd.GetTitleCount() + " titles, " + dvd.GetMainMenuButtonCount() + " buttons");
            // ClearAll leaves OutputDir and EnableAutoNextTitle set, so a later build still has
            // its folder.
            dvd.ClearAll();
            Console.WriteLine("after ClearAll: " + dvd.GetTitleCount() + " titles, " + dvd.GetMainMenuButtonCount() + " buttons");
        }

        /// <summary>
        /// Hosts a real Axdvdauthor on a form. Mono's AxHost attaches no ActiveX object, so its
        /// calls throw; its events are connected to the stand-in's connection point by hand, as
        /// ConnectionPointCookie does on Windows.
        /// </summary>
        private static void HostControl(DvdAuthorStandIn component)
        {
            using (Form form = new Form())
            {
                Axdvdauthor control = new Axdvdauthor();
                form.Controls.Add(control);
                try
                {
                    // The call is expected to throw InvalidActiveXStateException; any other
                    // exception escapes HostControl.
                    control.BuildDVDImage();
                }
                catch (AxHost.InvalidActiveXStateException exception)
                {
                    Console.WriteLine("Axdvdauthor without an ActiveX object: " + exception);
                }
                control.TotalProcessing += (sender, e) => Console.WriteLine("control progress from " + sender.GetType().Name + ": " + e.iCurrentPos + "%, " + e.iOverallPos + "%");
                control.OnCompleted += (sender, e) => Console.WriteLine("control completed, sender " + sender.GetType().Name);
                IConnectionPoint point;
                Guid eventsInterfaceId = typeof(_DdvdauthorEvents).GUID;
                ((IConnectionPointContainer)component).FindConnectionPoint(ref eventsInterfaceId, out point);
                int cookie;
                point.Advise(new AxdvdauthorEventMulticaster(control), out cookie);
                Console.WriteLine("BuildDVDImage returned " + ((_Ddvdauthor)component).BuildDVDImage());
                point.Unadvise(cookie);
            }
        }

        /// <summary>
        /// The provider is subscribed before any call, so every Play and save reaches these
        /// handlers.
        /// </summary>
        private static void Edit(string output, string[] clips)
        {
            VideoEditStandIn component = new VideoEditStandIn();
            _DVideoEdit edit = component;
            _DVideoEditEvents_EventProvider events = new _DVideoEditEvents_EventProvider(component);
            events.Processing += (current, duration) => Console.WriteLine("processing " + current + " of " + duration + "s");
            events.Complete += () => Console.WriteLine("complete");
            events.OnPlaying += current => Console.WriteLine("playing at " + current + "s");
            for (int index = 0; index < clips.Length; index++)
            {
                string clip = clips[index];
                // For a PCM WAV the duration is the data size divided by the byte rate; for
                // example, 882000 / 176400 gives 5 s. For anything else it is 0.
                double length = edit.GetFileDuration(clip);
                // A file the stand-in can't read (no WAV) is taken as five seconds long.
                double stop = length > 0 ? length : 5;
                bool audio = clip.EndsWith(".wav", StringComparison.OrdinalIgnoreCase);
                // The second clip is added with a transition and the third with slow motion at
                // rate 2, which doubles its length on the timeline. For three 5 s WAV files, the
                // audio track ends at 5, 10 and then 20 s.
                bool added = index == 1 ? (audio ? edit.AddAudioWithTran(clip, 0, stop, 1) : edit.AddVideoWithTran(clip, 0, stop, 0, 1, 1))
                    : index == 2 ? (audio ? edit.AddAudioWithSlowMotion(clip, 0, stop, 2) : edit.AddVideoWithSlowMotion(clip, 0, stop, 0, 2))
                    : (audio ? edit.AddAudio(clip, 0, stop) : edit.AddVideo(clip, 0, stop, 0));
                Report(added, clip + " (file duration " + length + "s)");
            }
            edit.AddEffect((MYEFFECT)1, 0, 2, "", "", "", "");
            edit.OverlayAddText("Example", 10, 10, 0, 3, true);
            // The total is the latest end on any track, not a sum over tracks.
            double total = edit.GetTotalDuration();
            Console.WriteLine("total duration " + total + "s");
            // Play fires OnPlaying with the current position without moving it. The first call
            // gives 0 and the second gives total/2, for example 10 for a 20 s timeline. Stop then
            // resets the position to 0.
            edit.Play();
            edit.SetPos(total / 2);
            edit.Play();
            edit.Stop();
            // 16-bit stereo makes blocks of 4 bytes, so a 20 s timeline writes 20 × 44100 × 4 =
            // 3528000 bytes of silence. Other extensions get the text listing. Both saves are
            // refused, with no events, when no clip was accepted.
            bool saved = output.EndsWith(".wav", StringComparison.OrdinalIgnoreCase) ? edit.Save2Wave(output, 2, 44100, 16) : edit.Save(output);
            Console.WriteLine("saved " + output + ": " + saved);
            // This unadvises every handler's sink and releases the connection point.
            events.Dispose();
        }

        private static void Wmv(string name)
        {
            IWMVProfiles profiles = new WMVProfilesStandIn();
            // A negative index is taken as no match; the name, description and audio-only lookups
            // are made only for a found index.
            short index = profiles.FindWMVProfile(name);
            Console.WriteLine(index < 0 ? "no profile named " + name
                : "profile " + index + ": " + profiles.FindWMVProfileName(index) + " - " + profiles.FindWMVProfileDesc(index) + ", audio only: " + profiles.IsAudioOnly(index));
        }
    }
}
