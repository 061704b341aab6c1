using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
namespace on_ple
{
    class Resource
    {
        public static String sumpleName = "SUMPLE.mp3";


        public static void SumpleMp3Make() {
            if (File.Exists(sumpleName) == true) {
                return;
            }

            String url = "http://downloads.example/soft/on_ple/dl/"+sumpleName;
          

            //WebRequestオブジェクトの作成
            HttpWebRequest wreq =
                (HttpWebRequest)WebRequest.Create(url);

            try
            {

                //WebResponseを取得
                HttpWebResponse wres =
                    (HttpWebResponse)wreq.GetResponse();

                //応答データを受信するためのStreamを取得
                Stream resSt = wres.GetResponseStream();


                //ファイルCreate
                FileStream sw = new FileStream(sumpleName,
                                            FileMode.Create,
                                            FileAccess.Write);

                int res_data;
                while ((res_data = resSt.ReadByte()) != -1)
                {
                    //受信したデータをファイルに書き込む
                    sw.WriteByte(Convert.ToByte(res_data));
                }


                sw.Close();
                //閉じる
                resSt.Close();
           
            }
            catch (WebException)
            {
                //例外
                MessageBox.Show("サンプル音源のダウンロードに失敗しました。");
            }

        }


    }
}
