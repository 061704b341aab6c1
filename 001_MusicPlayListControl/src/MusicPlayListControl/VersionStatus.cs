using System;

namespace MusicPlayListControl
{
    /// <summary>
    /// ステータス内容
    /// </summary>
    public class VersionStatus
    {
        public static string Version = "01.00.02";
        public static string date = "2008/03/20";
        public static string Copyright = "Copyright(c) Taro Sample《software.example》";
        public static string URL = "http://software.example/soft/";
    }
}
