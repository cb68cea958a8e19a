/*
 * Orders Album objects for the report by one of ten sort modes, chosen when the comparer is built.
 * Each mode builds a string key for each album from its title, artist, genre or year and compares
 * the two keys. reportMaker passes it to ArrayList.Sort over the collected albums, so the mode
 * decides the order of albums in the PDF.
 */
using System;
using System.Collections;

namespace MusicCollectionPDF
{
    public class AlbumComparer : IComparer
    {
        /// <summary>
        /// Multi-field modes join their fields in the order the name lists them, so
        /// genre_artist_album keys on Genre, then artist, then title.
        /// </summary>
        public enum SortOrder {album, artist, artist_album, album_artist, genre, genre_artist_album, genre_album_artist, year, year_artist_album, year_album_artist}
        public SortOrder sortBy;
        public AlbumComparer(SortOrder sort)
        {
            sortBy = sort;
        }
        int IComparer.Compare(Object x, Object y)
        {
            Album a = (Album)x;
            Album b = (Album)y;
            
            // Nulls sort first: two nulls are equal, and a lone null counts as smaller.
            if (a == null && b == null) return 0;
            if (a == null && b != null) return -1;
            if (a != null && b == null) return 1;
            if (sortBy == SortOrder.album)
            {
                string arow = a.sAlbum;
                string brow = b.sAlbum;
                // string.Compare accepts a null title and orders it before any other value; the
                // other modes call CompareTo on their key.
                return string.Compare(arow, brow);
            }
            else if (sortBy == SortOrder.artist)
            {
                string arow = a.sArtist;
                string brow = b.sArtist;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.artist_album)
            {
                // Fields are joined with no separator and compared as one culture-aware string, so
                // artist "Abba" with album "Gold" gives the key "AbbaGold".
                string arow = a.sArtist + a.sAlbum;
                string brow = b.sArtist + b.sAlbum;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.album_artist)
            {
                string arow = a.sAlbum + a.sArtist;
                string brow = b.sAlbum + b.sArtist;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.genre)
            {
                string arow = a.Genre;
                string brow = b.Genre;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.genre_album_artist)
            {
                string arow = a.Genre + a.sAlbum + a.sArtist;
                string brow = b.Genre + b.sAlbum + b.sArtist;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.genre_artist_album)
            {
                string arow = a.Genre + a.sArtist + a.sAlbum;
                string brow = b.Genre + b.sArtist + b.sAlbum;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.year)
            {
                // Year is text, so years compare character by character; a missing year stored as
                // "0" sorts before "1999".
                string arow = a.Year;
                string brow = b.Year;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.year_album_artist)
            {
                string arow = a.Year + a.sAlbum + a.sArtist;
                string brow = b.Year + b.sAlbum + b.sArtist;
                return arow.CompareTo(brow);
            }
            else if (sortBy == SortOrder.year_artist_album)
            {
                string arow = a.Year + a.sArtist + a.sAlbum;
                string brow = b.Year + b.sArtist + b.sAlbum;
                return arow.CompareTo(brow);
            }
            // Reached only for a SortOrder value outside the ten named ones, and x is then always
            // reported as greater.
            return 1;
        }
    }
}
