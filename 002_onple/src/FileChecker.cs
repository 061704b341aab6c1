/*
 * Classifies a file name into one of the FileKind integer codes by looking only at its last four
 * characters. FileKind holds the codes, and FileChecker.fileCheck maps a name to one of them with
 * an exact, case-sensitive switch.
 */
using System;

namespace on_ple
{
    public static class FileKind
    {
        /// <summary>
        /// The codes are plain ints, so callers compare the result against these constants;
        /// fileCheck returns otherFile, musicFile, playListFile or pictureFile.
        /// </summary>
        public const int otherFile = 0;
        public const int musicFile = 1;
        public const int playListFile = 2;
        public const int pictureFile = 3;
        public const int folder = 4;
    }




    class FileChecker
    {
        public static int fileCheck(String filename)
        {
            int retCode = FileKind.otherFile;

            // At least one character must come before a four-character extension: "a.mp3" (length
            // 5) is checked, while ".mp3" alone gives otherFile.
            if (filename.Length < 5) {
                return retCode;
            }

            String KIND = filename.Substring(filename.Length - 4, 4);


            // Matching is exact, so "SONG.MP3" or "photo.jpeg" falls to default and gives
            // otherFile.
            switch (KIND)
            {
                case ".mp3":

                    retCode = FileKind.musicFile;
                    break;

                case ".wav":
                    retCode = FileKind.musicFile;
                    break;

                case ".mid":
                    retCode = FileKind.musicFile;
                    break;

                case ".wpl":
                    retCode = FileKind.playListFile;
                    break;

                case ".m3u":
                    retCode = FileKind.playListFile;
                    break;

                case ".jpg":
                    retCode = FileKind.pictureFile;
                    break;

                case ".png":
                    retCode = FileKind.pictureFile;
                    break;

                case ".gif":
                    retCode = FileKind.pictureFile;
                    break;

                case ".bmp":
                    retCode = FileKind.pictureFile;
                    break;

                default:
                    retCode = FileKind.otherFile;
                    break;

            }


            return retCode;
        }





    }
}
