/*
 * Integer status codes for a reader: normal, not opened and read error.
 */
namespace MusicPlayListControl
{
    public class StatusMessage
    {

        public static int normal = 0;
        public static int NotOpen = 1;
        public static int ReadError = 2;

    }
}
