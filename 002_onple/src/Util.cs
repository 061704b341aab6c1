/*
 * Returns the last directory name of a path by scanning backward from its end to the previous
 * separator.
 */
using System;

namespace on_ple
{
    class Util
    {

        /// <summary>
        /// 指定パスの末尾のディレクトリ名を返す。
        /// </summary>
        public static String GetThisDirectry(String path) {


            if (path == null) {
                return "";
            } else if (path == "") {
                return "";
            }

            String ret = "";

            // One trailing separator is dropped, so on Windows "a\b\c\" and "a\b\c" both give "c".
            // A path with no separator comes back whole.
            if (path.Substring(path.Length - 1, 1) == System.IO.Path.DirectorySeparatorChar.ToString())
            {
                path = path.Substring(0, path.Length - 1);
            }

            for (int i = path.Length - 1; i >= 0; i-- ) {
                if (path.Substring(i,1) == System.IO.Path.DirectorySeparatorChar.ToString()) {
                    break;
                }

                ret = path.Substring(i, 1) + ret;
            }

            return ret;
        }

    }
}
