/*
 * Turns each transport button into one call on the ActiveX player control, gated by the shared
 * gPlayStatus flag declared in Form1.cs. Playback opens the file named in the text box when the
 * flag is 0, and every other button sends a command only when it is 1. Each call's return code is
 * written through Logging to the log form, and a return of 0 is the only result that changes the
 * flag. The control's event handlers each format their event arguments into one log line. These
 * handlers are attached when InitializeComponent assigns the buttons and control through the
 * designer's property setters.
 */
using System;
using System.Windows.Forms;
using AxIPROPSAPILib;
using SimpleSample_LocalFilePlay.My;

namespace SimpleSample_LocalFilePlay
{
    public partial class Form1 : System.Windows.Forms.Form
	{

		//------------------------------
		// 停止ボタンの押下.
		//------------------------------
		private void b_Stop_Click(object sender, EventArgs e)
		{
			long ret;
			long type, arg1, arg2;

			// gPlayStatus becomes 1 only after PlayFile returns 0, and only a successful stop
			// resets it. Pause does not reset it, so a paused file can still be stopped.
			if (gPlayStatus == 1)
			{
				type = 2; //再生停止要求
				arg1 = 1;
				arg2 = 0;

				// Type 2 is the stop request. arg1 and arg2 carry the same 1 and 0 that every
				// PlayControl call in this form passes.
				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Stop):" + ret);

				// Only a 0 return clears the flag. On any other code gPlayStatus stays 1, so the
				// other buttons keep sending commands and Stop can be tried again. The ClearImage
				// call below sits outside this check, so the image is cleared either way.
				if (ret == 0)
				{
					gPlayStatus = 0; //再生停止か再生再開かを保存
				}

				/*-------------------------------------------------------------*/
				/* 画像の消去                                                  */
				/*-------------------------------------------------------------*/
				AxipropsapiCtrl1.ClearImage();
				Logging("[Function] ClearImage");
			} else {
				// When gPlayStatus is 0, nothing is sent to the control and only a message is
				// logged. Every button except Playback handles this case the same way.
				Logging("[Message] No playback.");
			}
		}

