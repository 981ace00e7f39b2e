/*
 * Controls an alarm device through the AxipropsapiCtrl ActiveX control and writes each call result
 * and enabled event to the text box on Form2, which is reached through MyProject.Forms. On load,
 * the code shows Form2, sets the connection and event-enable properties, then calls Open. The two
 * buttons call AlarmOperation only while UID is above -1. On close, it calls Close, sets all
 * fifteen event-enable flags to 0, and closes Form2 last, so Logging still works throughout the
 * shutdown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxIPROPSAPILib;
using SimpleSample_Alarm.My;

namespace SimpleSample_Alarm
{
	public partial class Form1 : Form
	{
		private void Form1_Load(object sender, EventArgs e)
		{
			MyProject.Forms.Form2.Show();

			// Properties の設定。
			{
				// Only OnErrorEnable and OnAlmStatusEnable are set to 1. Every other flag is 0, so
				// although the designer wires fifteen handlers, only the error and alarm-status
				// ones are switched on here.
				var ctrl = AxipropsapiCtrl1;
				ctrl.IPAddr = "192.168.0.250";
				ctrl.DeviceType = 1;
				ctrl.HttpPort = 80;
				ctrl.UserName = "ADMIN";
				ctrl.Password = "YOUR_PASSWORD";
				ctrl.OnErrorEnable = 1;
				ctrl.OnDevStatusEnable = 0;
				ctrl.OnRecStatusEnable = 0;
				ctrl.OnPlayStatusEnable = 0;
				ctrl.OnImageRefreshEnable = 0;
				ctrl.OnRecordStatusEnable = 0;
				ctrl.OnOpStatusEnable = 0;
				ctrl.OnAlmStatusEnable = 1;
				ctrl.OnRecStatusCBEnable = 0;
				ctrl.OnSearchCBEnable = 0;
				ctrl.OnSearchExCBEnable = 0;
				ctrl.OnPlayStatusCBEnable = 0;
				ctrl.OnOpStatusCBEnable = 0;
				ctrl.OnAlmStatusCBEnable = 0;
				ctrl.OnFtpStatusCBEnable = 0;
			}

			// 機器と接続するための情報を登録し、UID を取得。
			long ret = AxipropsapiCtrl1.Open();
			// The result of Open is only logged; the button handlers test UID, not this value, to
			// decide whether a session exists.
			this.Logging("[Function] Open:" + ret);
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			// UID を開放。
			AxipropsapiCtrl1.Close();
			this.Logging("[Function] Close");

			// Events の無効化。
			{
				// These are the same fifteen flags that load sets, all forced to 0 after Close.
				var ctrl = AxipropsapiCtrl1;
				ctrl.OnErrorEnable = 0;
				ctrl.OnDevStatusEnable = 0;
				ctrl.OnRecStatusEnable = 0;
				ctrl.OnPlayStatusEnable = 0;
				ctrl.OnImageRefreshEnable = 0;
				ctrl.OnRecordStatusEnable = 0;
				ctrl.OnOpStatusEnable = 0;
				ctrl.OnAlmStatusEnable = 0;
				ctrl.OnRecStatusCBEnable = 0;
				ctrl.OnSearchCBEnable = 0;
				ctrl.OnSearchExCBEnable = 0;
				ctrl.OnPlayStatusCBEnable = 0;
				ctrl.OnOpStatusCBEnable = 0;
				ctrl.OnAlmStatusCBEnable = 0;
				ctrl.OnFtpStatusCBEnable = 0;
			}

			// Form を閉じる。
			MyProject.Forms.Form2.Close();
		}

		/// <summary>
		/// Appends str as a new line, adding a CRLF only when the box already holds text, so the
		/// first entry has no leading blank line: an empty box plus "A" gives "A", then "B" gives
		/// "A\r\nB". Each call rereads and reassigns the whole Text.
		/// </summary>
		private void Logging(string str)
		{
			Form2 frmLog = MyProject.Forms.Form2;
			if (frmLog.txt_Log.Text != "")
			{
				frmLog.txt_Log.Text = frmLog.txt_Log.Text + "\r\n";
			}
			frmLog.txt_Log.Text = frmLog.txt_Log.Text + str;
		}

		private void ShowResult()
		{

		}
		private void ShowResultEx()
		{

		}

		private void AxipropsapiCtrl1_OnError(object sender, _IipropsapiCtrlEvents_OnErrorEvent e)
		{
			this.Logging("[OnError] errorCode[" + e.errorCode + "] description[" + e.description + "]");
		}

		private void AxipropsapiCtrl1_OnDevStatus(object sender, _IipropsapiCtrlEvents_OnDevStatusEvent e)
		{
			this.Logging("[OnDevStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnRecStatus(object sender, _IipropsapiCtrlEvents_OnRecStatusEvent e)
		{
			this.Logging("[OnRecStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnPlayStatus(object sender, _IipropsapiCtrlEvents_OnPlayStatusEvent e)
		{
			this.Logging("[OnPlayStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnRecordStatus(object sender, _IipropsapiCtrlEvents_OnRecordStatusEvent e)
		{
			this.Logging("[OnRecordStatus] type[" + e.recType + "] timeDate[" + e.timeDate + "] nextRecTime[" + e.nextRecTime + "]");
		}

		private void AxipropsapiCtrl1_OnImageRefresh(object sender, EventArgs e)
		{
			this.Logging("[OnImageRefresh] No argument.");
		}

		private void AxipropsapiCtrl1_OnOpStatus(object sender, _IipropsapiCtrlEvents_OnOpStatusEvent e)
		{
			this.Logging("[OnOpStatus] channel[" + e.channel + "] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnAlmStatus(object sender, _IipropsapiCtrlEvents_OnAlmStatusEvent e)
		{
			// Writes four event fields in one line: channel, alarm type, time and status.
			this.Logging("[OnAlmStatus] channel[" + e.channel + "] type[" + e.alarmtype + "] timeDate[" + e.timeDate + "] status[" + e.status + "]");
		}

		/// <summary>
		/// Both buttons pass operation 1 and port 1 to AlarmOperation and differ only in the second
		/// argument: 1 here, logged as Reset, and 2 for b_TriggerOn, logged as ON. A UID of -1 or
		/// below only logs "No login".
		/// </summary>
		private void b_AlmOp_Click(object sender, EventArgs e)
		{
			if (AxipropsapiCtrl1.UID > -1)
			{
				long ret;
				long operation = 1;
				long AlarmOutNo = 1;
				long portNo = 1;
				// The long locals are cast to int for the control's parameters; the values 1 fit
				// without loss.
				ret = AxipropsapiCtrl1.AlarmOperation((int)operation, (int)AlarmOutNo, (int)portNo);
				this.Logging("[Function] AlarmOperation (Reset):" + ret);
			}
			else
			{
				this.Logging("[Message] No login.");
			}
		}

		private void b_TriggerOn_Click(object sender, EventArgs e)
		{
			if (AxipropsapiCtrl1.UID > -1)
			{
				long ret;
				long operation = 1;
				long AlarmOutNo = 2;
				long portNo = 1;
				// Same call as b_AlmOp_Click with alarm output number 2 in place of 1.
				ret = AxipropsapiCtrl1.AlarmOperation((int)operation, (int)AlarmOutNo, (int)portNo);
				this.Logging("[Function] AlarmOperation (ON):" + ret);
			}
			else
			{
				this.Logging("[Message] No login.");
			}
		}

		/// <summary>
		/// The callback-style handlers below log only their status field; their enable flags are 0
		/// from load onward.
		/// </summary>
		private void AxipropsapiCtrl1_OnRecStatusCB(object sender, _IipropsapiCtrlEvents_OnRecStatusCBEvent e)
		{
			this.Logging("[OnRecStatusCB] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnSearchCB(object sender, EventArgs e)
		{
			this.Logging("[OnSearchCB] Show Search result.");
			// ShowResult is called after the log line, so the message appears before any result
			// handling.
			ShowResult();
		}

		private void AxipropsapiCtrl1_OnSearchExCB(object sender, EventArgs e)
		{
			this.Logging("[OnSearchExCB] Show Search result.");
			ShowResultEx();
		}

		private void AxipropsapiCtrl1_OnPlayStatusCB(object sender, _IipropsapiCtrlEvents_OnPlayStatusCBEvent e)
		{
			this.Logging("[OnPlayStatusCB] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnOpStatusCB(object sender, _IipropsapiCtrlEvents_OnOpStatusCBEvent e)
		{
			this.Logging("[OnOpStatusCB] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnAlmStatusCB(object sender, _IipropsapiCtrlEvents_OnAlmStatusCBEvent e)
		{
			this.Logging("[OnAlmStatusCB] status[" + e.status + "]");
		}

		private void AxipropsapiCtrl1_OnFtpStatusCB(object sender, _IipropsapiCtrlEvents_OnFtpStatusCBEvent e)
		{
			this.Logging("[OnFtpStatusCB] status[" + e.status + "]");
		}
	}
}
