namespace MusicCollectionPDF
{
    /// <summary>
    /// One artist the online service recommends: its name, its page and the URL of its picture.
    /// </summary>
    public class recomendedArtist
    {
        public string name = "", url = "", image = "";

        public recomendedArtist(string rname, string rurl, string rimage)
        {
            name = rname;
            url = rurl;
            image = rimage;
        }
    }
}
