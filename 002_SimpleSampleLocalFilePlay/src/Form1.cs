/*
 * Runs the player form's lifecycle around the shared gPlayStatus flag. The constructor hooks Load
 * and FormClosed. Load shows the log form Form2 and configures the control. FormClosed stops any
 * open file, turns every control event off and then closes Form2. Logging writes every message
 * into Form2, so Form2 has to be shown before the first log call and closed after the last one.
 */
using System;
using System.Windows.Forms;
using AxIPROPSAPILib;
using SimpleSample_LocalFilePlay.My;

namespace SimpleSample_LocalFilePlay
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		//再生状態
		public long gPlayStatus;

		public Form1()
		{
			// Load and FormClosed are attached here. The buttons and the control get their
			// handlers when InitializeComponent assigns them through the designer property
			// setters.
			FormClosed += Form1_FormClosed;
			Load += Form1_Load;
			// 0 means no file is open, so the first Playback click calls PlayFile.
			gPlayStatus = 0;
			InitializeComponent();
		}

		//ローカルファイル再生フォームロード時
		private void Form1_Load(object sender, EventArgs e)
		{
			// ログ表示フォームを表示
            MyProject.Forms.Form2.Show();

			/*-------------------------------------------------------------*/
			/* コントロールの設定                                          */
			/*-------------------------------------------------------------*/
			AxipropsapiCtrl ctrl = AxipropsapiCtrl1;
			// StreamFormat 0 is passed as is. The three resolutions of 640 match the 640 by 480
			// control size set in the designer.
			ctrl.StreamFormat        = 0; //再生時のストリームフォーマット
			ctrl.JPEGResolution      = 640; //JPEG再生解像度
			ctrl.MPEG4Resolution     = 640; //MPEG4再生解像度
			ctrl.H264Resolution      = 640; //H264再生解像度
			// Of all the event flags, only OnErrorEnable and OnPlayStatusEnable are set to 1. All
			// the others are 0.
			ctrl.OnErrorEnable       = 1; //エラーイベント
			ctrl.OnDevStatusEnable   = 0; //カメラステータス変更イベント
			ctrl.OnRecStatusEnable   = 0; //録画状態変更イベント
			ctrl.OnPlayStatusEnable  = 1; //再生状態変更イベント
			ctrl.OnImageRefreshEnable= 0;
			ctrl.OnRecordStatusEnable= 0;
			ctrl.OnOpStatusEnable    = 0;
			ctrl.OnAlmStatusEnable   = 0;
			ctrl.OnRecStatusCBEnable = 0;
			ctrl.OnSearchCBEnable    = 0;
			ctrl.OnSearchExCBEnable  = 0;
			ctrl.OnPlayStatusCBEnable= 0;
			ctrl.OnOpStatusCBEnable  = 0;
			ctrl.OnAlmStatusCBEnable = 0;
			ctrl.OnFtpStatusCBEnable = 0;
		}

		//ローカルファイル再生フォーム終了時
		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			long ret;
			long type, arg1, arg2;

			/*-------------------------------------------------------------*/
			/* 再生を中断                                                  */
			/*-------------------------------------------------------------*/
			if (gPlayStatus == 1)
			{
				// This repeats the stop sequence from b_Stop_Click on close, so an open file is
				// stopped and its image cleared. The result is logged while Form2 is still open.
				type = 2; //再生停止要求
				arg1 = 1;
				arg2 = 0;

				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Stop):" + ret);

				if (ret == 0)
				{
					gPlayStatus = 0; //再生中かを保存
				}

				/*-------------------------------------------------------------*/
				/* 画像の消去                                                  */
				/*-------------------------------------------------------------*/
				AxipropsapiCtrl1.ClearImage();
				Logging("[Function] ClearImage");
			}

			/*-------------------------------------------------------------*/
			/* イベント発行の設定の変更                                    */
			/*-------------------------------------------------------------*/
			AxipropsapiCtrl ctrl = AxipropsapiCtrl1;

			// Every flag is set back to 0, including the two turned on in Form1_Load, before
			// Form2.Close runs at the end.
			ctrl.OnErrorEnable        = 0;
			ctrl.OnDevStatusEnable    = 0;
			ctrl.OnRecStatusEnable    = 0;
			ctrl.OnPlayStatusEnable   = 0;
			ctrl.OnImageRefreshEnable = 0;
			ctrl.OnRecordStatusEnable = 0;
			ctrl.OnOpStatusEnable     = 0;
			ctrl.OnAlmStatusEnable    = 0;
			ctrl.OnRecStatusCBEnable  = 0;
			ctrl.OnSearchCBEnable     = 0;
			ctrl.OnSearchExCBEnable   = 0;
			ctrl.OnPlayStatusCBEnable = 0;
			ctrl.OnOpStatusCBEnable   = 0;
			ctrl.OnAlmStatusCBEnable  = 0;
			ctrl.OnFtpStatusCBEnable  = 0;

			// ログ表示フォームを閉じる
            MyProject.Forms.Form2.Close();
		}


		//ログ表示
		void Logging(string str)
		{
			// The line break is added only when the log already has text, so the first entry has
			// no leading blank line. Example: an empty log plus "A" gives "A", then adding "B"
			// gives "A\r\nB".
			if (MyProject.Forms.Form2.txt_Log.Text != "")
			{
				MyProject.Forms.Form2.txt_Log.Text = MyProject.Forms.Form2.txt_Log.Text + "\r\n";
			}

			// Form2's txt_Log is reached through MyProject.Forms, which is the same Form2 that
			// Form1_Load shows.
			MyProject.Forms.Form2.txt_Log.Text = MyProject.Forms.Form2.txt_Log.Text + str;
		}

        /// <summary>
        /// Called only from AxipropsapiCtrl1_OnSearchCB. Its body is empty, so that event ends with
        /// its log line.
        /// </summary>
        void ShowResult()
		{
		}

        /// <summary>
        /// Called only from AxipropsapiCtrl1_OnSearchExCB. Like ShowResult, it has no body.
        /// </summary>
        void ShowResultEx()
		{
		}
	}
}
