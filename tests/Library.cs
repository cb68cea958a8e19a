using System;
using System.IO;
using System.Text;
using iTextSharp.text.pdf;
using MusicCollectionPDF;
using Xunit;

// Mono's Windows Forms is not safe to use from two test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MusicCollectionPDF.Tests
{
    /// <summary>
    /// Builds music folders of tagged silent tracks, fills the main window and reads the PDF it
    /// writes.
    /// </summary>
    static class Library
    {
        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// Copies the silent sample of the file's type (.mp3 or .flac) to dir and tags it.
        /// </summary>
        public static void Track(string dir, string file, string artist, string album, uint no, string title, uint year = 2001, string genre = "Rock")
        {
            string path = Path.Combine(dir, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "silent" + Path.GetExtension(file).ToLower()), path);
            TagLib.File tags = TagLib.File.Create(path);
            tags.Tag.Performers = new[] { artist };
            tags.Tag.Album = album;
            tags.Tag.Track = no;
            tags.Tag.Title = title;
            tags.Tag.Year = year;
            tags.Tag.Genres = new[] { genre };
            tags.Save();
        }

        /// <summary>
        /// The main window with the folder, sort and grouping chosen and a new report file.
        /// </summary>
        public static Form1 Form(string dir, string sort, string group)
        {
            Form1 form = new Form1();
            form.txtFolder.Text = dir;
            form.cboSort.SelectedItem = sort;
            form.cboGroup.SelectedItem = group;
            form.txtReport.Text = Path.Combine(NewFolder(), "report.pdf");
            return form;
        }

        /// <summary>
        /// The content streams of every page, where the text shows as "(text)Tj".
        /// </summary>
        public static string PdfText(string path)
        {
            PdfReader reader = new PdfReader(path);
            StringBuilder text = new StringBuilder();
            for (int page = 1; page <= reader.NumberOfPages; page++)
                text.Append(Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page)));
            reader.Close();
            return text.ToString();
        }
    }
}
