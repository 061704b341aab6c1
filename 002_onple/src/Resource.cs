/*
 * Makes sure a sample sound file exists, downloading it over HTTP only when it is missing.
 * SumpleMp3Make returns at once if the file is present. Otherwise it copies the response byte by
 * byte into a new file. On a web or IO error it deletes the partial file and shows a message, so
 * the next call downloads it again.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
namespace on_ple
{
    class Resource
    {
        /// <summary>
        /// This is a relative name, so the file is looked up and written in the process's current
        /// directory, and it also forms the end of the download URL.
        /// </summary>
        public static String sumpleName = "SUMPLE.mp3";


        public static void SumpleMp3Make() {
            if (File.Exists(sumpleName) == true) {
                return;
            }

            String url = "http://downloads.example/soft/on_ple/dl/"+sumpleName;
          

            //WebRequestオブジェクトの作成
            HttpWebRequest wreq =
                (HttpWebRequest)WebRequest.Create(url);

            HttpWebResponse wres = null;
            FileStream sw = null;
            try
            {

                //WebResponseを取得
                wres =
                    (HttpWebResponse)wreq.GetResponse();

                //応答データを受信するためのStreamを取得
                Stream resSt = wres.GetResponseStream();


                //ファイルCreate
                sw = new FileStream(sumpleName,
                                            FileMode.Create,
                                            FileAccess.Write);

                int res_data;
                // ReadByte returns -1 at end of stream and otherwise 0 to 255, which always fits
                // Convert.ToByte.
                while ((res_data = resSt.ReadByte()) != -1)
                {
                    //受信したデータをファイルに書き込む
                    sw.WriteByte(Convert.ToByte(res_data));
                }


                sw.Close();
                //閉じる
                resSt.Close();
           
            }
            catch (Exception ex) when (ex is WebException || ex is IOException)
            {
                //例外 (途中まで書いたファイルは消して、次の起動で取り直す)
                if (sw != null) sw.Close();
                File.Delete(sumpleName);
                if (wres != null) wres.Close();
                MessageBox.Show("サンプル音源のダウンロードに失敗しました。");
            }

        }


    }
}
