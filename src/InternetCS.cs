/*
 * Reports whether Windows sees an internet connection by asking wininet's
 * InternetGetConnectedState, and discards the connection-type flags it returns.
 */
using System.Runtime.InteropServices;

namespace MusicCollectionPDF
{
    public class InternetCS
    {
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        //true: connection is present
        //false: no connection
        public static bool IsConnectedToInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }
    }
}
