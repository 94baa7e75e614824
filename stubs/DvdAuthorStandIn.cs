// Stand-in for the native DVD authoring ActiveX component, which can't run here (no COM under Mono
// on Linux). It keeps the project the calls build up and checks their inputs, and BuildDVDImage
// writes a plain text listing of that project: no DVD video is muxed. No licence key is ever valid.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using dvdauthorLib;

    public class DvdAuthorStandIn : ConnectionPointContainer, _Ddvdauthor
    {
        private class Title
        {
            public string File;
            public List<float> Chapters = new List<float>();
        }

        private class Button
        {
            public Rectangle Rect;
            public short JumpTitleNo;
            public string Bitmap;
        }

        private string menu;
        private readonly List<Title> titles = new List<Title>();
        private readonly List<Button> buttons = new List<Button>();
        private short[] colors;

        public DvdAuthorStandIn() : base(typeof(_DdvdauthorEvents))
        {
        }

        public string OutputDir { get; set; }

        public bool EnableAutoNextTitle { get; set; }

        /// <summary>
        /// Kept and read back only: the stand-in accepts no key as valid.
        /// </summary>
        public string LicenseKey { get; set; }

        public void AboutBox()
        {
            Console.WriteLine("DVD authoring stand-in (stubs/): writes a project listing, muxes no DVD video.");
        }

        private static bool Exists(string file)
        {
            return !string.IsNullOrEmpty(file) && File.Exists(file);
        }

        public bool AddMainMenu(string strMPEGFile)
        {
            if (!Exists(strMPEGFile))
            {
                return false;
            }
            menu = strMPEGFile;
            return true;
        }

        public bool AddTitle(string strMPEGFile)
        {
            if (!Exists(strMPEGFile))
            {
                return false;
            }
            titles.Add(new Title { File = strMPEGFile });
            return true;
        }

        private bool AddButton(Rectangle rect, short jumpTitleNo, string bitmap)
        {
            if (rect.Width <= 0 || rect.Height <= 0 || jumpTitleNo < 1 || jumpTitleNo > titles.Count)
            {
                return false;
            }
            buttons.Add(new Button { Rect = rect, JumpTitleNo = jumpTitleNo, Bitmap = bitmap });
            return true;
        }

        public bool AddMainMenuButton(int iLeft, int iTop, int iRight, int iBottom, short iJumpTitleNo)
        {
            return AddButton(Rectangle.FromLTRB(iLeft, iTop, iRight, iBottom), iJumpTitleNo, null);
        }

        public bool AddMainMenuBitmapButton(string strBmpFile, int iLeft, int iTop, short iJumpTitleNo)
        {
            if (!Exists(strBmpFile))
            {
                return false;
            }
            Size size;
            try
            {
                using (Image image = Image.FromFile(strBmpFile))
                {
                    size = image.Size;
                }
            }
            catch (OutOfMemoryException)
            {
                // GDI+ reports a file that is no image this way.
                return false;
            }
            return AddButton(new Rectangle(new Point(iLeft, iTop), size), iJumpTitleNo, strBmpFile);
        }

        /// <summary>
        /// Colour indices and transparency values are 4-bit, the DVD sub-picture range 0-15.
        /// </summary>
        public bool SetMainMenuButtonColor(short iNormalBtnClrIndex, short iNormalBtnTransValue, short iSelectedBtnClrIndex, short iSelectedBtnTransValue, short iActiveBtnClrIndex, short iActiveBtnTransValue)
        {
            short[] values = { iNormalBtnClrIndex, iNormalBtnTransValue, iSelectedBtnClrIndex, iSelectedBtnTransValue, iActiveBtnClrIndex, iActiveBtnTransValue };
            if (values.Any(value => value < 0 || value > 15))
            {
                return false;
            }
            colors = values;
            return true;
        }

        public short GetTitleCount()
        {
            return (short)titles.Count;
        }

        public bool RemoveTitle(short iTitleIndex)
        {
            if (iTitleIndex < 0 || iTitleIndex >= titles.Count)
            {
                return false;
            }
            titles.RemoveAt(iTitleIndex);
            return true;
        }

        public void ClearAll()
        {
            menu = null;
            titles.Clear();
            buttons.Clear();
            colors = null;
        }

        public short GetMainMenuButtonCount()
        {
            return (short)buttons.Count;
        }

        public bool RemoveMainMenuButton(short iButtonIndex)
        {
            if (iButtonIndex < 0 || iButtonIndex >= buttons.Count)
            {
                return false;
            }
            buttons.RemoveAt(iButtonIndex);
            return true;
        }

        public void RemoveAllTitleChapter()
        {
            titles.ForEach(title => title.Chapters.Clear());
        }

        public int AddTitleChapter(short iTitleIndex, float fChapterStartTime)
        {
            if (iTitleIndex < 0 || iTitleIndex >= titles.Count || fChapterStartTime < 0)
            {
                return -1;
            }
            titles[iTitleIndex].Chapters.Add(fChapterStartTime);
            return titles[iTitleIndex].Chapters.Count;
        }

        /// <summary>
        /// Returns 1 without an OutputDir and 2 without a title, firing nothing; else writes the
        /// listing, fires TotalProcessing per title and OnCompleted, and returns 0.
        /// </summary>
        public int BuildDVDImage()
        {
            if (string.IsNullOrEmpty(OutputDir))
            {
                return 1;
            }
            if (titles.Count == 0)
            {
                return 2;
            }
            Directory.CreateDirectory(OutputDir);
            List<string> lines = new List<string> { "menu: " + (menu ?? "(none)"), "auto next title: " + EnableAutoNextTitle };
            lines.AddRange(titles.Select((title, index) => "title " + (index + 1) + ": " + title.File + ", chapters at " + string.Join(", ", title.Chapters)));
            lines.AddRange(buttons.Select((button, index) => "button " + index + ": " + button.Rect + " -> title " + button.JumpTitleNo + (button.Bitmap == null ? "" : ", bitmap " + button.Bitmap)));
            lines.Add("colours: " + (colors == null ? "(default)" : string.Join(", ", colors)));
            File.WriteAllLines(Path.Combine(OutputDir, "dvd-project.txt"), lines);
            for (int index = 1; index <= titles.Count; index++)
            {
                Events.Fire<_DdvdauthorEvents>(sink => sink.TotalProcessing(100, 100.0 * index / titles.Count));
            }
            Events.Fire<_DdvdauthorEvents>(sink => sink.OnCompleted());
            return 0;
        }
    }
}
