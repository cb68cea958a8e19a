/*
 * Builds one music folder through Library, runs Form1.makeReport and then Form1.recommend, and
 * checks which recommended artists come back and how frmRecommend lays them out. It also checks
 * that the check box choice is written to Settings and read back. Settings.Default is one shared
 * object, so each test sets the values it needs before calling recommend.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MusicCollectionPDF.Properties;
using Xunit;

namespace MusicCollectionPDF.Tests
{
    /// <summary>
    /// Needs the stand-in similar-artists service that stubs/run.sh starts around the test run.
    /// </summary>
    public class RecommendTests
    {
        [Fact]
        public void RecommendationsLeaveOutTheLibraryAndRepeatsAndFillTheDialog()
        {
            // Zeta Band gets three tracks, Harbor Lights two and Copper Fields one, so recommend
            // asks for Zeta Band first, then Harbor Lights, then Copper Fields.
            string dir = Library.NewFolder();
            Library.Track(dir, "c/1.mp3", "Copper Fields", "Dust", 1, "Dry Song");
            Library.Track(dir, "b/1.mp3", "Harbor Lights", "Open Road", 1, "Road Song");
            Library.Track(dir, "b/2.flac", "Harbor Lights", "Open Road", 2, "Long Road");
            for (uint no = 1; no <= 3; no++)
                Library.Track(dir, "a/" + no + ".mp3", "Zeta Band", "First Light", no, "Song " + no);
            Form1 form = Library.Form(dir, "Album", "Album");
            form.chkRecommend.Checked = true;
            // recommend reads recNumber on every pass, so the limit must be set before the call;
            // with 8 the loop stops once eight names are collected.
            Settings.Default.recNumber = 8;

            ArrayList artists = form.makeReport();
            ArrayList recs = form.recommend(artists);

            // The expected order is the order the names were added, artist by artist in falling
            // hit count.
            Assert.Equal(new[] { "Amber Lane", "Glass Tides", "Paper Comets", "The Low Hours", "Ólafur Ensemble", "Northern Drift", "Velvet Static", "Silver Orchard" },
                recs.Cast<recomendedArtist>().Select(r => r.name));
            // Copper Fields is asked last; once eight names are collected the loop breaks before
            // getRecommended runs, so its list stays empty.
            Assert.Empty(artists.Cast<Artist>().Single(a => a.name == "Copper Fields").recommended);
            using (frmRecommend dialog = new frmRecommend(recs))
            {
                dialog.Show();
                // The dialog's first control holds one Panel per recommendation, in the order of
                // recs.
                Panel[] panels = dialog.Controls[0].Controls.Cast<Panel>().ToArray();
                Assert.Equal(8, panels.Length);
                Assert.Equal("Ólafur Ensemble", panels[4].Controls.Find("Artist", false)[0].Text);
                LinkLabel link = panels[4].Controls.OfType<LinkLabel>().Single();
                // The link keeps its target in Name, with the artist's name URL-encoded and '+'
                // for the space.
                Assert.EndsWith("&term=%c3%93lafur+Ensemble", link.Name);
                // No browser can be started here; the click must not take the dialog down.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });
            }
        }

        [Fact]
        public void TheCheckBoxIsKeptForTheNextStart()
        {
            Form1 form = new Form1();
            // Setting true and then false makes at least one real change whatever was stored: if
            // true was stored, only the second assignment saves.
            form.chkRecommend.Checked = true;
            form.chkRecommend.Checked = false;
            // Reload rereads the stored file, so false here means the change was saved and not
            // only held in memory.
            Settings.Default.Reload();
            Assert.False(Settings.Default.giveRecs);
            // A new window still builds the report path from reportName, so saving giveRecs did
            // not lose the other settings.
            Assert.EndsWith("report.pdf", new Form1().txtReport.Text);
        }

        [Fact]
        public void NothingIsAskedWhenTurnedOffAndAnUnknownArtistGivesNothing()
        {
            string dir = Library.NewFolder();
            Library.Track(dir, "1.mp3", "Zeta Band", "First Light", 1, "First Song");
            Form1 off = Library.Form(dir, "Album", "Album");
            // With the box clear, recommend returns before anything is asked, so the artist's own
            // list also stays empty.
            off.chkRecommend.Checked = false;
            ArrayList artists = off.makeReport();
            Assert.Empty(off.recommend(artists));
            Assert.Empty(((Artist)artists[0]).recommended);

            string unknown = Library.NewFolder();
            Library.Track(unknown, "1.mp3", "Nobody Known", "Quiet", 1, "Hush");
            Form1 on = Library.Form(unknown, "Album", "Album");
            on.chkRecommend.Checked = true;
            // An artist the service knows nothing of yields no recommendations, and the result is
            // an empty list, not an error.
            Assert.Empty(on.recommend(on.makeReport()));
        }
    }
}
