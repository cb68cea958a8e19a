/*
 * Builds a PDF catalogue of a music folder tree and counts how many files each artist has.
 * makeReport checks the sort and grouping, collects the .mp3 and .flac files under the root with
 * processDir and feeds each to makeAlbum. makeAlbum reads the tags with TagLib, counts the artist
 * in existingArtists, and either starts an Album or adds a Track to a matching one in
 * printedAlbumList. The albums are then sorted with AlbumComparer and, if there are any, the
 * private makeReport lays them out two per row with iTextSharp, building each block with
 * makeChildTable.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using iTextSharp.text;
using TagLib;
using File = System.IO.File;
using System.Windows.Forms;
using System.Threading;
using iTextSharp.text.pdf;

namespace MusicCollectionPDF
{
    public class reportMaker : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by each public makeReport call and read by makeAlbum: "Album" merges tracks by title
        /// alone, and any other value merges by title and artist.
        /// </summary>
        string sGroupBy = "";
        /// <summary>
        /// Albums collected during the current run, in file order until makeReport sorts them.
        /// </summary>
        ArrayList printedAlbumList = new ArrayList();
        string sRootDir = "";
        /// <summary>
        /// One entry per distinct artist name, compared case-insensitively, with a hit count raised
        /// for every further file by that artist.
        /// </summary>
        ArrayList existingArtists = new ArrayList();

        /// <summary>
        /// Returns the Artist list with hit counts. Throws on an unrecognised sort, an empty
        /// group or a PDF that can't be written. No PDF is written when no album was found.
        /// </summary>
        public ArrayList makeReport(string sDir, string sSort, string sGroup, string sTitleOfReport, string reportPath)
        {
            sSort = sSort.Trim();
            sGroupBy = sGroup.Trim();
            sRootDir = sDir;

            AlbumComparer albumComparer = null;

            // The label must match one of these exact strings, case included, so "album" is
            // rejected as not understood.
            if (sSort == null || sSort == "") throw (new Exception("Please enter a sort for the CDs"));
            if (sSort == "Album") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.album);
            else if (sSort == "Artist") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.artist);
            else if (sSort == "Artist - Album") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.artist_album);
            else if (sSort == "Album - Artist") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.album_artist);
            else if (sSort == "Genre") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.genre);
            else if (sSort == "Genre - Artist - Album") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.genre_artist_album);
            else if (sSort == "Genre - Album - Artist") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.genre_album_artist);
            else if (sSort == "Year") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.year);
            else if (sSort == "Year - Artist - Album") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.year_artist_album);
            else if (sSort == "Year - Album - Artist") albumComparer = new AlbumComparer(AlbumComparer.SortOrder.year_album_artist);
            else
                throw (new Exception("Sort command was not understood: " + sSort));

            if (sGroupBy == null || sGroupBy == "")
                throw (new Exception("GroupBy missing"));

            // Only the album list is reset here; existingArtists keeps its entries, so hit counts
            // add up across calls on the same instance.
            printedAlbumList.Clear();
            DirectoryInfo rootDir = new DirectoryInfo(sRootDir);
            // processDir returns every music file under the root, subfolders included, before any
            // tag is read.
            ArrayList list = processDir(rootDir);

            for (int i = 0; i < list.Count; i++)
            {
                FileInfo file = (FileInfo)list[i];
                makeAlbum(file);
            }

            // Sorting happens once, after every file is merged, so the order of files on disk
            // doesn't affect the order of albums in the report.
            printedAlbumList.Sort(albumComparer);

            // With no albums the artist list is still returned, but no PDF is created.
            if (printedAlbumList.Count > 0)
            {
                makeReport(printedAlbumList, reportPath);
            }
            return existingArtists;
        }
        /// <summary>
        /// Joins the strings with ", " and drops the trailing separator, so {"A", "B"} builds "A,
        /// B, " and returns "A, B"; an empty array returns "".
        /// </summary>
        public string arrayToString(string[] s)
        {
            string output = "";
            foreach (string str in s)
            {
                output += str + ", ";
            }

            if (output.Length > 1)
                return output.Substring(0, output.Length - 2);

            return output;
        }

        /// <summary>
        /// Turns one file into a track: it reads the tags, counts the artist, then adds the track
        /// to a matching album or starts a new album.
        /// </summary>
        private void makeAlbum(FileInfo file)
        {
            TagLib.File tagFile = null;
            string sArtist = "", sGenre = "";

            // MP3 and FLAC files take the same path: open with TagLib, then read performers and
            // genres.
            if (file.Extension.ToLower() == ".mp3")
            {
                try
                {
                    tagFile = TagLib.File.Create(file.FullName);
                }
                catch (CorruptFileException cfx)
                {
                    Console.Write("CorruptFileException: " + cfx.Message);
                }
                catch (UnsupportedFormatException ufx)
                {
                    Console.Write("UnsupportedFormatException: " + ufx.Message);
                }

                // A file TagLib couldn't read is dropped entirely, so it neither counts toward an
                // artist nor adds a track.
                if (tagFile == null)
                    return;

                // Several performers become one name, for example "A, B", so a collaboration
                // counts as an artist of its own.
                sArtist = arrayToString(tagFile.Tag.Performers);
                sGenre = arrayToString(tagFile.Tag.Genres);

            }
            if (file.Extension.ToLower() == ".flac")
            {
                // Corrupt or unsupported FLACs are skipped the same way.
                try
                {
                    tagFile = TagLib.File.Create(file.FullName);
                }
                catch (CorruptFileException cfx)
                {
                    Console.Write("CorruptFileException: " + cfx.Message);
                }
                catch (UnsupportedFormatException ufx)
                {
                    Console.Write("UnsupportedFormatException: " + ufx.Message);
                }

                if (tagFile == null)
                    return;

                sArtist = arrayToString(tagFile.Tag.Performers);
                sGenre = arrayToString(tagFile.Tag.Genres);
            }
            //look for in existing artists
            bool newArtist = true;
            // The match ignores case, so "ABBA" and "Abba" count as one artist, and the first
            // spelling seen is kept.
            for (int i = 0; i < existingArtists.Count; i++)
            {
                Artist a = (Artist)existingArtists[i];

                if (sArtist.ToLower() == a.name.ToLower())
                {
                    newArtist = false;
                    a.hitCount++;
                    // The updated entry is written back at the same index, so the list keeps its
                    // order.
                    existingArtists.RemoveAt(i);
                    existingArtists.Insert(i, a);
                    break;
                }
            }
            if (newArtist)
            {
                Artist artist = new Artist(sArtist);
                existingArtists.Add(artist);
                Thread.Sleep(100);
            }
            bool bAlbumAlreadyStored = false;


            // The album title comes straight from the tag and is compared as is, so titles
            // differing only in case or spacing stay separate albums.
            Album album = new Album(sArtist, tagFile.Tag.Album);

            // The search stops at the first stored album that matches.
            for (int i = 0; i < printedAlbumList.Count; i++)
            {
                Album oldAlbum = (Album)printedAlbumList[i];

                //if group by album only check to see if album title has already been stored
                if (sGroupBy == "Album")
                    bAlbumAlreadyStored = album.sAlbum == oldAlbum.sAlbum;
                else //check for matches in both album and artist
                    bAlbumAlreadyStored = ((album.sAlbum == oldAlbum.sAlbum) && (album.sArtist == oldAlbum.sArtist));
                
                if (bAlbumAlreadyStored)
                {
                    // Under "Album" grouping, tracks from different artists can merge; the first
                    // differing artist marks the album as multi-artist, which prints "Various" and
                    // puts an artist name on each track.
                    oldAlbum.bMultiArtists |= album.sArtist != oldAlbum.sArtist;
                    //if image exists in same dir as music, add it
                    if (File.Exists(album.rootFolder + @"\folder.jpg"))
                        album.sImagePath = album.rootFolder + @"\folder.jpg";

                    //add the new track to the album that we've already made
                    oldAlbum.addTrack(new Track((int)tagFile.Tag.Track, sArtist, file.FullName, tagFile.Tag.Title));
                    break;
                }
            }

            // The first track of an album fixes its folder, year, genre and cover; later tracks
            // only add themselves to its track list.
            if (bAlbumAlreadyStored == false)
            {
                album.rootFolder = file.DirectoryName;
                // A tag with no year gives 0, stored here as "0".
                album.Year = Convert.ToString(tagFile.Tag.Year);
                album.Genre = sGenre;

                // The cover is looked for only as folder.jpg in the folder of the album's first
                // track.
                if (File.Exists(album.rootFolder + @"\folder.jpg"))
                    album.sImagePath = album.rootFolder + @"\folder.jpg";

                album.addTrack(new Track((int)tagFile.Tag.Track, sArtist, file.FullName, tagFile.Tag.Title));

                printedAlbumList.Add(album);
            }
        }
        /// <summary>
        /// Walks the tree depth-first: a folder's own music files come first, then each subfolder's
        /// files in turn. The extension test ignores case, so ".MP3" is included.
        /// </summary>
        private ArrayList processDir(DirectoryInfo dir)
        {
            Console.WriteLine("Processing DIR = " + dir);
            ArrayList musicFileList = new ArrayList();
            // An exception from GetFiles or GetDirectories, such as for a folder that can't be
            // read, is not caught here and ends the whole report.
            FileInfo[] fileList = dir.GetFiles();
            foreach (FileInfo curFile in fileList)
            {
                if (curFile.Extension.ToLower() == ".mp3" || curFile.Extension.ToLower() == ".flac")
                {
                    musicFileList.Add(curFile);
                }
            }

            DirectoryInfo[] dirList = dir.GetDirectories();
            for (int i = 0; i < dirList.Length; i++)
            {
                Console.WriteLine("Found Sub Dirs");
                ArrayList list = processDir(dirList[i]);
                for (int j = 0; j < list.Count; j++)
                {
                    FileInfo musicFile = (FileInfo)list[j];
                    musicFileList.Add(musicFile);
                }
            }
            return musicFileList;
        }

        //make report
        private void makeReport(ArrayList albums, string reportPath)
        {
            // Letter page with 18-point margins, a quarter inch on each side.
            Document report = new Document(PageSize.Letter, 18f, 18f, 18f, 18f);
            FileStream fs = null;
            try
            {
                fs = new FileStream(reportPath, FileMode.Create);
                // The writer ties the document to the file stream and has to be attached before
                // Open.
                PdfWriter.GetInstance(report, fs);
                report.Open();

                // Passing true to HeaderFooter appends the page number after the footer text.
                HeaderFooter footer = new HeaderFooter(phraseify("Garnetor Digital Library Report - Page: "), true);
                footer.Border = 0;
                report.Footer = footer;
                // Albums are paired per row, so five albums give rows (0, 1), (2, 3) and (4,
                // empty).
                for (int i = 0; i < albums.Count; i = i + 2)
                {
                    PdfPTable rowTable = new PdfPTable(2);
                    rowTable.WidthPercentage = 100;
                    rowTable.DefaultCell.Padding = 2;
                    if (i < albums.Count)
                    {
                        Album album1 = (Album)albums[i];
                        // Tracks are put in order just before printing, so the album list itself
                        // stays in file order until then.
                        album1.sortTracks();

                        PdfPTable childTable1 = makeChildTable(album1);
                        PdfPCell childCell1 = new PdfPCell();
                        childCell1.AddElement(childTable1);

                        rowTable.AddCell(childCell1);
                    }
                    if (i + 1 < albums.Count)
                    {
                        Album album2 = (Album)albums[i + 1];
                        album2.sortTracks();

                        PdfPTable childTable2 = makeChildTable(album2);
                        PdfPCell childCell2 = new PdfPCell();
                        childCell2.AddElement(childTable2);

                        rowTable.AddCell(childCell2);
                    }
                    else
                        rowTable.CompleteRow();

                    report.Add(rowTable);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + e.Message);
                // The caller shows the error; the document still closes with the albums written so far.
                throw;
            }
            finally
            {
                report.Close();
                // Closing the document leaves its file open, so the file is released here.
                if (fs != null)
                    fs.Close();
            }
        }
        /// <summary>
        /// Builds one album block as a single-column table: a detail row with the cover or a "No
        /// Album Art" cell beside a property table, then a track table below it.
        /// </summary>
        private PdfPTable makeChildTable(Album a)
        {
            PdfPTable contentTable = new PdfPTable(2);
            float[] tblW2 = new float[2];
            // Relative widths: the track number gets 8 parts and the title 92 parts of the width.
            tblW2[0] = 8f; tblW2[1] = 92f;
            contentTable.SetWidths(tblW2);
            contentTable.DefaultCell.Padding = 2;
            contentTable.DefaultCell.BorderWidth = 0;
            contentTable.KeepTogether = false;

            foreach (Track t in a.tracks)
            {
                // A track with no number in its tag prints as "#0".
                PdfPCell trackIndexCell = new PdfPCell(phraseify("#" + t.iNo));
                Phrase phrase;
                if (a.bMultiArtists)
                    phrase = phraseify(t.Title + " - " + t.sArtist);
                else if (t.Title == null)
                    phrase = phraseify("Unknown Title");
                else
                    phrase = phraseify(t.Title);

                PdfPCell trackTitleCell = new PdfPCell(phrase);

                // Odd track numbers get a light gray fill, so tracks 1, 3 and 5 are shaded and 0,
                // 2 and 4 are not.
                if (t.iNo % 2 == 1)
                {
                    trackIndexCell.GrayFill = 0.8f;
                    trackTitleCell.GrayFill = 0.8f;
                }
                contentTable.AddCell(trackIndexCell);
                contentTable.AddCell(trackTitleCell);
            }

            PdfPTable propTable = new PdfPTable(2);
            float[] propTblW2 = new float[2];
            propTblW2[0] = 30f; propTblW2[1] = 70f;
            propTable.SetWidths(propTblW2);
            propTable.DefaultCell.Padding = 2;
            propTable.DefaultCell.BorderWidth = 0;
            propTable.AddCell(phraseify("Artist:", 9));
            if (a.bMultiArtists)
                propTable.AddCell(phraseify("Various", 9));
            else
                propTable.AddCell(phraseify(a.sArtist, 9));

            propTable.AddCell(phraseify("Album:", 9));
            propTable.AddCell(phraseify(a.sAlbum, 9));
            propTable.AddCell(phraseify("Year:", 9));
            // A missing year stored as "0" is blanked, which also changes the Album object itself.
            if (a.Year == "0") a.Year = "";
            propTable.AddCell(phraseify(a.Year, 9));
            propTable.AddCell(phraseify("Genre:", 9));
            propTable.AddCell(phraseify(a.Genre, 9));

            PdfPTable detailTable = new PdfPTable(2);
            float[] detailTblW = new float[2];
            detailTblW[0] = 40f; detailTblW[1] = 60f;
            detailTable.SetWidths(detailTblW);
            detailTable.DefaultCell.Padding = 2;
            detailTable.DefaultCell.BorderWidth = 0;

            // An empty path means no folder.jpg was found when the album was created.
            if (a.sImagePath == "")
            {
                PdfPCell noImageCell = new PdfPCell(phraseify("No Album Art", 15));
                noImageCell.BorderWidth = 0;
                noImageCell.MinimumHeight = 100f;
                noImageCell.HorizontalAlignment = Element.ALIGN_CENTER;
                detailTable.AddCell(noImageCell);
            }
            else
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(a.sImagePath);
                // The cover is fitted inside 1000 by 100 points keeping its aspect, so in practice
                // the height decides: a 500 by 500 image becomes 100 by 100.
                img.ScaleToFit(1000f, 100f);
                PdfPCell cellImage = new PdfPCell(img);
                cellImage.HorizontalAlignment = Element.ALIGN_CENTER;
                cellImage.BorderWidth = 0;
                detailTable.AddCell(cellImage);
            }

            detailTable.AddCell(propTable);

            PdfPTable allChild = new PdfPTable(1);
            allChild.DefaultCell.Padding = 2;
            allChild.DefaultCell.BorderWidth = 0;
            // KeepTogether asks iTextSharp to move a whole album block to the next page rather
            // than split it, if the block fits on one page.
            allChild.KeepTogether = true;
            allChild.WidthPercentage = 100;
            allChild.AddCell(detailTable);
            allChild.AddCell(contentTable);
            return allChild;
        }
        /// <summary>
        /// Track rows use this 6-point default; the album properties use 9 points.
        /// </summary>
        private Phrase phraseify(string text)
        {
            return phraseify(text, 6);
        }
        private Phrase phraseify(string text, int iFont)
        {
            return new Phrase(text, FontFactory.GetFont("Helvetica", iFont));
        }
    }
}