		//------------------------------
		// ポーズボタンの押下.
		//------------------------------
		private void b_Pause_Click(object sender, EventArgs e)
		{
			long ret;
			long type, arg1, arg2;

			// Pause leaves gPlayStatus at 1. That is what lets the Playback button resume with a
			// control command rather than open the file again.
			if (gPlayStatus == 1)
			{
				type = 3; //一時停止再生要求

				arg1 = 1;
				arg2 = 0;

				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Pause):" + ret);
			} else {
				Logging("[Message] No playback.");
			}
		}

		//------------------------------
		// 再生ボタンの押下.
		//------------------------------
		private void b_PlayBack_Click(object sender, EventArgs e)
		{
			long ret;
			long type, arg1, arg2;

			// Example: on the first click the flag is 0, so PlayFile is called. If it returns 0
			// the flag becomes 1, and a later click, for instance after Pause, takes the else
			// branch and sends PlayControl type 4 instead.
			if (gPlayStatus == 0)
			{
				/*-------------------------------------------------------------*/
				/* ファイル再生                                                */
				/*-------------------------------------------------------------*/
				AxipropsapiCtrl1.FilePassword = ""; //パスワード指定

                // The path is read from the text box at click time. Edits to it only matter the
                // next time the flag is 0, meaning after a successful Stop or a failed open.
                string filename = m_eFileName.Text; //再生対象ファイル名を指定する
				arg1 = 0; //再生モードを指定する

				ret = AxipropsapiCtrl1.PlayFile(filename, (int)arg1);
				Logging("[Function] PlayFile:" + ret);
				// A nonzero return leaves the flag at 0, so the next click calls PlayFile again
				// rather than sending type 4.
				if (ret == 0)
				{
					gPlayStatus = 1;
				}
			} else {
				type = 4; //再生要求
                arg1 = 1;
                arg2 = 0;

                ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Playback):" + ret);
			}
		}

		//------------------------------
		// 逆送りボタンの押下.
		//------------------------------
		private void b_Reverse_Click(object sender, EventArgs e)
		{
			long ret;
			long type, arg1, arg2;

			if (gPlayStatus == 1)
			{
				// Types 5 to 9 all follow the pattern of Pause: each is sent only while
				// gPlayStatus is 1, its result is logged, and the flag is left unchanged.
				type = 5; //逆送り再生開始要求
				arg1 = 1;
				arg2 = 0;

				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Backward):" + ret);
			} else {
				Logging("[Message] No playback.");
			}
		}

		//------------------------------
		// 次フレームボタンの押下.
		//------------------------------
		private void b_nFrame_Click(object sender, EventArgs e)
		{
			long ret;
			long type, arg1, arg2;

			if (gPlayStatus == 1)
			{
				// Type 6 has no label in this code except the log text. Types 7, 8 and 9 below are
				// labeled only the same way.
				type = 6;
				arg1 = 1;
				arg2 = 0;

				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Next Frame):" + ret);
			} else {
				Logging("[Message] No playback.");
			}
		}

		//------------------------------
		// 前フレームボタンの押下.
		//------------------------------
		private void b_pFrame_Click(object sender, EventArgs e)
		{
			long ret;
			long type, arg1, arg2;

			if (gPlayStatus == 1)
			{
				type = 7;
				arg1 = 1;
				arg2 = 0;

				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Previous Frame):" + ret);
			} else {
				Logging("[Message] No playback.");
			}
		}

		//------------------------------
		// ＦＦボタンの押下.
		//------------------------------
		private void b_FF_Click(object sender, EventArgs e)
		{
			// ＦＦボタンは、FastForward指定の再生指示を送る
			long ret;
			long type, arg1, arg2;

			if (gPlayStatus == 1)
			{
				type = 8;
				arg1 = 1;
				arg2 = 0;

				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Fast Forward):" + ret);
			} else {
				Logging("[Message] No playback.");
			}
		}

		//------------------------------
		// ＲＥＷボタンの押下.
		//------------------------------
		private void b_ReWind_Click(object sender, EventArgs e)
		{
			// ＲＥＷボタンは、REWIND指定の再生指示を送る
			long ret;
			long type, arg1, arg2;

			if (gPlayStatus == 1)
			{
				type = 9;
				arg1 = 1;
				arg2 = 0;

				ret = AxipropsapiCtrl1.PlayControl((int)type, (int)arg1, (int)arg2);
				Logging("[Function] PlayControl(Rewind):" + ret);
			} else {
				Logging("[Message] No playback.");
			}
		}

		//------------------------------
		// エラー情報の受信.
		//------------------------------
		private void AxipropsapiCtrl1_OnError(object sender, _IipropsapiCtrlEvents_OnErrorEvent e)
		{
			// OnErrorEnable is set to 1 in Form1_Load. This is one of the two event kinds turned
			// on there.
			Logging("[OnError] errorCode[" + e.errorCode + "] description[" + e.description + "]");
		}

		//------------------------------
		// カメラ状態イベント通知.
		//------------------------------
		private void AxipropsapiCtrl1_OnDevStatus(object sender, _IipropsapiCtrlEvents_OnDevStatusEvent e)
		{
			Logging("[OnDevStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		//------------------------------
		// 録画状態イベント通知(not used).
		//------------------------------
		private void AxipropsapiCtrl1_OnRecStatus(object sender, _IipropsapiCtrlEvents_OnRecStatusEvent e)
		{
			// OnRecStatusEnable is 0 in Form1_Load, as are the flags for every handler below
			// except OnPlayStatus. Each handler only turns its arguments into a log line.
			Logging("[OnRecStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		//------------------------------
		// 再生状態イベント通知.
		//------------------------------
		private void AxipropsapiCtrl1_OnPlayStatus(object sender, _IipropsapiCtrlEvents_OnPlayStatusEvent e)
		{
			// OnPlayStatusEnable is 1 in Form1_Load. The reported status is logged but never
			// written to gPlayStatus, which changes only on button results.
			Logging("[OnPlayStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		//------------------------------
		// 録画終了日時の受信.
		//------------------------------
		private void AxipropsapiCtrl1_OnRecordStatus(object sender, _IipropsapiCtrlEvents_OnRecordStatusEvent e)
		{
			Logging("[OnRecordStatus] type[" + e.recType + "] timeDate[" + e.timeDate + "] nextRecTime[" + e.nextRecTime + "]");
		}

		//------------------------------
		// 画像イベント通知.
		//------------------------------
		private void AxipropsapiCtrl1_OnImageRefresh(object sender, EventArgs e)
		{
			// This event passes plain EventArgs, so a fixed text is logged.
			Logging("[OnImageRefresh] No argument.");
		}

		//------------------------------
		// 動作状態イベント通知
		//------------------------------
		private void AxipropsapiCtrl1_OnOpStatus(object sender, _IipropsapiCtrlEvents_OnOpStatusEvent e)
		{
			Logging("[OnOpStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		//------------------------------
		// アラーム状態イベント通知
		//------------------------------
		private void AxipropsapiCtrl1_OnAlmStatus(object sender, _IipropsapiCtrlEvents_OnAlmStatusEvent e)
		{
			Logging("[OnAlmStatus] channel[" + e.channel + "] type[" + e.alarmtype + "] timeDate[" + e.timeDate + "] status[" + e.status + "]");
		}

		//------------------------------
		// 録画状態イベント受信
		//------------------------------
		private void AxipropsapiCtrl1_OnRecStatusCB(object sender, _IipropsapiCtrlEvents_OnRecStatusCBEvent e)
		{
			Logging("[OnRecStatusCB] status[" + e.status + "]");
		}

		//------------------------------
		// 録画検索結果通知
		//------------------------------
		private void AxipropsapiCtrl1_OnSearchCB(object sender, EventArgs e)
		{
			// The log line comes first, then ShowResult, whose body in Form1.cs is empty.
			// OnSearchCBEnable is 0 in Form1_Load.
			Logging("[OnSearchCB] Show Search result.");
			ShowResult();
		}

		//------------------------------
		// 録画検索結果通知
		//------------------------------
		private void AxipropsapiCtrl1_OnSearchExCB(object sender, EventArgs e)
		{
			Logging("[OnSearchExCB] Show Search result.");
			// Same as OnSearchCB, but it calls ShowResultEx, which is also empty.
			// OnSearchExCBEnable is 0 in Form1_Load.
			ShowResultEx();
		}

		//------------------------------
		// 再生状態通知
		//------------------------------
		private void AxipropsapiCtrl1_OnPlayStatusCB(object sender, _IipropsapiCtrlEvents_OnPlayStatusCBEvent e)
		{
			Logging("[OnPlayStatusCB] status[" + e.status + "]");
		}

		//------------------------------
		// 動作状態通知
		//------------------------------
		private void AxipropsapiCtrl1_OnOpStatusCB(object sender, _IipropsapiCtrlEvents_OnOpStatusCBEvent e)
		{
			Logging("[OnOpStatusCB] status[" + e.status + "]");
		}

		//------------------------------
		// アラーム状態通知
		//------------------------------
		private void AxipropsapiCtrl1_OnAlmStatusCB(object sender, _IipropsapiCtrlEvents_OnAlmStatusCBEvent e)
		{
			Logging("[OnAlmStatusCB] status[" + e.status + "]");
		}

		//------------------------------
		// FTP状態通知
		//------------------------------
		private void AxipropsapiCtrl1_OnFtpStatusCB(object sender, _IipropsapiCtrlEvents_OnFtpStatusCBEvent e)
		{
			// Like the other CB handlers, only the status value is logged and no form state
			// changes.
			Logging("[OnFtpStatusCB] status[" + e.status + "]");
		}
	}
}
