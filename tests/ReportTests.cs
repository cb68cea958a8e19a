/*
 * Builds tagged music folders through Library, makes the report through Form1 or reportMaker, and
 * checks both the artists returned and the text in the PDF's page content. Other tests check
 * AlbumComparer one field at a time, Album's track order and the About window. The last tests
 * check the errors for a missing or unknown choice, a missing folder and an unreadable cover.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MusicCollectionPDF.Tests
{
    public class ReportTests
    {
        [Fact]
        public void MakeReportWritesTheCatalogueAndCountsArtists()
        {
            string dir = Library.NewFolder();
            // The file names run opposite to the track numbers, so the PDF order has to come from
            // the track tags and not from the file names.
            Library.Track(dir, "First Light/01.mp3", "Zeta Band", "First Light", 2, "Second Song");
            Library.Track(dir, "First Light/02.flac", "Zeta Band", "First Light", 1, "First Song");
            // The upper-case .MP3 extension must still be read: Harbor Lights is counted once
            // below.
            Library.Track(dir, "Open Road/01.MP3", "Harbor Lights", "Open Road", 1, "Road Song", 1999, "Folk");
            using (Bitmap cover = new Bitmap(40, 40))
                cover.Save(Path.Combine(dir, "First Light", "folder.jpg"), ImageFormat.Jpeg);
            Form1 form = Library.Form(dir, "Artist", "Album - Artist");

            ArrayList artists = form.makeReport();

            // Each track adds one to its artist's hit count; the names are sorted because the
            // order of the returned list is not part of the check.
            Assert.Equal(new[] { "Harbor Lights 1", "Zeta Band 2" }, artists.Cast<Artist>().Select(a => a.name + " " + a.hitCount).OrderBy(s => s));
            string pdf = Library.PdfText(form.txtReport.Text);
            // With the "Artist" sort, Harbor Lights comes before Zeta Band.
            Assert.True(pdf.IndexOf("(Harbor Lights)") < pdf.IndexOf("(Zeta Band)"));
            Assert.True(pdf.IndexOf("(First Song)") < pdf.IndexOf("(Second Song)"));
            Assert.Contains("(1999)", pdf);
            Assert.Contains("(Folk)", pdf);
            Assert.Contains("(No Album Art)", pdf);
            // Images are separate PDF objects and not page text, so the raw file is searched
            // instead of PdfText.
            Assert.Contains("/Subtype/Image", File.ReadAllText(form.txtReport.Text));
            // The report file is released, so the report can be made again over it.
            form.makeReport();
        }

        [Fact]
        public void AboutShowsTheLogoVersionAndLicence()
        {
            using (frmAbout about = new frmAbout())
            {
                about.Show();
                Assert.Equal(new Size(432, 180), ((PictureBox)about.Controls.Find("pictureBox1", false)[0]).Image.Size);
                Assert.StartsWith("version: ", about.Controls.Find("lblVersion", false)[0].Text);
                Assert.Contains("End User License Agreement", about.Controls.Find("txtEULA", false)[0].Text);
            }
        }

        // Albums P, Q, R, S; each sort is checked on the pairs PQ, PR, PS, QR, QS, RS.
        [Theory]
        [InlineData(AlbumComparer.SortOrder.album, new[] { 1, 0, -1, -1, -1, -1 })]
        [InlineData(AlbumComparer.SortOrder.artist, new[] { 1, 1, 1, 1, 1, 0 })]
        [InlineData(AlbumComparer.SortOrder.artist_album, new[] { 1, 1, 1, 1, 1, -1 })]
        [InlineData(AlbumComparer.SortOrder.album_artist, new[] { 1, 1, -1, -1, -1, -1 })]
        [InlineData(AlbumComparer.SortOrder.genre, new[] { -1, -1, 0, 0, 1, 1 })]
        [InlineData(AlbumComparer.SortOrder.genre_artist_album, new[] { -1, -1, 1, 1, 1, 1 })]
        [InlineData(AlbumComparer.SortOrder.genre_album_artist, new[] { -1, -1, -1, -1, 1, 1 })]
        [InlineData(AlbumComparer.SortOrder.year, new[] { 0, -1, 0, -1, 0, 1 })]
        [InlineData(AlbumComparer.SortOrder.year_artist_album, new[] { 1, -1, 1, -1, 1, 1 })]
        [InlineData(AlbumComparer.SortOrder.year_album_artist, new[] { 1, -1, -1, -1, -1, 1 })]
        public void SortOrdersCompareTheirFields(AlbumComparer.SortOrder order, int[] signs)
        {
            // Albums P, Q, R and S are indexes 0 to 3. For artist_album, R (Ann, Yes) against S
            // (Ann, Zoo) ties on artist and then gives -1 on title. For year_artist_album, P
            // against Q ties on 1999 and then gives 1 because Cid follows Bob.
            Album[] albums = { Album("Cid", "Yes", "1999", "Jazz"), Album("Bob", "Xen", "1999", "Rock"), Album("Ann", "Yes", "2001", "Rock"), Album("Ann", "Zoo", "1999", "Jazz") };
            IComparer comparer = new AlbumComparer(order);
            int[][] pairs = { new[] { 0, 1 }, new[] { 0, 2 }, new[] { 0, 3 }, new[] { 1, 2 }, new[] { 1, 3 }, new[] { 2, 3 } };
            // Only the sign is compared, since Compare may return any negative or positive number.
            Assert.Equal(signs, pairs.Select(p => Math.Sign(comparer.Compare(albums[p[0]], albums[p[1]]))));
        }

        static Album Album(string artist, string title, string year, string genre)
        {
            Album album = new Album(artist, title);
            album.Year = year;
            album.Genre = genre;
            return album;
        }

        [Fact]
        public void TracksArePrintedInNumberOrder()
        {
            Album album = new Album("Ann", "Three");
            // The tracks are added out of order as 3, 1, 2, so sortTracks has to reorder them by
            // iNo.
            foreach (int no in new[] { 3, 1, 2 })
                album.addTrack(new Track(no, "Ann", "", "Song " + no));
            album.sortTracks();
            Assert.Equal(new[] { 1, 2, 3 }, album.tracks.Cast<Track>().Select(t => t.iNo));
        }

        [Fact]
        public void GroupingByAlbumMakesOneAlbumOfSeveralArtists()
        {
            string dir = Library.NewFolder();
            Library.Track(dir, "a.mp3", "Ann", "Mixed", 1, "Song A");
            Library.Track(dir, "b.flac", "Bob", "Mixed", 2, "Song B");

            // Grouping by Album alone merges both artists into one album headed "Various" and adds
            // each artist to its track title.
            string various = GroupedReport(dir, "Album");
            Assert.Contains("(Various)", various);
            Assert.Contains("(Song A - Ann)", various);
            Assert.Contains("(Song B - Bob)", various);

            // Grouping by Album - Artist keeps one album per artist, headed by the artist's name,
            // with plain track titles.
            string apart = GroupedReport(dir, "Album - Artist");
            Assert.DoesNotContain("(Various)", apart);
            Assert.Contains("(Ann)", apart);
            Assert.Contains("(Bob)", apart);
            Assert.Contains("(Song A)", apart);
        }

        static string GroupedReport(string dir, string group)
        {
            // Library.Form gives each call its own new report file, so the second report does not
            // overwrite the first.
            Form1 form = Library.Form(dir, "Album", group);
            form.makeReport();
            return Library.PdfText(form.txtReport.Text);
        }

        [Fact]
        public void ACorruptMp3OrFlacIsSkipped()
        {
            string dir = Library.NewFolder();
            Library.Track(dir, "good.mp3", "Ann", "Fine", 1, "Good Song");
            // Text files with .mp3 and .flac names fail to be read as audio; they are left out and
            // the report still goes on.
            File.WriteAllText(Path.Combine(dir, "bad.mp3"), "not an mp3 at all");
            File.WriteAllText(Path.Combine(dir, "bad.flac"), "not a flac at all");
            Form1 form = Library.Form(dir, "Album", "Album");

            Assert.Equal(new[] { "Ann" }, form.makeReport().Cast<Artist>().Select(a => a.name));
            Assert.Contains("(Good Song)", Library.PdfText(form.txtReport.Text));
        }

        [Theory]
        [InlineData("", "Album", "Please enter a sort for the CDs")]
        [InlineData("Title", "Album", "Sort command was not understood: Title")]
        [InlineData("Album", "", "GroupBy missing")]
        public void MakeReportRefusesAMissingOrUnknownChoice(string sort, string group, string message)
        {
            // reportMaker is called directly because the window's drop-down lists cannot hold an
            // empty or unlisted sort.
            Exception error = Assert.ThrowsAny<Exception>(() => new reportMaker().makeReport(Library.NewFolder(), sort, group, "report.pdf", "report.pdf"));
            Assert.Equal(message, error.Message);
        }

        [Fact]
        public void MakeReportRefusesAMissingFolder()
        {
            // The "gone" folder is inside a new, empty folder, so it never exists.
            Form1 form = Library.Form(Path.Combine(Library.NewFolder(), "gone"), "Album", "Album");
            Assert.Throws<DirectoryNotFoundException>(() => form.makeReport());
        }

        [Fact]
        public void AnUnreadableCoverStopsTheReportWithItsError()
        {
            string dir = Library.NewFolder();
            foreach (string album in new[] { "A", "B", "C" })
                Library.Track(dir, album + "/1.mp3", "Ann", album, 1, "Song");
            // Only the last album has a cover, and its file is plain text; the error that stops
            // the report has to name folder.jpg.
            File.WriteAllText(Path.Combine(dir, "C", "folder.jpg"), "not a picture");
            Form1 form = Library.Form(dir, "Album", "Album");
            Assert.Contains("folder.jpg", Assert.ThrowsAny<Exception>(() => form.makeReport()).Message);
        }
    }
}
