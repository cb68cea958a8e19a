/*
 * Holds one album as the report builds it: artist, title, year, genre, folder and cover path, and
 * its tracks. sortTracks orders the tracks with TrackComparer before printing.
 */
using System;
using System.Drawing;
using System.Collections;

namespace MusicCollectionPDF
{
    public class Album
    {
        public Image image;
        public string sArtist = "", sAlbum = "", rootFolder ="", sImagePath = "";
        public bool bMultiArtists = false;
        public string Year = "", Genre = "";
        /// <summary>
        /// Holds Track objects in the order their files were read until sortTracks is called.
        /// </summary>
        public ArrayList tracks = new ArrayList();

        public Album(string Artist, string Album)
        {
            sArtist = Artist;
            sAlbum = Album;
        }
        public void addTrack(Track t) { tracks.Add(t); }
        public void sortTracks() { tracks.Sort(new TrackComparer()); }
    }
}
