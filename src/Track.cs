/*
 * Holds one track read from a music file: its number, artist, file path and title.
 */
namespace MusicCollectionPDF
{
    public class Track
    {
        public int iNo;
        public string sArtist = "", file = "", Title = "";

        public Track(int i, string Artist, string sFile, string t)
        {
            sArtist = Artist;
            iNo = i;
            file = sFile;
            Title = t;
        }
    }
}
