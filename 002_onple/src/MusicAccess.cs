/*
 * Plays music files through DirectX AudioVideoPlayback while keeping two playlists: an editable
 * list and a play list copied from it. Both lists end in a full-width-space sentinel entry, which
 * get_music_list strips and which next, back and random play steer around. Edits are mirrored into
 * the play list only while music_list_t_flg is false. folder_list_make sets that flag and raises
 * musicTempFlgChange(true); do_list_make, reached through nlplay or a new-list random play, copies
 * the edit list over and raises it with false. All playback goes through play(list_idx, volume),
 * which swaps in a new Audio object, hooks its Ending event to audioEnd and applies the volume.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;

namespace on_ple
{

    /// <summary>
    /// 音楽ファイル再生クラス
    /// </summary>
    public class MusicAccess
    {
        /// <summary>
        /// 再生形式に関する定数群
        /// </summary>
        public static int do_roop = 0;		//全曲ループ
        public static int do_rdm = 1;		//ランダム再生
        public static int do_one = 2;		//1曲再生
        public static int do_one_roop = 3;	//1曲ループ
                                            //再生状態に関する定数群
        public static int sts_stop = 0;		//停止中
        public static int sts_do = 1;		//再生中


        /// <summary>
        /// Used by play(volume) as the start index, so "not selected" starts playback at the first
        /// entry, index 0.
        /// </summary>
        public static int not_selected = 0;	//インデックス未選択状態

        /// <summary>
        /// 音楽再生用クラス
        /// </summary>
        private Audio					audio;

        /// <summary>
        /// 音楽リスト
        /// </summary>
        private ArrayList				music_list_t = new ArrayList();

        /// <summary>
        /// 音楽リスト作成後か
        /// </summary>
        private bool					music_list_t_flg;

        /// <summary>
        /// 音楽リスト編集フォルダパス
        /// </summary>
        private string					music_list_t_fdr = "";

        /// <summary>
        /// 音楽プレイ用リスト
        /// </summary>
        private ArrayList				do_list = new ArrayList();


        /// <summary>
        /// 現在のプレイリストに表示されている曲ファイル名
        /// </summary>
        public string					playMusicFdr = "";
        /// <summary>
        /// Holds the path of the entry now playing and is emptied when loading fails; playMusicFdr
        /// above takes the edit folder path each time the play list is rebuilt.
        /// </summary>
        public string					playMusicName = "";




        /// <summary>
        /// ミュート状態
        /// </summary>
        public bool						mute;


        /// <summary>
        /// 再生方式
        /// </summary>
        public int						do_ptn;

        /// <summary>
        /// 現在再生中の楽曲インデックス
        /// </summary>
        public int						do_list_idx;


        /// <summary>
        /// 曲の終了・開始時のイベント
        /// </summary>
        public EventHandler				audioEnd;
        public EventHandler				audioStart;

        /// <summary>
        /// The audio object stays null until the first successful play, which is why every playback
        /// method checks for null first.
        /// </summary>
        public MusicAccess()
        {
        }


        /// <summary>
        /// 再生停止
        /// </summary>
        public void stop()
        {
            if (audio != null)
            {
                audio.Stop();
            }
        }


        /// <summary>
        /// 一時停止・再開
        /// </summary>
        public void pause()
        {
            if (audio != null)
            {
                // Acts as a toggle: a paused track resumes and a running track pauses, while a
                // stopped track is left alone so pause never starts playback.
                switch (audio.State)
                {
                    case StateFlags.Stopped:
                        break;
                    case StateFlags.Paused:
                        audio.Play();
                        break;
                    case StateFlags.Running:
                        audio.Pause();
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 設定音量をセット
        /// </summary>
        /// <param name="vol"></param>
        public void volumeSet(int vol)
        {
            if (audio != null)
            {
                if (!mute)
                {
                    // DirectX volume runs from -10000 (silent) to 0 in hundredths of a decibel, so
                    // 99 and above are treated as silence.
                    if (vol >= 99)
                    {
                        audio.Volume = -10000;
                    }
                    else
                    {
                        // Linear mapping of the 0-98 setting, where a higher value is quieter: vol
                        // 20 gives -1000, vol 98 gives -4900.
                        audio.Volume = -(100 * vol) / 2;
                    }
                }
                else
                {
                    audio.Volume = -10000;
                }
            }
        }


        /// <summary>
        /// ミュートをする
        /// </summary>
        public void muteOn()
        {
            volumeSet(100);
            mute = true;
        }


        /// <summary>
        /// ミュートを解消する
        /// </summary>
        public void muteOff(int vol)
        {
            // The flag is cleared before volumeSet, because volumeSet forces silence while mute is
            // true.
            mute = false;
            volumeSet(vol);
        }


        /// <summary>
        /// 再生ストップ時に呼び出す
        /// </summary>
        /// <param name="ptn">変更パターン</param>
        public void do_ptn_chg(int ptn)
        {
            do_ptn = ptn;
        }


        /// <summary>
        /// オーディオクラス解放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void audio_dispose(object sender, EventArgs e)
        {
            audio.Dispose();
        }


        /// <summary>
        /// プレイリストの作成()以降、プレイリストの作成のみ
        /// </summary>
        /// <param name="list">リスト</param>
        public void folder_list_make(ArrayList list, string SelectedPath)
        {
            music_list_t.Clear();
            // The caller's list is cloned, so later edits here do not touch the caller's
            // ArrayList; the sentinel is then appended to the copy.
            music_list_t = (ArrayList)list.Clone();
            //空ファイルをリストに追加する
            music_list_t.Add("　");
            music_list_t_flg = true;
            music_list_t_fdr = SelectedPath;

            // true tells subscribers the edit list now differs from the play list, so later edits
            // are no longer mirrored until do_list_make runs.
            tempFlgChangeHandler(true);
        }


        /// <summary>
        /// プレイリストからプレイ用リストを作成
        /// </summary>
        private void do_list_make()
        {
            do_list.Clear();
            do_list = (ArrayList)music_list_t.Clone();
            playMusicFdr = music_list_t_fdr;
            // After the copy the two lists match again, so add, delete and move mirror into
            // do_list from here on.
            music_list_t_flg = false;

            tempFlgChangeHandler(false);
        }


        /// <summary>
        /// リストにファイルを追加
        /// </summary>
        /// <param name="filePath">ファイルパス(フォルダ指定しない場合はに直接の場所を指定する)</param>
        public void add_music_file(string filePath)
        {
            // An empty list gets its sentinel first so the new file can always be inserted just
            // before the last entry.
            if (music_list_t.Count <= 0)
            {
                //空ファイルをリストに追加する
                music_list_t.Add("　");
            }
            //音楽ファイルをリストに追加
            music_list_t.Insert(music_list_t.Count - 1, filePath);

            if (!music_list_t_flg)
            {
                if (do_list.Count <= 0)
                {
                    //空ファイルをリストに追加する
                    do_list.Add("　");
                }
                //音楽ファイルをリストに追加
                do_list.Insert(do_list.Count - 1, filePath);
            }
        }


        /// <summary>
        /// リストからファイルを削除
        /// </summary>
        /// <param name="fileNo"></param>
        public void delete_music_file(int fileNo)
        {
            music_list_t.RemoveAt(fileNo);
            // When only the sentinel is left the list is emptied completely, and add_music_file
            // will seed a new sentinel.
            if (music_list_t.Count <= 1)
            {
                music_list_t.Clear();
            }

            if (!music_list_t_flg)
            {
                do_list.RemoveAt(fileNo);
                if (do_list.Count <= 1)
                {
                    do_list.Clear();
                }

                // Keeps do_list_idx on the same song: deleting index 1 while playing index 3 moves
                // it to 2; deleting the current entry also steps it back one.
                if (fileNo <= do_list_idx)
                {
                    do_list_idx = do_list_idx - 1;
                }
            }
        }


        /// <summary>
        /// リストのファイルをクリアする
        /// </summary>
        public void clear_music_file()
        {
            music_list_t.Clear();

            if (!music_list_t_flg)
            {
                do_list.Clear();
            }
        }


        /// <summary>
        /// 音楽データの入れ替え
        /// </summary>
        /// <param name="goNo"></param>
        /// <param name="toNo"></param>
        public void move_music_file(int goNo, int toNo)
        {
            if (goNo < 0 || toNo < 0 || goNo == toNo)
            {
                return;
            }

            // Indices at or beyond Count - 1 would address the sentinel, so it can never be moved
            // or used as a target.
            if (goNo >= (music_list_t.Count - 1) || (!music_list_t_flg && goNo >= (do_list.Count - 1)))
            {
                return;
            }

            if (toNo >= (music_list_t.Count - 1) || (!music_list_t_flg && toNo >= (do_list.Count - 1)))
            {
                return;
            }


            object str = music_list_t[goNo];
            music_list_t.RemoveAt(goNo);
            music_list_t.Insert(toNo, str);
            if (!music_list_t_flg)
            {
                object str2 = do_list[goNo];
                do_list.RemoveAt(goNo);
                do_list.Insert(toNo, str2);

                // Tracks the playing song through the move, e.g. with do_list_idx 2, moving 0 to 3
                // shifts the current song down to 1.
                if (goNo == do_list_idx)
                {
                    do_list_idx = toNo;
                }
                else if (goNo < do_list_idx && toNo >= do_list_idx)
                {
                    do_list_idx--;
                }
                else if (goNo > do_list_idx && toNo <= do_list_idx)
                {
                    do_list_idx++;
                }
            }
        }


        /// <summary>
        /// リスト状況を取得
        /// </summary>
        public ArrayList get_music_list()
        {
            ArrayList dt = (ArrayList)music_list_t.Clone();
            if (dt.Count > 0)
            {
                // Drops the trailing sentinel so callers see only real entries; music_list_t.Count
                // equals dt.Count here because dt is a fresh clone.
                dt.RemoveAt(music_list_t.Count - 1);
            }

            return dt;
        }


        /// <summary>
        /// 曲終了で発動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void audio_end(object sender, EventArgs e)
        {
            // Forwards the Ending event of the current Audio object to whichever handler the owner
            // placed in audioEnd.
            audioEnd(sender, e);
        }


        /// <summary>
        /// デリゲートの宣言
        /// </summary>
        /// <param name="b">楽曲実再生リストで呼び出しているか</param>
        public delegate void BoolEventHandler(bool b);


        /// <summary>
        /// 楽曲開始楽曲実再生リストで呼び出した時に呼ばれる
        /// </summary>
        public event BoolEventHandler	musicTempFlgChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The accessors are synchronized so subscribing and unsubscribing from different
                // threads do not race on the delegate field.
                tempFlgChangeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                tempFlgChangeHandler -= value;
            }
        }
        private BoolEventHandler		tempFlgChangeHandler;


        /// <summary>
        /// 再生状態
        /// </summary>
        public int state()
        {
            if (audio == null)
            {
                return sts_stop;
            }

            // Any state other than Stopped, including Paused, is reported as sts_do.
            if (audio.State == StateFlags.Stopped)
            {
                return sts_stop;
            }
            else
            {
                return sts_do;
            }
        }


        /// <summary>
        /// プレイリストから曲を再生
        /// </summary>
        /// <param name="list_idx">プレイリストID</param>
        public void nlplay(int list_idx, int volume)
        {
            // The play list is rebuilt from the edit list before playing, so the index refers to
            // the list as currently edited; play's return value is discarded.
            do_list_make();
            list_idx = this.play(list_idx, volume);
        }


        /// <summary>
        /// 再生を開始
        /// </summary>
        public int play(int volume)
        {
            return this.play(MusicAccess.not_selected, volume);
        }


        /// <summary>
        /// 再生を開始
        /// </summary>
        /// <param name="list_idx">プレイリストID</param>
        public int play(int list_idx, int volume)
        {
            if (list_idx < 0) return -1;
            // The index is stored before the entry is checked, so a failed load still leaves
            // do_list_idx pointing at the requested entry.
            do_list_idx = list_idx;

            if ((string)do_list[do_list_idx] == "")
            {
                return -1;
            }
            if (audio != null)
            {
                if (audio.State == StateFlags.Running)
                {
                    audio.Stop();
                }
                try
                {
                    // The new Audio is built before the old one is disposed, so a file that fails
                    // to load leaves the previous object in place, stopped, rather than a disposed
                    // one.
                    Audio tmp = new Audio((string)do_list[do_list_idx]);
                    tmp.Ending += this.audio_end;
                    audio.Dispose();
                    audio = tmp;
                }
                catch
                {
                    playMusicName = "";
                    return -1;
                }
            }
            else
            {
                try
                {
                    audio = new Audio((string)do_list[do_list_idx]);
                    audio.Ending += this.audio_end;
                }
                catch
                {
                    // On a first-load failure audio is reset to null so later calls take the null
                    // branches.
                    audio = null;
                    playMusicName = "";
                    return -1;
                }
            }
            audio.Play();

            playMusicName = (string)do_list[do_list_idx];

            // The volume is applied after Play on the new object because each Audio instance
            // carries its own volume.
            volumeSet(volume);

            // While the edit list is unsynced the play list index does not match what the edit
            // list shows, so -1 is returned instead of the index.
            if (music_list_t_flg)
            {
                return -1;
            }
            else
            {
                return do_list_idx;
            }
        }


        /// <summary>
        /// ランダムに再生を開始
        /// </summary>
        /// <param name="volume">音量</param>
        /// <param name="playSts">再生状態</param>
        public int rdm_play(int volume, int playSts)
        {
            // main.newListRdmPlay marks a request to rebuild the play list from the edit list
            // before choosing a track.
            if (playSts == main.newListRdmPlay)
            {
                do_list_make();
            }

            if (do_list.Count <= 0)
            {
                return -1;
            }

            System.Random r = new System.Random();
            // Next's upper bound is exclusive, so the last slot, the sentinel, is never chosen:
            // with 5 entries the pick is 0 to 3. A new time-seeded Random is made on each call.
            int	list = r.Next(do_list.Count - 1);

            play(list, volume);

            if (music_list_t_flg)
            {
                return -1;
            }
            else
            {
                return list;
            }
        }


        /// <summary>
        /// 次の楽曲を再生
        /// </summary>
        public bool next_play(int volume)
        {
            bool ret = false;
            stop();
            // 未選択時のケア
            if (do_list_idx < 0) return ret;

            // 楽曲リスト数外時のケア
            if (do_list_idx >= do_list.Count) return ret;

            // 空配列がある最後の楽曲のケア
            if (do_list_idx + 1 >= do_list.Count || (string)do_list[do_list_idx + 1] == "" || (string)do_list[do_list_idx + 1] == "　")
            {
                do_list_idx = 0;
            }
            else
            {
                do_list_idx++;
            }
            if (play(do_list_idx, volume) >= 0) ret = true;
            return ret;
        }


        /// <summary>
        /// 前の楽曲を再生
        /// </summary>
        public bool back_play(int volume)
        {
            bool ret = false;
            stop();
            // 未選択時のケア
            if (do_list_idx < 0) return ret;

            // 楽曲リスト数外時のケア
            if (do_list_idx >= do_list.Count) return ret;

            if (do_list_idx - 1 < 0)
            {
                do_list_idx = do_list.Count - 2;
            }
            else
            {
                do_list_idx--;
            }

            if (play(do_list_idx, volume) >= 0) ret = true;
            return ret;
        }


        /// <summary>
        /// 再生シークポイントを取得(秒単位)
        /// </summary>
        /// <returns>再生シークポイント</returns>
        public double seekPoint()
        {
            if (audio == null)
            {
                return 0;
            }
            else
            {
                // Position and length are in seconds; with no track loaded both getters report 0
                // and the setter does nothing.
                return audio.CurrentPosition;
            }
        }


        /// <summary>
        /// 再生シークポイントを秒数で指定
        /// </summary>
        public void seekPoint(double d)
        {
            if (audio == null)
            {
                return;
            }
            audio.CurrentPosition = d;
        }


        /// <summary>
        /// 楽曲の長さを取得(秒単位)
        /// </summary>
        /// <returns></returns>
        public double duration()
        {
            if (audio == null)
            {
                return 0;
            }
            else
            {
                return audio.Duration;
            }
        }
    }
}
