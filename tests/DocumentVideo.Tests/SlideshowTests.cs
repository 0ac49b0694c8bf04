using System.Collections.Generic;
using System.Linq;
using ConvertWordToVideo4dots;
using Localization;
using Xunit;

namespace DocumentVideo.Tests
{
    public class SlideshowTests : TestFiles
    {
        private static readonly string CrossfadeFilter = StringLookup.Get(37170);
        private static readonly string SlideLeftFilter = StringLookup.Get(37760);

        private static SlideException Exceptions(string filepath, int slideNumber, int transition)
        {
            SlideException slideException = new SlideException();
            slideException.Filepath = filepath;
            slideException.ImageTransitionExceptions.Add(new ImageTransitionException { SlideNumber = slideNumber, ImageTransition = transition });
            return slideException;
        }

        private List<string> Build(SlideExceptionLookup lookup, int count, string music = "")
        {
            List<string> images = new List<string>();
            for (int i = 0; i < count; i++)
            {
                images.Add(Image("page-" + i + ".png"));
            }
            OutputFormatArgs format = new OutputFormatArgs();
            return lookup.BuildSlideshowCommands("/docs/a.docx", "/docs/a.mp4", images, ".mp4", format, format, music, false);
        }

        [Fact]
        public void AnOverriddenSlideFollowsItsOwnTransition()
        {
            frmMain window = MainWindow();
            window.SlideExceptions.Add(Exceptions("/docs/a.docx", 1, 8));

            List<string> commands = Build(new SlideExceptionLookup(), 3);

            // opening piece, slide 0, slide 1, last image, join
            Assert.Equal(5, commands.Count);
            Assert.Contains(CrossfadeFilter, commands[1]);
            Assert.DoesNotContain(SlideLeftFilter, commands[1]);
            Assert.Contains(SlideLeftFilter, commands[2]);
            Assert.DoesNotContain(CrossfadeFilter, commands[2]);
        }

        [Fact]
        public void FindOverrideUsesTheFirstEntryOfAPathAndItsLastEntryOfASlide()
        {
            frmMain window = MainWindow();
            SlideException first = Exceptions("/docs/a.docx", 0, 8);
            first.ImageTransitionExceptions.Add(new ImageTransitionException { SlideNumber = 0, ImageTransition = 11 });
            window.SlideExceptions.Add(first);
            window.SlideExceptions.Add(Exceptions("/docs/a.docx", 0, 9));

            SlideExceptionLookup lookup = new SlideExceptionLookup();
            Assert.Equal(11, lookup.FindOverride("/docs/a.docx", 0).ImageTransition);
            Assert.False(lookup.FindOverride("/docs/a.docx", 4).HasImageTransition);
            Assert.Null(lookup.FindOverride("/docs/A.docx", 0));
        }

        [Fact]
        public void BuildingLeavesTheSettingsAsTheyWere()
        {
            frmMain window = MainWindow();
            ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition = 7;
            ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration = 5m;

            Build(new SlideExceptionLookup(), 4);

            Assert.Equal(7, ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition);

            SlideException openingPage = new SlideException { Filepath = "/docs/a.docx" };
            openingPage.StayDurationExceptions.Add(new StayDurationException { SlideNumber = -1, StayDuration = 2m });
            window.SlideExceptions.Add(openingPage);

            Build(new SlideExceptionLookup(), 1);

            Assert.Equal(5m, ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
        }

        [Fact]
        public void RandomTransitionGivesEveryPairAPiece()
        {
            MainWindow();
            ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition = 7;

            // Each build draws once; one in 13 draws gives 7 again.
            for (int build = 0; build < 200; build++)
            {
                SlideExceptionLookup lookup = new SlideExceptionLookup();
                Build(lookup, 2);
                Assert.Equal(2, lookup.Entries.Count);
            }
        }

        [Fact]
        public void EveryPieceIsATemporaryFileAndTheJoinWritesTheOutput()
        {
            MainWindow();
            SlideExceptionLookup lookup = new SlideExceptionLookup();

            List<string> commands = Build(lookup, 2);

            Assert.Equal(2, lookup.Entries.Count);
            Assert.True(lookup.Entries.All(piece => lookup.TempFiles.Contains(piece)));
            Assert.Contains("/docs/a.mp4", commands.Last());
        }

        [Fact]
        public void MusicAddsAPassThatWritesTheOutput()
        {
            MainWindow();

            List<string> withoutMusic = Build(new SlideExceptionLookup(), 2);
            List<string> withMusic = Build(new SlideExceptionLookup(), 2, "/music/song.mp3");

            Assert.Equal(withoutMusic.Count + 1, withMusic.Count);
            Assert.DoesNotContain("/docs/a.mp4", withMusic[withMusic.Count - 2]);
            Assert.Contains("/docs/a.mp4", withMusic.Last());
        }
    }
}
