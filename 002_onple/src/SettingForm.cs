/*
 * Runs the settings dialog, whose controls are spread over four tabs: environment, wakeup, sleep
 * and design. On the design tab, two sets of RGB sliders work in percent and are converted to 0 to
 * 255 colours, which are previewed in the "after" panels. The "before" panels hold colours passed
 * in through beforeBackColorSet and beforeBackImageSet, and a preset list can move all six sliders
 * at once. On the wakeup and sleep tabs, hour and minute boxes are checked as they change, a
 * start-up folder or file can be picked, and a sample sound can be looped through a DirectX Audio
 * object at the volume set by wu_volume. OK checks that all four time fields are filled and then
 * raises dataOk. Apply raises dataTekiyo without checks, and Cancel disposes the form together
 * with any Audio object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using MusicPlayListControl;

namespace on_ple
{
	/// <summary>
	/// 各種設定を行うフォームクラスです。
	/// </summary>
	public class SettingForm:Form
	{
		/// <summary>
		/// OKボタン押下時、設定情報をメインフォームへ渡すイベントです。
		/// </summary>
		public EventHandler dataOk;
		/// <summary>
		/// 適用ボタン押下時、設定情報をメインフォームへ渡すイベントです。
		/// </summary>
		public EventHandler dataTekiyo;
		/// <summary>
		/// ツールチップを設定します。
		/// </summary>
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// サンプル音源を鳴らすフラグです。
		/// </summary>
		private bool sumpleFlg = false;
		/// <summary>
		/// デフォルトフォルダ情報を持つストリング型変数です。
		/// </summary>
		public string def_root = "";
		/// <summary>
		/// サンプル音源を再生するオーディオオブジェクトです。
		/// </summary>
		private Audio audio = null;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage setting_env;
		private System.Windows.Forms.TabPage setting_design;
		private System.Windows.Forms.TabPage setting_wakeup;
		private System.Windows.Forms.Button default_button;
		private System.Windows.Forms.GroupBox bc;
		private SlideButton redSlide;
		/// <summary>
		/// Public; holds the colour built from the redSlide, greenSlide and blueSlide values, next
		/// to backColor_before, which holds the colour last passed to beforeBackColorSet.
		/// </summary>
		public System.Windows.Forms.Panel backColor_after;
		public System.Windows.Forms.Panel backColor_before;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private SlideButton greenSlide;
		private SlideButton blueSlide;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button backBackColor;
		private System.Windows.Forms.GroupBox bi;
		private System.Windows.Forms.Button backBackImage;
		private SlideButton biBlue;
		private System.Windows.Forms.Label label4;
		private SlideButton biGreen;
		private SlideButton biRed;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.Panel backImage_before;
		public System.Windows.Forms.Panel backImage_after;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button tekiyoButton;
		/// <summary>
		/// Enabled and checked together with biFlg; while unchecked, biRed, biGreen and biBlue are
		/// disabled.
		/// </summary>
		public System.Windows.Forms.CheckBox bibcSetFlg;
		public System.Windows.Forms.CheckBox biFlg;
		public System.Windows.Forms.CheckBox folderSetPlay;
		public System.Windows.Forms.CheckBox autoPlay;
		public System.Windows.Forms.CheckBox autoMinimum;
		public System.Windows.Forms.CheckBox helpView;
		public System.Windows.Forms.CheckBox topView;
        private System.Windows.Forms.TabPage setting_sleep;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.CheckBox random_on;
		public System.Windows.Forms.CheckBox keep_on;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button delete_button;
		/// <summary>
		/// Disabled in the designer, so it is filled only by search_button_Click and emptied by
		/// delete_button_Click; it may hold a folder path or the full path of a selected file.
		/// </summary>
		public System.Windows.Forms.TextBox wakeup_folder;
		public System.Windows.Forms.TextBox wakeup_file;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button search_button;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Kept to 0 to 23 by hours_TextChanged, which empties it on a rejected value.
		/// </summary>
		public System.Windows.Forms.TextBox hours;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.TextBox minits;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.CheckBox sl_keep_on;
		private System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.TextBox sl_hours;
		private System.Windows.Forms.Label label15;
		public System.Windows.Forms.TextBox sl_minits;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Public tab control whose pages are, in order, environment, wakeup, sleep and design.
		/// </summary>
		public System.Windows.Forms.TabControl setting_tab;
		public System.Windows.Forms.CheckBox snooze;
		public System.Windows.Forms.CheckBox sl_b_setting;
        private System.Windows.Forms.GroupBox wu_volume_gp;
        private System.Windows.Forms.PictureBox sumple;
		/// <summary>
		/// Public volume slider; volumeSet treats its Value as 0 to 100.
		/// </summary>
		public SlideButton wu_volume;
		/// <summary>
		/// Preset list; its text is matched against fixed names in BCSettingList_TextChanged.
		/// </summary>
		private ComboBox BCSettingList;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public SettingForm()
		{
			// Must run first, because the sliders whose ValueChange events are hooked below are
			// created inside it.
			InitializeComponent();
			redSlide.ValueChange += new EventHandler(backColorSet);
			greenSlide.ValueChange += new EventHandler(backColorSet);
			blueSlide.ValueChange += new EventHandler(backColorSet);
			// Moves the three back-colour sliders to match backColor_before, which the designer
			// sets to White, so each starts at 255 / 255 * 100 = 100.
			beforeBackColorToSlide();
			biRed.ValueChange += new EventHandler(backImageSet);
			biGreen.ValueChange += new EventHandler(backImageSet);
			biBlue.ValueChange += new EventHandler(backImageSet);
			beforeBackImageToSlide();
            // Each movement of the volume slider updates its tooltip and, once a sample has been
            // played, the playback volume.
            wu_volume.ValueChange += new EventHandler(wuVolumeSet);
			toolTipSetting();

		}

		/// <summary>
		/// RGB各スライダーのイベントハンドラです。
		/// <br>スライダーの値をRGB値に0～255で変換します。</br>
		/// <br>変換したRGB値をBCSettingメソッドに渡して、色の変更を行います。</br>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backColorSet(object sender,EventArgs e)
		{
			// Converts slider percent to a 0 to 255 channel with truncation, e.g. Value 50 gives
			// 127.5, which becomes 127. The clamps below keep values outside 0 to 100 in range,
			// e.g. 110 gives 280.5, which is clamped to 255.
			int rgb_r = (int)(redSlide.Value*255.0/100.0);
			int rgb_g = (int)(greenSlide.Value*255.0/100.0);
			int rgb_b = (int)(blueSlide.Value*255.0/100.0);
			if(rgb_r < 0)
			{
				rgb_r = 0;
			}
			if(rgb_r > 255)
			{
				rgb_r = 255;
			}
			if(rgb_g < 0)
			{
				rgb_g = 0;
			}
			if(rgb_g > 255)
			{
				rgb_g = 255;
			}
			if(rgb_b < 0)
			{
				rgb_b = 0;
			}
			if(rgb_b > 255)
			{
				rgb_b = 255;
			}
			BCSetting(rgb_r,rgb_g,rgb_b);


		}
		/// <summary>
		/// backColor_afterのBackColorプロパティを　コントロールの色に変更するメソッドです。
		/// </summary>
		/// <param name="r">色の変更プロパティに渡すRed値</param>
		/// <param name="g">色の変更プロパティに渡すGreen値</param>
		/// <param name="b">色の変更プロパティに渡すBlue値</param>
		private void BCSetting(int r,int g,int b)
		{
			// The three-argument FromArgb gives a fully opaque colour.
			backColor_after.BackColor = System.Drawing.Color.FromArgb(r,g,b);
		}

		/// <summary>
		/// Colorオブジェクトをbackcolor_beforeのBackColorプロパティに適用して、RGB値からスライダー部分を更新するメソッドです。
		/// </summary>
		/// <param name="rgb"></param>
		public void beforeBackColorSet(Color rgb)
		{
			// Records the caller's colour as the reference shown in the "before" panel and moves
			// the sliders onto it.
			backColor_before.BackColor = rgb;
			beforeBackColorToSlide();
		}

		/// <summary>
		/// ColorオブジェクトからRGB値を取得して、スライダーに変換して、更新を行うメソッドです。
		/// </summary>
		private void beforeBackColorToSlide()
		{
			//backcolor_beforeのrgb取得
			Color rgb = backColor_before.BackColor;
			// Truncating twice loses detail: a channel of 107 becomes 107 / 255 * 100 = 41.96, so
			// the slider shows 41, and backColorSet reads 41 back as 104.
			redSlide.ValueSet((int)(rgb.R / 255.0 * 100.0));
			greenSlide.ValueSet((int)(rgb.G / 255.0 * 100.0));
			blueSlide.ValueSet((int)(rgb.B / 255.0 * 100.0));
		}

		/// <summary>
		/// backBackColorボタンのイベントハンドラです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backBackColor_Click(object sender, System.EventArgs e)
		{
			// The "戻す" button drops slider edits by reloading them from the colour in
			// backColor_before.
			beforeBackColorToSlide();
		}

		/// <summary>
		/// RGB各スライダーのイベントハンドラです。
		/// <br>スライダーの値をRGB値に0～255で変換します。</br>
		/// <br>変換したRGB値をBISettingメソッドに渡して、色の変更を行います。</br>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backImageSet(object sender,EventArgs e)
		{
			// Same percent-to-channel conversion and clamping as backColorSet, but for the
			// back-image sliders.
			int rgb_r = (int)(biRed.Value*255.0/100.0);
			int rgb_g = (int)(biGreen.Value*255.0/100.0);
			int rgb_b = (int)(biBlue.Value*255.0/100.0);
			if(rgb_r < 0)
			{
				rgb_r = 0;
			}
			if(rgb_r > 255)
			{
				rgb_r = 255;
			}
			if(rgb_g < 0)
			{
				rgb_g = 0;
			}
			if(rgb_g > 255)
			{
				rgb_g = 255;
			}
			if(rgb_b < 0)
			{
				rgb_b = 0;
			}
			if(rgb_b > 255)
			{
				rgb_b = 255;
			}
			BISetting(rgb_r,rgb_g,rgb_b);
		}

		/// <summary>
		/// backImage_afterのBackColorプロパティを　コントロールの色に変更するメソッドです。
		/// </summary>
		/// <param name="r">色の変更プロパティに渡すRed値</param>
		/// <param name="g">色の変更プロパティに渡すGreen値</param>
		/// <param name="b">色の変更プロパティに渡すBlue値</param>
		private void BISetting(int r,int g,int b)
		{
			// Preview of the back-image colour built from biRed, biGreen and biBlue.
			backImage_after.BackColor = System.Drawing.Color.FromArgb(r,g,b);
		}

		/// <summary>
		/// Colorオブジェクトをbackimage_beforeのBackColorプロパティに適用して、RGB値からスライダー部分を更新するメソッドです。
		/// </summary>
		/// <param name="rgb"></param>
		public void beforeBackImageSet(Color rgb)
		{
			// Same role as beforeBackColorSet, for the back-image panel and sliders.
			backImage_before.BackColor = rgb;
			beforeBackImageToSlide();
		}

		/// <summary>
		/// ColorオブジェクトからRGB値を取得して、スライダーに変換して、更新を行うメソッドです。
		/// </summary>
		private void beforeBackImageToSlide()
		{
			// Same truncating conversion as beforeBackColorToSlide.
			Color rgb = backImage_before.BackColor;
			biRed.ValueSet((int)(rgb.R / 255.0 * 100.0));
			biGreen.ValueSet((int)(rgb.G / 255.0 * 100.0));
			biBlue.ValueSet((int)(rgb.B / 255.0 * 100.0));
		}
        
		/// <summary>
		/// backBackImageボタンのイベントハンドラです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backBackImage_Click(object sender, System.EventArgs e)
		{
			// Reloads the back-image sliders from backImage_before, discarding edits.
			beforeBackImageToSlide();
		}

		/// <summary>
		/// BCSettingListの選択内容に応じて、色の設定を行うメソッドです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BCSettingList_TextChanged(object sender, EventArgs e)
		{
			Color colorSetting_back = backColor_after.BackColor;
			Color colorSetting_image = backImage_after.BackColor;
			// Matches the exact item text. TextChanged also fires while typing and when
			// default_button_Click sets the placeholder text, and any text that is not a listed
			// name falls to the default case and leaves the sliders untouched.
			switch (BCSettingList.Text)
			{
				//Light Dark
				case "Default Setting(Light Dark)":
					// Same pair of system colours that default_button_Click uses for the reference
					// panels.
					colorSetting_back = System.Drawing.SystemColors.ControlDark;
					colorSetting_image = System.Drawing.SystemColors.ControlLight;
					break;

				//ダウンタウン
				case "ダウンタウン":
					colorSetting_back = System.Drawing.Color.FromArgb(107,117,127);
					colorSetting_image = System.Drawing.Color.FromArgb(155,155,155);
					break;

				//マットブラック
				case "マットブラック":
					colorSetting_back = System.Drawing.Color.FromArgb(22,22,22);
					colorSetting_image = System.Drawing.Color.FromArgb(112,112,112);
					break;
				
				//スノーホワイト
				case "スノーホワイト":
					colorSetting_back = System.Drawing.Color.FromArgb(242,242,242);
					colorSetting_image = System.Drawing.Color.FromArgb(255,255,255);
					break;

				//やさしいみずいろ
				case "やさしいみずいろ":
					colorSetting_back = System.Drawing.Color.FromArgb(127,242,255);
					colorSetting_image = System.Drawing.Color.FromArgb(178,247,255);
					break;

				//シックブルー
				case "シックブルー":
					colorSetting_back = System.Drawing.Color.FromArgb(12,91,255);
					colorSetting_image = System.Drawing.Color.FromArgb(17,135,255);
					break;

				//留紺茶碗
				case "留紺茶碗":
					colorSetting_back = System.Drawing.Color.FromArgb(28,48,92);
					colorSetting_image = System.Drawing.Color.FromArgb(56,112,196);
					break;

				//抹茶
				case "抹茶":
					colorSetting_back = System.Drawing.Color.FromArgb(89,127,0);
					colorSetting_image = System.Drawing.Color.FromArgb(127,183,102);
					break;

				//フォレストグリーン
				case "フォレストグリーン":
					colorSetting_back = System.Drawing.Color.FromArgb(0,153,51);
					colorSetting_image = System.Drawing.Color.FromArgb(0,193,84);
					break;

				//やさしいきみどり
				case "やさしいきみどり":
					colorSetting_back = System.Drawing.Color.FromArgb(204,255,168);
					colorSetting_image = System.Drawing.Color.FromArgb(232,255,209);
					break;

				//ビーチグリーン
				case "ビーチグリーン":
					colorSetting_back = System.Drawing.Color.FromArgb(102,255,198);
					colorSetting_image = System.Drawing.Color.FromArgb(163,255,229);
					break;

				//早摘みレモン
				case "早摘みレモン":
					colorSetting_back = System.Drawing.Color.FromArgb(221,255,99);
					colorSetting_image = System.Drawing.Color.FromArgb(234,255,140);
					break;

				//フラバレナの風景
				case "フラバレナの風景":
					colorSetting_back = System.Drawing.Color.FromArgb(175,114,124);
					colorSetting_image = System.Drawing.Color.FromArgb(96,114,96);
					break;

				//アラビーヤ
				case "アラビーヤ":
					colorSetting_back = System.Drawing.Color.FromArgb(221,186,0);
					colorSetting_image = System.Drawing.Color.FromArgb(255,226,0);
					break;

				//アーミー
				case "アーミー":
					colorSetting_back = System.Drawing.Color.FromArgb(195,176,145);
					colorSetting_image = System.Drawing.Color.FromArgb(158,175,140);
					break;

				//ポンカン
				case "ポンカン":
					colorSetting_back = System.Drawing.Color.FromArgb(255,132,43);
					colorSetting_image = System.Drawing.Color.FromArgb(255,170,142);
					break;

				//さくら
				case "さくら":
					colorSetting_back = System.Drawing.Color.FromArgb(255,196,206);
					colorSetting_image = System.Drawing.Color.FromArgb(255,229,232);
					break;

				//トロピカルベリー
				case "トロピカルベリー":
					colorSetting_back = System.Drawing.Color.FromArgb(255,73,221);
					colorSetting_image = System.Drawing.Color.FromArgb(249,155,237);
					break;

				//エキゾチック
				case "エキゾチック":
					colorSetting_back = System.Drawing.Color.FromArgb(181,45,255);
					colorSetting_image = System.Drawing.Color.FromArgb(206,153,244);
					break;

				//京紫
				case "京紫":
					colorSetting_back = System.Drawing.Color.FromArgb(157,91,139);
					colorSetting_image = System.Drawing.Color.FromArgb(242,176,204);
					break;

				//チャイニーズ
				case "チャイニーズヴァーミリオン":
					colorSetting_back = System.Drawing.Color.FromArgb(239,68,74);
					colorSetting_image = System.Drawing.Color.FromArgb(255,137,137);
					break;

				//ジャポン
				case "ジャポン":
					colorSetting_back = System.Drawing.Color.FromArgb(255,255,255);
					colorSetting_image = System.Drawing.Color.FromArgb(239,68,74);
					break;

				//メリケン
				case "メリケン":
					colorSetting_back = System.Drawing.Color.FromArgb(0,81,244);
					colorSetting_image = System.Drawing.Color.FromArgb(244,91,89);
					break;

				//Default
				default:
					// Returns before the slider updates, so unmatched text changes nothing.
					return;
			}
			//スライドボタン更新
			redSlide.ValueSet((int)(colorSetting_back.R / 255.0 * 100.0));
			greenSlide.ValueSet((int)(colorSetting_back.G / 255.0 * 100.0));
			blueSlide.ValueSet((int)(colorSetting_back.B / 255.0 * 100.0));
			// The second colour of each preset goes to the back-image sliders.
			biRed.ValueSet((int)(colorSetting_image.R / 255.0 * 100.0));
			biGreen.ValueSet((int)(colorSetting_image.G / 255.0 * 100.0));
			biBlue.ValueSet((int)(colorSetting_image.B / 255.0 * 100.0));
		}



		/// <summary>
		/// デフォルトボタンのイベントハンドラです。
		/// <br>オブジェクトの各初期値を代入します。</br>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void default_button_Click(object sender, System.EventArgs e)
		{
			// Restores the same check states the designer assigns.
			autoPlay.Checked = false;
			folderSetPlay.Checked = false;
			topView.Checked = false;
			helpView.Checked = true;
			autoMinimum.Checked = false;
			biFlg.Checked = true;
			bibcSetFlg.Checked = true;
			// Resets both reference panels to system colours; each call also moves its sliders
			// onto the new colour.
			beforeBackColorSet(System.Drawing.SystemColors.ControlDark);
			beforeBackImageSet(System.Drawing.SystemColors.ControlLight);
			// The placeholder text matches no preset, so BCSettingList_TextChanged returns without
			// moving the sliders.
			BCSettingList.Text = "簡易イメージを利用する場合はこちらを選択して下さい。";
			// Empty text passes straight through the TextChanged range checks, so no message
			// appears, but OK will refuse until the times are entered again.
			hours.Text = "";
			minits.Text = "";
            // Midpoint of the slider; if a sample is playing, volumeSet maps 50 to -2500.
            wu_volume.ValueSet(50);
			wakeup_folder.Text = "";
			wakeup_file.Text = "";
			keep_on.Checked = false;
			random_on.Checked = false;
			snooze.Checked = false;
			sl_hours.Text = "";
			sl_minits.Text = "";
			sl_keep_on.Checked = false;
		}

		/// <summary>
		/// OKボタンのイベントハンドラです。
		/// <br />
		/// データを入力されていない必須個所が入力されていないか検査を行います。<br/>
		/// 適切に入力されいている場合は、親フォームへデータを送るイベントを発生させます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Only emptiness is tested here, because the TextChanged handlers have already emptied
			// any out-of-range entry. The wakeup time is tested before the sleep time, so only one
			// message shows at a time.
			if(hours.Text == "" || minits.Text == "")
			{
				MessageBox.Show("ウェイクアップ機能の時刻が入力されていません。");
			}
			else if(sl_hours.Text == "" || sl_minits.Text == "")
			{
				MessageBox.Show("スリープ機能の時刻が入力されていません。");
			}
			else
			{
				// Called without a null test, so the owner must attach a handler to dataOk before
				// OK is pressed.
				dataOk(sender,e);
			}
		}

		/// <summary>
		/// 適用ボタンのイベントハンドラです。
		/// <br />
		/// 適用ボタンが押下されると親フォームへデータを送るイベントを発生させます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tekiyoButton_Click(object sender, System.EventArgs e)
		{
			// No time checks are made for Apply, and dataTekiyo must also have a handler attached.
			dataTekiyo(sender,e);
		}

		/// <summary>
		/// キャンセルボタンのイベントハンドラです。
		/// <br />
		/// キャンセルボタンが押下されるとオブジェクトを破棄します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			// Disposing runs the override below, which also releases any Audio object holding the
			// sample.
			this.Dispose();
		}

		/// <summary>
		/// checkBoxのイベントハンドラです。
		/// <br />
		/// oncheckedChanged発生時に背景色スライダーのenabledを変換します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bibcSetFlg_CheckedChanged(object sender, System.EventArgs e)
		{
			//チェックしていない場合は使えないようにします。
			if(bibcSetFlg.Checked)
			{
				// The back-image sliders can be used only while bibcSetFlg is checked.
				biRed.Enabled = true;
				biGreen.Enabled = true;
				biBlue.Enabled = true;
			}
			else
			{
				biRed.Enabled = false;
				biGreen.Enabled = false;
				biBlue.Enabled = false;
			}
		}

		/// <summary>
		/// biFlgが押下された時連動してstateを変更するイベントハンドラです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void biFlg_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking biFlg greys out and unchecks bibcSetFlg, whose own handler then disables
			// the three back-image sliders. Checking biFlg re-enables and rechecks bibcSetFlg.
			bibcSetFlg.Enabled = biFlg.Checked;
			bibcSetFlg.Checked = biFlg.Checked;
		}

		/// <summary>
		/// ターゲットのtextboxに入力されている任意の文字が数値であるか検査するメソッドです。<br/>
		/// 数値でない場合は、テキスト内容を空白にします。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void hours_TextChanged(object sender, EventArgs e)
		{
			// Setting Text to "" below raises TextChanged again, and this test ends that second
			// call without another check or message.
			if(hours.Text != "")
			{
				Check check = new Check();
				// The bounds 0 and 23 passed here match the range named in the message.
				if(check.numericOfStringCheck(0,23,hours.Text) == false)
				{
					hours.Text = "";
					MessageBox.Show("0～23の数字で入力して下さい。");
				}
			}
		}
		/// <summary>
		/// ターゲットのtextboxに入力されている任意の文字が数値であるか検査するメソッドです。<br/>
		/// 数値でない場合は、テキスト内容を空白にします。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void minits_TextChanged(object sender, EventArgs e)
		{
			if(minits.Text != "")
			{
				Check check = new Check();
				// Same pattern as hours_TextChanged, with bounds 0 and 59.
				if(check.numericOfStringCheck(0,59,minits.Text) == false)
				{
					minits.Text = "";
					MessageBox.Show("0～59の数字で入力して下さい。");
				}
			}
		}

		/// <summary>
		/// テキスト検索ボタンのイベントハンドラです
		/// <br>フォルダ設定保存デフォルトパスを初期的に指定したフォルダブラウザを表示させます。</br>
		/// <br>選択が完了された所でダイアログのOKが押下された場合は、選択パスをwakeup_folderへ代入します。</br>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void search_button_Click(object sender, System.EventArgs e)
		{

			
			// The folder dialog opens at def_root when it is set, and otherwise at the dialog's
			// default selection under My Computer.
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = "起動時に利用するフォルダを設定して下さい。(任意)";
			fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;
			if(def_root != "")
				fbd.SelectedPath = def_root;
			fbd.ShowNewFolderButton = false;
			DialogResult result = fbd.ShowDialog();
			if(result == DialogResult.OK)
			{
				//選択したパスとドライブをストリングで表示するし直す
				//文字列処理を行う。
				wakeup_folder.Text = fbd.SelectedPath;
				// A newly chosen folder clears any earlier file choice before the optional file
				// dialog opens.
				wakeup_file.Text = "";
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Title = "ファイルを選択して下さい。(任意)";
				ofd.InitialDirectory = fbd.SelectedPath;
				ofd.Filter = "音楽ファイル|*.mp3;*.wav;*.mid;*.m3u;*.wpl";
				if(ofd.ShowDialog() == DialogResult.OK)
				{
					// When PLCheck accepts the file name, the file's full path replaces the folder
					// text and wakeup_file stays empty; otherwise only the bare file name goes to
					// wakeup_file.
					if(PLCheck.musicPlayListCheck(Path.GetFileName(ofd.FileName)))
					{
						this.wakeup_folder.Text = Path.GetFullPath(ofd.FileName);
					}
					else
					{
						this.wakeup_file.Text = Path.GetFileName(ofd.FileName);
					}
				}
				
			}
		}

		/// <summary>
		/// 選択起動時のファイル情報をクリアするイベントハンドラです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void delete_button_Click(object sender, EventArgs e)
		{
			// Clears both start-up fields; this is the only way to empty them from the form, since
			// both boxes are disabled.
			wakeup_folder.Text = "";
			wakeup_file.Text = "";
		}

		/// <summary>
		/// サンプル音源の再生ボタンのマウスダウンイベントです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sumple_MouseDown(object sender, MouseEventArgs e)
		{
			//左ボタンの押下
			if(e.Button == MouseButtons.Left)
			{
				// While pressed, the "_2" image of the current state is shown; sumple_MouseUp
				// restores the "_1" image.
				if(sumpleFlg)
				{
					sumple.Image = Properties.Resources.mute_on_2;
				}
				else
				{
					sumple.Image = Properties.Resources.sumple_off_2;
				}
			}
		}

		/// <summary>
		/// サンプル音源の再生ボタンのマウスアップイベントです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sumple_MouseUp(object sender, MouseEventArgs e)
		{
			if(sumpleFlg)
			{
				sumple.Image = Properties.Resources.mute_on_1;
			}
			else
			{
				sumple.Image = Properties.Resources.sumple_off_1;
			}
		}

		/// <summary>
		/// サンプル音源の再生ボタンのマウスクリックイベントです。
		/// <br>サンプル音源の再生を行います。</br>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sumple_MouseClick(object sender, MouseEventArgs e)
		{
			//左ボタンの押下
			if(e.Button == MouseButtons.Left)
			{
				// A left click toggles the state. If the sample is playing, it is stopped and the
				// play image and tooltip are restored.
				if(sumpleFlg)
				{
					sumple.Image = Properties.Resources.sumple_off_1;
					sumpleFlg = false;
					tt.SetToolTip(sumple,"サンプル音源を再生する");
					sumpleStop();
				}
				else
				{
					//オブジェクトの存在
					if(File.Exists(Resource.sumpleName))
					{
						sumple.Image = Properties.Resources.mute_on_1;
						sumpleFlg = true;
						tt.SetToolTip(sumple,"サンプル音源を停止する");
						sumplePlay();
					}
					else
					{
						MessageBox.Show("サンプル音源が存在しません");
						sumple.Image = Properties.Resources.sumple_off_1;
						sumpleFlg = false;
						tt.SetToolTip(sumple,"サンプル音源を再生する");
					}
				}
			}
		}

		/// <summary>
		/// スライダーPositionチェンジイベントのイベントハンドラです。
		/// <br>スライドのつまみを移動させたら、ツールチップのオブジェクトを移動します。</br>
		/// <br>スライド変更と同時にplayerの音量を変更します。</br>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void wuVolumeSet(object sender, EventArgs e)
		{
			// The tooltip on the slider's Slide part shows the raw 0 to 100 value.
			int vol = wu_volume.Value;
			//ツールチップの変更
			tt.SetToolTip(wu_volume.Slide,vol.ToString());
			// Before the first play the audio object is null, so only the tooltip changes.
			if(audio != null)
			{
				volumeSet(wu_volume.Value);
			}
		}



		/// <summary>
		/// 時間の検査を行うメソッドです。<br/>
		/// ターゲットのtextboxに入力されている任意の文字が数値であるか検査するメソッドです。<br/>
		/// 数値でない場合は、テキスト内容を空白にします。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sl_hours_TextChanged(object sender, EventArgs e)
		{
			if(sl_hours.Text != "")
			{
				Check check = new Check();
				if(check.numericOfStringCheck(0,23,sl_hours.Text) == false)
				{
					sl_hours.Text = "";
					MessageBox.Show("0～23の数字で入力して下さい。");
				}
			}
		}
		
		/// <summary>
		/// 時間の検査を行うメソッドです。<br/>
		/// ターゲットのtextboxに入力されている任意の文字が数値であるか検査するメソッドです。<br/>
		/// 数値でない場合は、テキスト内容を空白にします。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sl_minits_TextChanged(object sender, EventArgs e)
		{
			if(sl_minits.Text != "")
			{
				Check check = new Check();
				if(check.numericOfStringCheck(0,59,sl_minits.Text) == false)
				{
					sl_minits.Text = "";
					MessageBox.Show("0～59の数字で入力して下さい。");
				}
			}
		}

		/// <summary>
		/// ツールチップの初期設定を行うメソッドです。
		/// </summary>
		private void toolTipSetting()
		{
			// Delays are in milliseconds: show after 100 ms, re-show at once and hide after 10
			// seconds.
			tt.InitialDelay = 100;
			tt.ReshowDelay = 0;
			tt.AutoPopDelay = 10000;
			tt.ShowAlways = false;
			tt.SetToolTip(wu_volume,"ボリューム");
			tt.SetToolTip(sumple,"サンプル音源を再生する");
		}
		
		/// <summary>
		/// プレイヤーコントロールを開放するメソッドです。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Audio is released whether or not disposing is true, while components is released
			// only on the disposing path.
			if(audio != null)
			{
				audio.Dispose();
			}
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// サンプル音源の再生を行います。
		/// </summary>
		private void sumplePlay()
		{
			// The first play creates the Audio object and hooks Ending once. Later plays reopen
			// the same file on that object, so the handler is never added twice.
			if(audio == null)
			{
				//プレイヤーコンストラクタでサンプル音源の再生を行います。
				audio = new Audio(Resource.sumpleName);
				audio.Ending += new EventHandler(this.sumpleEnd);
			}
			else
			{
				audio.Open(Resource.sumpleName);
			}
			// The volume is applied before Play so the sample starts at the slider's level.
			this.volumeSet(wu_volume.Value);
			audio.Play();
		}

		/// <summary>
		/// サンプル音源の停止を行います。
		/// </summary>
		private void sumpleStop()
		{
			if(audio != null)
			{
				audio.Stop();
			}
		}

		/// <summary>
		/// サンプル音源再生終了時のイベントハンドラです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sumpleEnd(object sender, EventArgs e)
		{
			// Restarts the sample each time it ends, so it loops until sumpleStop or Dispose.
			// Because audio is no longer null, sumplePlay takes the Open path.
			if(audio != null)
			{
				audio.Stop();
				sumplePlay();
			}
		}

		/// <summary>
		/// 引数で指定されたint型の値より、dbを計算して
        ///　volumeプロパティを書き換えるメソッドです。
		/// </summary>
		/// <param name="vol"></param>
		public void volumeSet(int vol)
		{
			//ここで、数値の計算を行う。
            vol = 100 - vol;
            // The line above turns the slider value into an attenuation percentage, e.g. slider 80
            // gives 20.
            if (audio != null)
            {
                // An attenuation of 99 or 100, meaning slider 1 or 0, sets -10000, the lowest
                // DirectX volume, in hundredths of a decibel.
                if (vol >= 99)
                {
                    this.audio.Volume = -10000;
                }
                else
                {
				    // Otherwise the volume falls 50 hundredths of a decibel per step: slider 100
				    // gives 0, slider 50 gives -2500 and slider 2 gives -4900, after which the
				    // next step down jumps to -10000.
				    this.audio.Volume = -(100 * vol) / 2;
                }
            }
		}

		/// <summary>
		/// SettingFormのフォームのオブジェクトを生成するメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.setting_tab = new System.Windows.Forms.TabControl();
            this.setting_env = new System.Windows.Forms.TabPage();
            this.autoMinimum = new System.Windows.Forms.CheckBox();
            this.helpView = new System.Windows.Forms.CheckBox();
            this.topView = new System.Windows.Forms.CheckBox();
            this.folderSetPlay = new System.Windows.Forms.CheckBox();
            this.autoPlay = new System.Windows.Forms.CheckBox();
            this.setting_wakeup = new System.Windows.Forms.TabPage();
            this.wu_volume_gp = new System.Windows.Forms.GroupBox();
            this.sumple = new System.Windows.Forms.PictureBox();
            this.wu_volume = new on_ple.SlideButton();
            this.snooze = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.random_on = new System.Windows.Forms.CheckBox();
            this.keep_on = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.delete_button = new System.Windows.Forms.Button();
            this.wakeup_folder = new System.Windows.Forms.TextBox();
            this.wakeup_file = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.search_button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hours = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.minits = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.setting_sleep = new System.Windows.Forms.TabPage();
            this.sl_b_setting = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.sl_keep_on = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.sl_hours = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.sl_minits = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.setting_design = new System.Windows.Forms.TabPage();
            this.BCSettingList = new System.Windows.Forms.ComboBox();
            this.bi = new System.Windows.Forms.GroupBox();
            this.bibcSetFlg = new System.Windows.Forms.CheckBox();
            this.biFlg = new System.Windows.Forms.CheckBox();
            this.backBackImage = new System.Windows.Forms.Button();
            this.biBlue = new on_ple.SlideButton();
            this.label4 = new System.Windows.Forms.Label();
            this.biGreen = new on_ple.SlideButton();
            this.biRed = new on_ple.SlideButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.backImage_before = new System.Windows.Forms.Panel();
            this.backImage_after = new System.Windows.Forms.Panel();
            this.bc = new System.Windows.Forms.GroupBox();
            this.backBackColor = new System.Windows.Forms.Button();
            this.blueSlide = new on_ple.SlideButton();
            this.label3 = new System.Windows.Forms.Label();
            this.greenSlide = new on_ple.SlideButton();
            this.redSlide = new on_ple.SlideButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backColor_before = new System.Windows.Forms.Panel();
            this.backColor_after = new System.Windows.Forms.Panel();
            this.default_button = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tekiyoButton = new System.Windows.Forms.Button();
            this.setting_tab.SuspendLayout();
            this.setting_env.SuspendLayout();
            this.setting_wakeup.SuspendLayout();
            this.wu_volume_gp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sumple)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.setting_sleep.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.setting_design.SuspendLayout();
            this.bi.SuspendLayout();
            this.bc.SuspendLayout();
            this.SuspendLayout();
            // 
            // setting_tab
            // 
            this.setting_tab.Controls.Add(this.setting_env);
            this.setting_tab.Controls.Add(this.setting_wakeup);
            this.setting_tab.Controls.Add(this.setting_sleep);
            this.setting_tab.Controls.Add(this.setting_design);
            this.setting_tab.Location = new System.Drawing.Point(2, 1);
            this.setting_tab.Name = "setting_tab";
            this.setting_tab.SelectedIndex = 0;
            this.setting_tab.Size = new System.Drawing.Size(358, 337);
            this.setting_tab.TabIndex = 0;
            // 
            // setting_env
            // 
            this.setting_env.Controls.Add(this.autoMinimum);
            this.setting_env.Controls.Add(this.helpView);
            this.setting_env.Controls.Add(this.topView);
            this.setting_env.Controls.Add(this.folderSetPlay);
            this.setting_env.Controls.Add(this.autoPlay);
            this.setting_env.Location = new System.Drawing.Point(4, 22);
            this.setting_env.Name = "setting_env";
            this.setting_env.Padding = new System.Windows.Forms.Padding(3);
            this.setting_env.Size = new System.Drawing.Size(350, 311);
            this.setting_env.TabIndex = 0;
            this.setting_env.Text = "動作環境";
            this.setting_env.UseVisualStyleBackColor = true;
            // 
            // autoMinimum
            // 
            this.autoMinimum.AutoSize = true;
            this.autoMinimum.Enabled = false;
            this.autoMinimum.Location = new System.Drawing.Point(16, 123);
            this.autoMinimum.Name = "autoMinimum";
            this.autoMinimum.Size = new System.Drawing.Size(212, 16);
            this.autoMinimum.TabIndex = 4;
            this.autoMinimum.Text = "一定時間後、自動的に最小表示する。";
            this.autoMinimum.UseVisualStyleBackColor = true;
            // 
            // helpView
            // 
            this.helpView.AutoSize = true;
            this.helpView.Checked = true;
            this.helpView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpView.Location = new System.Drawing.Point(16, 96);
            this.helpView.Name = "helpView";
            this.helpView.Size = new System.Drawing.Size(185, 16);
            this.helpView.TabIndex = 3;
            this.helpView.Text = "マウスポインタにヘルプ表示を行う。";
            this.helpView.UseVisualStyleBackColor = true;
            // 
            // topView
            // 
            this.topView.AutoSize = true;
            this.topView.Location = new System.Drawing.Point(16, 69);
            this.topView.Name = "topView";
            this.topView.Size = new System.Drawing.Size(170, 16);
            this.topView.TabIndex = 2;
            this.topView.Text = "おんぷれを最前面に表示する。";
            this.topView.UseVisualStyleBackColor = true;
            // 
            // folderSetPlay
            // 
            this.folderSetPlay.AutoSize = true;
            this.folderSetPlay.Location = new System.Drawing.Point(16, 42);
            this.folderSetPlay.Name = "folderSetPlay";
            this.folderSetPlay.Size = new System.Drawing.Size(258, 16);
            this.folderSetPlay.TabIndex = 1;
            this.folderSetPlay.Text = "フォルダ設定時、自動的にミュージックを再生する。";
            this.folderSetPlay.UseVisualStyleBackColor = true;
            // 
            // autoPlay
            // 
            this.autoPlay.AutoSize = true;
            this.autoPlay.Location = new System.Drawing.Point(16, 15);
            this.autoPlay.Name = "autoPlay";
            this.autoPlay.Size = new System.Drawing.Size(264, 16);
            this.autoPlay.TabIndex = 0;
            this.autoPlay.Text = "おんぷれ起動時、自動的にミュージックを再生する。";
            this.autoPlay.UseVisualStyleBackColor = true;
            // 
            // setting_wakeup
            // 
            this.setting_wakeup.Controls.Add(this.wu_volume_gp);
            this.setting_wakeup.Controls.Add(this.snooze);
            this.setting_wakeup.Controls.Add(this.groupBox3);
            this.setting_wakeup.Controls.Add(this.random_on);
            this.setting_wakeup.Controls.Add(this.keep_on);
            this.setting_wakeup.Controls.Add(this.groupBox2);
            this.setting_wakeup.Controls.Add(this.groupBox1);
            this.setting_wakeup.Location = new System.Drawing.Point(4, 22);
            this.setting_wakeup.Name = "setting_wakeup";
            this.setting_wakeup.Padding = new System.Windows.Forms.Padding(3);
            this.setting_wakeup.Size = new System.Drawing.Size(350, 311);
            this.setting_wakeup.TabIndex = 2;
            this.setting_wakeup.Text = "ウェイクアップ";
            this.setting_wakeup.UseVisualStyleBackColor = true;
            // 
            // wu_volume_gp
            // 
            this.wu_volume_gp.Controls.Add(this.sumple);
            this.wu_volume_gp.Controls.Add(this.wu_volume);
            this.wu_volume_gp.Location = new System.Drawing.Point(140, 7);
            this.wu_volume_gp.Name = "wu_volume_gp";
            this.wu_volume_gp.Size = new System.Drawing.Size(203, 44);
            this.wu_volume_gp.TabIndex = 19;
            this.wu_volume_gp.TabStop = false;
            this.wu_volume_gp.Text = "ボリューム";
            // 
            // sumple
            // 
            this.sumple.Image = on_ple.Properties.Resources.sumple_off_1;
            this.sumple.Location = new System.Drawing.Point(184, 17);
            this.sumple.Name = "sumple";
            this.sumple.Size = new System.Drawing.Size(13, 15);
            this.sumple.TabIndex = 17;
            this.sumple.TabStop = false;
            this.sumple.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sumple_MouseClick);
            this.sumple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sumple_MouseDown);
            this.sumple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sumple_MouseUp);
            // 
            // wu_volume
            // 
            this.wu_volume.Location = new System.Drawing.Point(6, 18);
            this.wu_volume.Name = "wu_volume";
            this.wu_volume.Size = new System.Drawing.Size(172, 15);
            this.wu_volume.TabIndex = 0;
            // 
            // snooze
            // 
            this.snooze.AutoSize = true;
            this.snooze.Location = new System.Drawing.Point(6, 225);
            this.snooze.Name = "snooze";
            this.snooze.Size = new System.Drawing.Size(138, 16);
            this.snooze.TabIndex = 18;
            this.snooze.Text = "スヌーズ機能を利用する";
            this.snooze.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(6, 249);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(332, 56);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ご注意";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "ください。";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(284, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "ウェイクアップ機能の利用時はアプリケーションを終了しないで";
            // 
            // random_on
            // 
            this.random_on.AutoSize = true;
            this.random_on.Location = new System.Drawing.Point(6, 203);
            this.random_on.Name = "random_on";
            this.random_on.Size = new System.Drawing.Size(233, 16);
            this.random_on.TabIndex = 16;
            this.random_on.Text = "再生ファイルはフォルダからランダムに選択する";
            this.random_on.UseVisualStyleBackColor = true;
            // 
            // keep_on
            // 
            this.keep_on.AutoSize = true;
            this.keep_on.Location = new System.Drawing.Point(6, 181);
            this.keep_on.Name = "keep_on";
            this.keep_on.Size = new System.Drawing.Size(195, 16);
            this.keep_on.TabIndex = 15;
            this.keep_on.Text = "常にウェイクアップ機能をON設定する";
            this.keep_on.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.delete_button);
            this.groupBox2.Controls.Add(this.wakeup_folder);
            this.groupBox2.Controls.Add(this.wakeup_file);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.search_button);
            this.groupBox2.Location = new System.Drawing.Point(6, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(338, 117);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "起動時選択ファイル";
            // 
            // delete_button
            // 
            this.delete_button.Location = new System.Drawing.Point(257, 88);
            this.delete_button.Name = "delete_button";
            this.delete_button.Size = new System.Drawing.Size(75, 23);
            this.delete_button.TabIndex = 12;
            this.delete_button.Text = "Delete";
            this.delete_button.UseVisualStyleBackColor = true;
            this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
            // 
            // wakeup_folder
            // 
            this.wakeup_folder.Enabled = false;
            this.wakeup_folder.Location = new System.Drawing.Point(6, 36);
            this.wakeup_folder.Name = "wakeup_folder";
            this.wakeup_folder.Size = new System.Drawing.Size(326, 19);
            this.wakeup_folder.TabIndex = 7;
            // 
            // wakeup_file
            // 
            this.wakeup_file.Enabled = false;
            this.wakeup_file.Location = new System.Drawing.Point(6, 83);
            this.wakeup_file.Name = "wakeup_file";
            this.wakeup_file.Size = new System.Drawing.Size(245, 19);
            this.wakeup_file.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(190, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "▼ファイル（未選択時はリスト順に再生）";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(225, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "▼フォルダ（未選択時は現在のフォルダが起動）";
            // 
            // search_button
            // 
            this.search_button.Location = new System.Drawing.Point(257, 61);
            this.search_button.Name = "search_button";
            this.search_button.Size = new System.Drawing.Size(75, 23);
            this.search_button.TabIndex = 8;
            this.search_button.Text = "Search";
            this.search_button.UseVisualStyleBackColor = true;
            this.search_button.Click += new System.EventHandler(this.search_button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hours);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.minits);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(121, 46);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "起動時間（必須）";
            // 
            // hours
            // 
            this.hours.Location = new System.Drawing.Point(6, 18);
            this.hours.Name = "hours";
            this.hours.Size = new System.Drawing.Size(29, 19);
            this.hours.TabIndex = 2;
            this.hours.TextChanged += new System.EventHandler(this.hours_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(41, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "時";
            // 
            // minits
            // 
            this.minits.Location = new System.Drawing.Point(64, 18);
            this.minits.Name = "minits";
            this.minits.Size = new System.Drawing.Size(29, 19);
            this.minits.TabIndex = 4;
            this.minits.TextChanged += new System.EventHandler(this.minits_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(99, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "分";
            // 
            // setting_sleep
            // 
            this.setting_sleep.Controls.Add(this.sl_b_setting);
            this.setting_sleep.Controls.Add(this.groupBox4);
            this.setting_sleep.Controls.Add(this.sl_keep_on);
            this.setting_sleep.Controls.Add(this.groupBox5);
            this.setting_sleep.Location = new System.Drawing.Point(4, 22);
            this.setting_sleep.Name = "setting_sleep";
            this.setting_sleep.Padding = new System.Windows.Forms.Padding(3);
            this.setting_sleep.Size = new System.Drawing.Size(350, 311);
            this.setting_sleep.TabIndex = 3;
            this.setting_sleep.Text = "スリープ";
            this.setting_sleep.UseVisualStyleBackColor = true;
            // 
            // sl_b_setting
            // 
            this.sl_b_setting.AutoSize = true;
            this.sl_b_setting.Enabled = false;
            this.sl_b_setting.Location = new System.Drawing.Point(6, 80);
            this.sl_b_setting.Name = "sl_b_setting";
            this.sl_b_setting.Size = new System.Drawing.Size(183, 16);
            this.sl_b_setting.TabIndex = 24;
            this.sl_b_setting.Text = "スリープボタン押下時に設定を行う";
            this.sl_b_setting.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(6, 102);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(297, 56);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ご注意";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "ください。";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(261, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "スリープ機能の利用時はアプリケーションを終了しないで";
            // 
            // sl_keep_on
            // 
            this.sl_keep_on.AutoSize = true;
            this.sl_keep_on.Location = new System.Drawing.Point(6, 58);
            this.sl_keep_on.Name = "sl_keep_on";
            this.sl_keep_on.Size = new System.Drawing.Size(172, 16);
            this.sl_keep_on.TabIndex = 22;
            this.sl_keep_on.Text = "常にスリープ機能をON設定する";
            this.sl_keep_on.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.sl_hours);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.sl_minits);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(121, 46);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "起動時間（必須）";
            // 
            // sl_hours
            // 
            this.sl_hours.Location = new System.Drawing.Point(6, 18);
            this.sl_hours.Name = "sl_hours";
            this.sl_hours.Size = new System.Drawing.Size(29, 19);
            this.sl_hours.TabIndex = 2;
            this.sl_hours.TextChanged += new System.EventHandler(this.sl_hours_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(41, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "時";
            // 
            // sl_minits
            // 
            this.sl_minits.Location = new System.Drawing.Point(64, 18);
            this.sl_minits.Name = "sl_minits";
            this.sl_minits.Size = new System.Drawing.Size(29, 19);
            this.sl_minits.TabIndex = 4;
            this.sl_minits.TextChanged += new System.EventHandler(this.sl_minits_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(99, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 5;
            this.label16.Text = "分";
            // 
            // setting_design
            // 
            this.setting_design.Controls.Add(this.BCSettingList);
            this.setting_design.Controls.Add(this.bi);
            this.setting_design.Controls.Add(this.bc);
            this.setting_design.Location = new System.Drawing.Point(4, 22);
            this.setting_design.Name = "setting_design";
            this.setting_design.Padding = new System.Windows.Forms.Padding(3);
            this.setting_design.Size = new System.Drawing.Size(350, 311);
            this.setting_design.TabIndex = 1;
            this.setting_design.Text = "デザイン";
            this.setting_design.UseVisualStyleBackColor = true;
            // 
            // BCSettingList
            // 
            this.BCSettingList.FormattingEnabled = true;
            this.BCSettingList.Items.AddRange(new object[] {
            "Default Setting(Light Dark)",
            "ダウンタウン",
            "マットブラック",
            "スノーホワイト",
            "やさしいみずいろ",
            "シックブルー",
            "留紺茶碗",
            "抹茶",
            "フォレストグリーン",
            "やさしいきみどり",
            "ビーチグリーン",
            "早摘みレモン",
            "フラバレナの風景",
            "アラビーヤ",
            "アーミー",
            "ポンカン",
            "さくら",
            "トロピカルベリー",
            "エキゾチック",
            "京紫",
            "チャイニーズヴァーミリオン",
            "ジャポン",
            "メリケン"});
            this.BCSettingList.Location = new System.Drawing.Point(6, 282);
            this.BCSettingList.Name = "BCSettingList";
            this.BCSettingList.Size = new System.Drawing.Size(334, 20);
            this.BCSettingList.TabIndex = 11;
            this.BCSettingList.Text = "簡易イメージを利用する場合はこちらを選択して下さい。";
            this.BCSettingList.TextChanged += new System.EventHandler(this.BCSettingList_TextChanged);
            // 
            // bi
            // 
            this.bi.Controls.Add(this.bibcSetFlg);
            this.bi.Controls.Add(this.biFlg);
            this.bi.Controls.Add(this.backBackImage);
            this.bi.Controls.Add(this.biBlue);
            this.bi.Controls.Add(this.label4);
            this.bi.Controls.Add(this.biGreen);
            this.bi.Controls.Add(this.biRed);
            this.bi.Controls.Add(this.label5);
            this.bi.Controls.Add(this.label6);
            this.bi.Controls.Add(this.backImage_before);
            this.bi.Controls.Add(this.backImage_after);
            this.bi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bi.Location = new System.Drawing.Point(6, 119);
            this.bi.Name = "bi";
            this.bi.Size = new System.Drawing.Size(335, 155);
            this.bi.TabIndex = 10;
            this.bi.TabStop = false;
            this.bi.Text = "Back Image";
            // 
            // bibcSetFlg
            // 
            this.bibcSetFlg.AutoSize = true;
            this.bibcSetFlg.Checked = true;
            this.bibcSetFlg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bibcSetFlg.Location = new System.Drawing.Point(6, 39);
            this.bibcSetFlg.Name = "bibcSetFlg";
            this.bibcSetFlg.Size = new System.Drawing.Size(262, 16);
            this.bibcSetFlg.TabIndex = 11;
            this.bibcSetFlg.Text = "バックイメージ表示時は下記の色設定を利用する。";
            this.bibcSetFlg.UseVisualStyleBackColor = true;
            this.bibcSetFlg.CheckedChanged += new System.EventHandler(this.bibcSetFlg_CheckedChanged);
            // 
            // biFlg
            // 
            this.biFlg.AutoSize = true;
            this.biFlg.Checked = true;
            this.biFlg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.biFlg.Location = new System.Drawing.Point(6, 19);
            this.biFlg.Name = "biFlg";
            this.biFlg.Size = new System.Drawing.Size(146, 16);
            this.biFlg.TabIndex = 10;
            this.biFlg.Text = "バックイメージを表示する。";
            this.biFlg.UseVisualStyleBackColor = true;
            this.biFlg.CheckedChanged += new System.EventHandler(this.biFlg_CheckedChanged);
            // 
            // backBackImage
            // 
            this.backBackImage.Location = new System.Drawing.Point(294, 124);
            this.backBackImage.Name = "backBackImage";
            this.backBackImage.Size = new System.Drawing.Size(35, 25);
            this.backBackImage.TabIndex = 9;
            this.backBackImage.Text = "戻す";
            this.backBackImage.UseVisualStyleBackColor = true;
            this.backBackImage.Click += new System.EventHandler(this.backBackImage_Click);
            // 
            // biBlue
            // 
            this.biBlue.Location = new System.Drawing.Point(49, 131);
            this.biBlue.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.biBlue.Name = "biBlue";
            this.biBlue.Size = new System.Drawing.Size(242, 17);
            this.biBlue.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(6, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "Blue";
            // 
            // biGreen
            // 
            this.biGreen.Location = new System.Drawing.Point(49, 97);
            this.biGreen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.biGreen.Name = "biGreen";
            this.biGreen.Size = new System.Drawing.Size(242, 17);
            this.biGreen.TabIndex = 6;
            // 
            // biRed
            // 
            this.biRed.Location = new System.Drawing.Point(49, 62);
            this.biRed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.biRed.Name = "biRed";
            this.biRed.Size = new System.Drawing.Size(242, 17);
            this.biRed.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "Green";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(6, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Red";
            // 
            // backImage_before
            // 
            this.backImage_before.BackColor = System.Drawing.Color.White;
            this.backImage_before.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backImage_before.Location = new System.Drawing.Point(298, 62);
            this.backImage_before.Name = "backImage_before";
            this.backImage_before.Size = new System.Drawing.Size(25, 25);
            this.backImage_before.TabIndex = 3;
            // 
            // backImage_after
            // 
            this.backImage_after.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backImage_after.Location = new System.Drawing.Point(298, 93);
            this.backImage_after.Name = "backImage_after";
            this.backImage_after.Size = new System.Drawing.Size(25, 25);
            this.backImage_after.TabIndex = 2;
            // 
            // bc
            // 
            this.bc.Controls.Add(this.backBackColor);
            this.bc.Controls.Add(this.blueSlide);
            this.bc.Controls.Add(this.label3);
            this.bc.Controls.Add(this.greenSlide);
            this.bc.Controls.Add(this.redSlide);
            this.bc.Controls.Add(this.label2);
            this.bc.Controls.Add(this.label1);
            this.bc.Controls.Add(this.backColor_before);
            this.bc.Controls.Add(this.backColor_after);
            this.bc.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bc.Location = new System.Drawing.Point(6, 6);
            this.bc.Name = "bc";
            this.bc.Size = new System.Drawing.Size(335, 111);
            this.bc.TabIndex = 0;
            this.bc.TabStop = false;
            this.bc.Text = "Back Color";
            // 
            // backBackColor
            // 
            this.backBackColor.Location = new System.Drawing.Point(294, 80);
            this.backBackColor.Name = "backBackColor";
            this.backBackColor.Size = new System.Drawing.Size(35, 25);
            this.backBackColor.TabIndex = 9;
            this.backBackColor.Text = "戻す";
            this.backBackColor.UseVisualStyleBackColor = true;
            this.backBackColor.Click += new System.EventHandler(this.backBackColor_Click);
            // 
            // blueSlide
            // 
            this.blueSlide.Location = new System.Drawing.Point(49, 87);
            this.blueSlide.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.blueSlide.Name = "blueSlide";
            this.blueSlide.Size = new System.Drawing.Size(242, 17);
            this.blueSlide.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(6, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Blue";
            // 
            // greenSlide
            // 
            this.greenSlide.Location = new System.Drawing.Point(49, 53);
            this.greenSlide.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.greenSlide.Name = "greenSlide";
            this.greenSlide.Size = new System.Drawing.Size(242, 17);
            this.greenSlide.TabIndex = 6;
            // 
            // redSlide
            // 
            this.redSlide.Location = new System.Drawing.Point(49, 18);
            this.redSlide.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.redSlide.Name = "redSlide";
            this.redSlide.Size = new System.Drawing.Size(242, 17);
            this.redSlide.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Green";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Red";
            // 
            // backColor_before
            // 
            this.backColor_before.BackColor = System.Drawing.Color.White;
            this.backColor_before.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backColor_before.Location = new System.Drawing.Point(298, 18);
            this.backColor_before.Name = "backColor_before";
            this.backColor_before.Size = new System.Drawing.Size(25, 25);
            this.backColor_before.TabIndex = 3;
            // 
            // backColor_after
            // 
            this.backColor_after.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backColor_after.Location = new System.Drawing.Point(298, 49);
            this.backColor_after.Name = "backColor_after";
            this.backColor_after.Size = new System.Drawing.Size(25, 25);
            this.backColor_after.TabIndex = 2;
            // 
            // default_button
            // 
            this.default_button.Location = new System.Drawing.Point(2, 344);
            this.default_button.Name = "default_button";
            this.default_button.Size = new System.Drawing.Size(75, 23);
            this.default_button.TabIndex = 5;
            this.default_button.Text = "デフォルト";
            this.default_button.UseVisualStyleBackColor = true;
            this.default_button.Click += new System.EventHandler(this.default_button_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(123, 344);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(204, 344);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // tekiyoButton
            // 
            this.tekiyoButton.Location = new System.Drawing.Point(285, 344);
            this.tekiyoButton.Name = "tekiyoButton";
            this.tekiyoButton.Size = new System.Drawing.Size(75, 23);
            this.tekiyoButton.TabIndex = 3;
            this.tekiyoButton.Text = "適用";
            this.tekiyoButton.UseVisualStyleBackColor = true;
            this.tekiyoButton.Click += new System.EventHandler(this.tekiyoButton_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 373);
            this.Controls.Add(this.default_button);
            this.Controls.Add(this.tekiyoButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.setting_tab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(382, 410);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(382, 410);
            this.Name = "SettingForm";
            this.Text = "設定";
            this.setting_tab.ResumeLayout(false);
            this.setting_env.ResumeLayout(false);
            this.setting_env.PerformLayout();
            this.setting_wakeup.ResumeLayout(false);
            this.setting_wakeup.PerformLayout();
            this.wu_volume_gp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sumple)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.setting_sleep.ResumeLayout(false);
            this.setting_sleep.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.setting_design.ResumeLayout(false);
            this.bi.ResumeLayout(false);
            this.bi.PerformLayout();
            this.bc.ResumeLayout(false);
            this.bc.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
