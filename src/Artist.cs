/*
 * Holds one artist by name with a hit count and fetches up to ten similar artists from the
 * artist.getsimilar web method, keeping each as a recomendedArtist in the recommended list.
 * getRecommended cleans the name, builds the query, loads the XML reply and reads name, url and
 * large image from each artist element. Equals matches either another Artist or a recomendedArtist
 * on the exact name, so the two kinds can be compared by name alone.
 */
using System;
using System.Xml;
using System.Collections;
using System.Net;

namespace MusicCollectionPDF
{
    class Artist
    {        
        public string name;
        /// <summary>
        /// Starts at 1 in both constructors, so a new Artist already counts as one occurrence;
        /// nothing in this class changes it afterwards.
        /// </summary>
        public int hitCount; 
        /// <summary>
        /// Filled only by getRecommended, which appends without clearing, so calling it twice lists
        /// each similar artist twice.
        /// </summary>
        public ArrayList recommended = new ArrayList(); 

        /// <summary>
        /// An empty name makes getRecommended return without any request.
        /// </summary>
        public Artist()
        {
            name="";
            hitCount=1;
        }

        public Artist(string artistName)
        {
            name = artistName;
            hitCount = 1;
        }

        public void getRecommended()
        {             
            // With an empty name there is nothing to look up, so the list stays as it is.
            if (name != "")
            {
                Console.WriteLine("Name before Change: "+name);
                string aname = name;
                // "&" becomes "and" with no added spaces, so "Simon & Garfunkel" becomes "Simon
                // and Garfunkel" because the surrounding spaces remain; the punctuation below
                // turns into spaces, so "AC/DC" becomes "AC DC".
                aname = aname.Replace("&", "and");
                aname = aname.Replace("-", " ");
                aname = aname.Replace("'", " ");
                aname = aname.Replace(",", " ");
                aname = aname.Replace("?", " ");
                aname = aname.Replace("!", " ");
                aname = aname.Replace(".", " ");
                aname = aname.Replace("[", " ");
                aname = aname.Replace("]", " ");
                aname = aname.Replace("{", " ");
                aname = aname.Replace("}", " ");
                aname = aname.Replace("\\", " ");
                aname = aname.Replace("/", " ");

                Console.WriteLine("Finding Recommended for: "+aname);

                // EscapeDataString percent-encodes what is left, so "AC DC" is sent as "AC%20DC";
                // limit=10 caps the reply at ten artists.
                string requestURI = "http://ws.audioscrobbler.com/2.0/?method=artist.getsimilar&artist=" + Uri.EscapeDataString(aname) + "&limit=10&api_key=YOUR_LASTFM_API_KEY";
                                                 
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // Load makes the HTTP request synchronously and parses the reply, so a network
                    // failure throws here before anything is added to the list.
                    xmlDoc.Load(requestURI);                   
                    // "//artist" matches artist elements at any depth of the reply.
                    XmlNodeList artists = xmlDoc.SelectNodes("//artist");
                    foreach (XmlNode artist in artists)
                    {
                        XmlNodeList props = artist.ChildNodes;
                        // These start empty, so an artist element without a name, url or large
                        // image child still yields an entry with empty strings.
                        string rname = "";
                        string url ="";
                        string image = "";

                        foreach (XmlNode prop in props)
                        {
                            if (prop.Name == "name")
                            {
                                rname = prop.InnerText;
                            }
                            if (prop.Name == "url")
                            {
                                url = prop.InnerText;
                            }
                            if (prop.Name == "image")
                            {
                                // Only an image child whose first attribute reads "large" is kept;
                                // if several match, the last one wins.
                                if (prop.Attributes[0].InnerText == "large")
                                {
                                    image = prop.InnerText;
                                }
                            }
                        }
                        recomendedArtist thisArtist = new recomendedArtist(rname, url, image);
                        recommended.Add(thisArtist);
                    }
                }
                catch (WebException ex)
                {
                    // Only WebException is caught, and its message goes to the console; other
                    // exceptions, such as XML parse errors, reach the caller.
                    Console.WriteLine(ex.Message);
                }                
            }
        }

        /// <summary>
        /// Compares on the exact name, case-sensitive, against either an Artist or a
        /// recomendedArtist, so an artist already in the collection can be matched against a
        /// recommendation of the same name.
        /// </summary>
        public override bool Equals(object obj)
        {            
            bool equals = false;

            Type t = obj.GetType();

            // The runtime type's full name must match exactly, so a subclass of either type is not
            // treated as equal.
            if (t.ToString() == "MusicCollectionPDF.recomendedArtist")
            {
                recomendedArtist recObj = obj as recomendedArtist;

                if (recObj != null)
                {
                    if (this.name == recObj.name)
                        equals = true;
                }
                else
                    return false;
            }

            if (t.ToString() == "MusicCollectionPDF.Artist")
            {
                Artist artistObj = obj as Artist;

                if (artistObj != null)
                {
                    if (this.name == artistObj.name)
                        equals = true;
                }
                else
                    return false;
            }

            // Stays false for a name mismatch or for any type other than the two checked above.
            return equals;
        } 
    }
}
