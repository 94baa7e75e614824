// One test per job the library does, through the project's own classes joined to the stand-ins
// from stubs/ as the example joins them.
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices.ComTypes;
    using AxdvdauthorLib;
    using dvdauthorLib;
    using Stubs;
    using VIDEOEDITLib;
    using Xunit;

    /// <summary>
    /// A fresh folder per test, for the input files the components check and the files they write.
    /// </summary>
    public abstract class TestFolder : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder under the system temp path, named by a fresh GUID
        /// in "N" format (32 hex digits, no dashes), so parallel tests never share input or output
        /// files.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        protected TestFolder()
        {
            // xUnit builds a new instance for every Fact, so each test starts with an empty
            // folder.
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The delete is recursive, so it also removes the "dvd" output subfolder and
            // everything written into it; xUnit calls this after each test because the class is
            // IDisposable.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes a file of a few bytes into the test's folder and returns its path.
        /// </summary>
        protected string MakeFile(string name)
        {
            string path = Path.Combine(folder, name);
            // The content is sixteen zero bytes; WriteAllBytes overwrites any file already at that
            // path.
            File.WriteAllBytes(path, new byte[16]);
            return path;
        }

        /// <summary>
        /// A stand-in with OutputDir set and the given number of titles.
        /// </summary>
        protected DvdAuthorStandIn MakeDvd(int titles)
        {
            // Output goes to a "dvd" subfolder of the test folder; the first test reads
            // dvd-project.txt back from there.
            DvdAuthorStandIn dvd = new DvdAuthorStandIn { OutputDir = Path.Combine(folder, "dvd") };
            for (int index = 0; index < titles; index++)
            {
                // Title files are named title0.mpg, title1.mpg and so on; with zero titles no file
                // is made.
                dvd.AddTitle(MakeFile("title" + index + ".mpg"));
            }
            return dvd;
        }
    }

    public class JobTests : TestFolder
    {
        [Fact]
        public void AuthorsADvdWithProgressAndCompletion()
        {
            DvdAuthorStandIn component = MakeDvd(2);
            // The same object is driven through its _Ddvdauthor interface, while the concrete
            // reference is kept for the event provider.
            _Ddvdauthor dvd = component;
            dvd.EnableAutoNextTitle = true;
            string bitmap = Path.Combine(folder, "button.bmp");
            using (Bitmap image = new Bitmap(30, 20))
            {
                // The 30 by 20 size reappears later as the "Width=30,Height=20" text the listing
                // must contain.
                image.Save(bitmap);
            }
            Assert.True(dvd.AddMainMenu(MakeFile("menu.mpg")));
            Assert.True(dvd.AddMainMenuButton(10, 10, 110, 60, 1));
            Assert.True(dvd.AddMainMenuBitmapButton(bitmap, 200, 10, 2));
            Assert.True(dvd.SetMainMenuButtonColor(1, 15, 2, 15, 3, 15));
            // The test expects 1 and then 2 from the two adds on title 1, and the listing to read
            // "chapters at 0, 30".
            Assert.Equal(1, dvd.AddTitleChapter(1, 0));
            Assert.Equal(2, dvd.AddTitleChapter(1, 30));
            List<string> events = new List<string>();
            // Handlers attached to the provider are the ones BuildDVDImage reaches; the events
            // list records them in arrival order.
            _DdvdauthorEvents_EventProvider provider = new _DdvdauthorEvents_EventProvider(component);
            provider.TotalProcessing += (current, overall) => events.Add(current + "/" + overall);
            provider.OnCompleted += () => events.Add("completed");

            // A return of 0 is the only success check on the build itself.
            Assert.Equal(0, dvd.BuildDVDImage());

            // With two titles the test expects two progress events, shown as current/overall
            // (100/50, then 100/100), followed by a single completion.
            Assert.Equal(new[] { "100/50", "100/100", "completed" }, events);
            string listing = File.ReadAllText(Path.Combine(dvd.OutputDir, "dvd-project.txt"));
            Assert.Contains("chapters at 0, 30", listing);
            Assert.Contains("Width=30,Height=20", listing);
        }

        [Fact]
        public void EditsTheProject()
        {
            // The project starts with three titles and then gains two buttons.
            _Ddvdauthor dvd = MakeDvd(3);
            dvd.AddMainMenuButton(0, 0, 10, 10, 1);
            dvd.AddMainMenuButton(0, 20, 10, 30, 3);

            Assert.True(dvd.RemoveTitle(0));
            Assert.True(dvd.RemoveMainMenuButton(1));
            // After one title and one button are removed, the test expects two titles and one
            // button to remain.
            Assert.Equal(2, dvd.GetTitleCount());
            Assert.Equal(1, dvd.GetMainMenuButtonCount());
            dvd.AddTitleChapter(0, 5);
            dvd.RemoveAllTitleChapter();
            // A 1 returned here means RemoveAllTitleChapter reset the chapter numbering, not just
            // the stored times.
            Assert.Equal(1, dvd.AddTitleChapter(0, 10));
            dvd.ClearAll();
            // Adding the two counts checks that ClearAll empties titles and buttons at once.
            Assert.Equal(0, dvd.GetTitleCount() + dvd.GetMainMenuButtonCount());
        }

        [Fact]
        public void RemovingAHandlerDetachesOnlyTheFirstEqualOne()
        {
            DvdAuthorStandIn component = MakeDvd(1);
            List<string> calls = new List<string>();
            dvdauthorLib._DdvdauthorEvents_TotalProcessingEventHandler twice = (current, overall) => calls.Add("twice");
            _DdvdauthorEvents_Event events = new _DdvdauthorEvents_EventProvider(component);
            // The same delegate instance is attached twice, then a different handler is attached
            // after it.
            events.TotalProcessing += twice;
            events.TotalProcessing += twice;
            events.TotalProcessing += (current, overall) => calls.Add("other");

            // One removal takes out one copy, so "twice" is still heard once; with one title, a
            // single progress event reaches each remaining handler in attach order.
            events.TotalProcessing -= twice;
            component.BuildDVDImage();

            Assert.Equal(new[] { "twice", "other" }, calls);
        }

        [Fact]
        public void HostedControlRaisesTheComponentsEventsAsSender()
        {
            DvdAuthorStandIn component = MakeDvd(2);
            // The control is never sited, so no ActiveX object is attached to it.
            using (Axdvdauthor control = new Axdvdauthor())
            {
                List<string> events = new List<string>();
                // Each entry records whether the sender is the control itself, not the component
                // that raised the event.
                control.TotalProcessing += (sender, e) => events.Add((sender == control) + " " + e.iCurrentPos + "/" + e.iOverallPos);
                control.OnCompleted += (sender, e) => events.Add((sender == control) + " completed");
                IConnectionPoint point;
                Guid eventsInterfaceId = typeof(_DdvdauthorEvents).GUID;
                component.FindConnectionPoint(ref eventsInterfaceId, out point);
                int cookie;
                // Advising the multicaster through the events interface's connection point routes
                // the component's events into the control's own events; the cookie is not used
                // again.
                point.Advise(new AxdvdauthorEventMulticaster(control), out cookie);

                // The control's own method throws because it has no ActiveX object, so the events
                // below come only from calling the component directly.
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => control.BuildDVDImage());
                component.BuildDVDImage();

                // The test expects the same sequence as the two-title build above, and the control
                // as the sender every time.
                Assert.Equal(new[] { "True 100/50", "True 100/100", "True completed" }, events);
            }
        }

        [Fact]
        public void EditsVideoAndSavesAWaveWithEvents()
        {
            VideoEditStandIn component = new VideoEditStandIn();
            _DVideoEdit edit = component;
            Assert.True(edit.AddVideo(MakeFile("a.mpg"), 0, 4, 0));
            Assert.True(edit.AddVideoWithTran(MakeFile("b.mpg"), 1, 3, 0, 1, 1));
            Assert.True(edit.AddVideoWithSlowMotion(MakeFile("c.mpg"), 0, 1, 0, 3));
            Assert.True(edit.AddAudio(MakeFile("d.wav"), 0, 2));
            Assert.True(edit.AddEffect((MYEFFECT)1, 0, 2, "", "", "", ""));
            Assert.True(edit.OverlayAddText("title", 10, 10, 0, 3, true));
            List<string> events = new List<string>();
            _DVideoEditEvents_OnPlayingEventHandler removed = current => events.Add("removed");
            _DVideoEditEvents_Event provider = new _DVideoEditEvents_EventProvider(component);
            provider.Processing += (current, duration) => events.Add(current + "/" + duration);
            provider.Complete += () => events.Add("complete");
            provider.OnPlaying += removed;
            provider.OnPlaying += current => events.Add("playing " + current);
            // Removing the first handler before any event fires leaves only the "playing" handler.
            provider.OnPlaying -= removed;
            string wave = Path.Combine(folder, "out.wav");

            edit.SetPos(2.5);
            // Play after SetPos(2.5) is expected to raise OnPlaying once, with that position.
            edit.Play();
            Assert.True(edit.Save2Wave(wave, 2, 8000, 16));

            // Saving is expected to report progress against a duration of 9 in steps of 2, end at
            // 9/9, and then raise Complete.
            Assert.Equal(new[] { "playing 2.5", "2/9", "4/9", "6/9", "9/9", "complete" }, events);
            Assert.Equal(9, edit.GetFileDuration(wave));
        }

        [Fact]
        public void LooksUpAWmvProfile()
        {
            IWMVProfiles profiles = new WMVProfilesStandIn();
            // The lookup ignores case, so the lowercase name matches the third table row and
            // returns index 2.
            short index = profiles.FindWMVProfile("audio for fm radio quality (64 kbps)");

            Assert.Equal("Audio for FM radio quality (64 Kbps)", profiles.FindWMVProfileName(index));
            Assert.NotEmpty(profiles.FindWMVProfileDesc(index));
            // The third row's flag is "true", so that profile counts as audio-only.
            Assert.True(profiles.IsAudioOnly(index));
            // FindIndex returns -1 for a name that is not in the table, and the cast keeps -1 as a
            // short.
            Assert.Equal(-1, profiles.FindWMVProfile("none"));
        }
    }
}
