// The rules and error paths the jobs rest on: the event providers, the sink helpers and the
// hosted control while no ActiveX object is attached.
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using AxdvdauthorLib;
    using dvdauthorLib;
    using Stubs;
    using VIDEOEDITLib;
    using Xunit;

    public class RuleTests : TestFolder
    {
        [Fact]
        public void DisposeDetachesEveryHandlerOfBothProviders()
        {
            List<string> calls = new List<string>();
            DvdAuthorStandIn dvd = MakeDvd(1);
            _DdvdauthorEvents_EventProvider dvdEvents = new _DdvdauthorEvents_EventProvider(dvd);
            dvdEvents.TotalProcessing += (current, overall) => calls.Add("progress");
            dvdEvents.OnCompleted += () => calls.Add("completed");
            VideoEditStandIn video = new VideoEditStandIn();
            video.AddAudio(MakeFile("a.wav"), 0, 1);
            _DVideoEditEvents_EventProvider videoEvents = new _DVideoEditEvents_EventProvider(video);
            videoEvents.Processing += (current, duration) => calls.Add("processing");
            videoEvents.Complete += () => calls.Add("complete");

            // Both providers are disposed before any event fires, so the build and the save below
            // have no handlers to reach.
            dvdEvents.Dispose();
            videoEvents.Dispose();
            dvd.BuildDVDImage();
            // The save target already exists because MakeFile wrote it.
            video.Save(MakeFile("out.txt"));

            Assert.Empty(calls);
        }

        [Fact]
        public void SinkHelperWithoutADelegateDropsTheCall()
        {
            bool called = false;
            // Each helper has only its completion delegate set; every member called below has a
            // null delegate.
            _DdvdauthorEvents_SinkHelper dvdSink = new _DdvdauthorEvents_SinkHelper { m_OnCompletedDelegate = () => called = true };
            _DVideoEditEvents_SinkHelper videoSink = new _DVideoEditEvents_SinkHelper { m_CompleteDelegate = () => called = true };

            dvdSink.TotalProcessing(1, 2);
            videoSink.Processing(1, 2);
            videoSink.OnPlaying(1);
            videoSink.Click();
            videoSink.DblClick();

            // The calls must neither throw nor fall through to the completion delegate.
            Assert.False(called);
        }

        [Fact]
        public void ControlWithoutActiveXObjectNamesMemberAndAccessKind()
        {
            using (Axdvdauthor control = new Axdvdauthor())
            {
                string get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.OutputDir).ToString();
                string set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.LicenseKey = "key").ToString();
                string invoke = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.AddTitleChapter(0, 1)).ToString();

                // Comparing ToString output with freshly built exceptions checks the member name
                // and the access kind: a getter gives PropertyGet, a setter PropertySet, and a
                // method MethodInvoke.
                Assert.Equal(new AxHost.InvalidActiveXStateException("OutputDir", AxHost.ActiveXInvokeKind.PropertyGet).ToString(), get);
                Assert.Equal(new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertySet).ToString(), set);
                Assert.Equal(new AxHost.InvalidActiveXStateException("AddTitleChapter", AxHost.ActiveXInvokeKind.MethodInvoke).ToString(), invoke);
            }
        }
    }
}
