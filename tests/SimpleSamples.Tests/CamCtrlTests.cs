/*
 * Tests for the camera-control sample. Showing Form1 opens the camera and starts live video. Each
 * pan, tilt, zoom or iris button click is checked by the OnOpStatus event it triggers and the
 * CamControl result that follows. The test class also covers click centering through the check
 * box, refusal of every command when live video failed to start, and the shutdown order on close.
 * Every check reads the log window's text.
 */
using System;
using SimpleSample_CamCtrl;
using SimpleSample_CamCtrl.My;
using Xunit;
using static SimpleSamples.Tests.Helpers;

namespace SimpleSamples.Tests
{
	public class CamCtrlTests : IDisposable
	{
		readonly Form1 form = new Form1();

		string Log { get { return MyProject.Forms.Form2.txt_Log.Text; } }

		public void Dispose()
		{
			if (!form.IsDisposed) form.Close();
		}

		// Each camera button logs the camera's answer, then its own result under its own text.
		void AssertButtonMovesCamera(System.Windows.Forms.Button button, int status)
		{
			button.PerformClick();
			// The name in the log is the button's own Text, so renaming a button in the designer
			// changes what this expects.
			Assert.EndsWith("[OnOpStatus] channel[1] status[" + status + "]\r\n[Function] CamControl(" + button.Text + "):0", Log);
		}

		[Fact]
		public void StartRegistersTheCameraAndPlaysLive()
		{
			form.Show();
			Assert.True(MyProject.Forms.Form2.Visible);
			// The OnPlayStatus line comes before the PlayLive result, so the event is logged while
			// PlayLive is still running, not after it returns.
			Assert.Matches(@"^\[Function\] Open:\d+\r\n\[OnPlayStatus\] channel\[1\] status\[1\]\r\n\[Function\] PlayLive\(Start\):0$", Log);
			Assert.Equal(1, form.gPlayStatus);
			// The control must enable exactly these three events, in this order, and no others.
			Assert.Equal(new[] { "OnErrorEnable", "OnOpStatusEnable", "OnPlayStatusEnable" }, EnabledEvents(form.AxipropsapiCtrl1));
		}

		[Fact]
		public void PanTiltButtonsMoveTheCamera()
		{
			form.Show();
			// Every pan and tilt move reports op status 1, moving.
			AssertButtonMovesCamera(form.b_Up, 1);
			AssertButtonMovesCamera(form.b_Down, 1);
			AssertButtonMovesCamera(form.b_Left, 1);
			AssertButtonMovesCamera(form.b_Right, 1);
		}

		[Fact]
		public void StopHaltsTheCamera()
		{
			form.Show();
			// The camera is set moving first, so the Stop that follows reports a change to status
			// 0.
			form.b_Up.PerformClick();
			AssertButtonMovesCamera(form.b_Stop, 0);
		}

		[Fact]
		public void ZoomButtonsZoom()
		{
			form.Show();
			AssertButtonMovesCamera(form.b_Tele, 1);
			AssertButtonMovesCamera(form.b_Wide, 1);
		}

		[Fact]
		public void IrisButtonsOpenAndCloseTheIris()
		{
			form.Show();
			AssertButtonMovesCamera(form.b_Open, 1);
			AssertButtonMovesCamera(form.b_Close, 1);
		}

		[Fact]
		public void ClickCenteringFollowsTheCheckBox()
		{
			form.Show();
			// With the check box clear, a press on the picture sends nothing.
			Press(form.AxipropsapiCtrl1, 100, 50);
			Assert.DoesNotContain("Click centering", Log);
			form.CheckBox1.Checked = true;
			Press(form.AxipropsapiCtrl1, 100, 50);
			// The log spells the X part with a semicolon, "X;", so this text must match it
			// exactly.
			Assert.EndsWith("[OnOpStatus] channel[1] status[1]\r\n[Function] Click centering0 Position[X;100 Y:50]", Log);
			// A click anywhere on the picture, however far the form has scaled it, is inside the frame.
			var ctrl = form.AxipropsapiCtrl1;
			Press(ctrl, ctrl.Width - 1, ctrl.Height - 1);
			Assert.EndsWith("[Function] Click centering0 Position[X;" + (ctrl.Width - 1) + " Y:" + (ctrl.Height - 1) + "]", Log);
			form.CheckBox1.Checked = false;
			Press(form.AxipropsapiCtrl1, 200, 60);
			// Only the two presses made while the box was checked were logged. The press at 200,60
			// added nothing.
			Assert.Equal(2, Count(Log, "Click centering"));
		}

		[Fact]
		public void WithoutLiveVideoNothingIsSent()
		{
			// The connection is dropped as soon as Open is logged, so PlayLive fails as it does when
			// the camera can't be reached.
			var log = MyProject.Forms.Form2.txt_Log;
			// Closing the control from inside the log's TextChanged handler runs between Open and
			// PlayLive, so PlayLive fails with the camera registered.
			log.TextChanged += (s, e) => { if (log.Text.Contains("Open:")) form.AxipropsapiCtrl1.Close(); };
			form.Show();
			Assert.Matches(@"\[OnError\] errorCode\[-\d+\] description\[.+\]\r\n\[Function\] PlayLive\(Start\):-\d+$", Log);
			// A failed PlayLive leaves gPlayStatus at 0. Every command below checks that value.
			Assert.Equal(0, form.gPlayStatus);
			foreach (var button in new[] { form.b_Up, form.b_Down, form.b_Left, form.b_Right, form.b_Stop, form.b_Tele, form.b_Wide, form.b_Open, form.b_Close })
				button.PerformClick();
			form.CheckBox1.Checked = true;
			Press(form.AxipropsapiCtrl1, 100, 50);
			// Nine buttons give nine messages. The centering press with the box checked logs no
			// message at all.
			Assert.Equal(9, Count(Log, "[Message] No live."));
			Assert.DoesNotContain("CamControl", Log);
			Assert.DoesNotContain("Click centering", Log);
			form.Close();
			// The form was just closed, so the test reads the kept TextBox. No PlayLive(Stop) is
			// sent, because live video never started.
			Assert.DoesNotContain("PlayLive(Stop)", log.Text);
		}

		[Fact]
		public void CloseStopsTheCameraAndTheLiveVideo()
		{
			form.Show();
			var logWindow = MyProject.Forms.Form2;
			form.Close();
			// On close the camera stops first, then the live video stops, and the device is closed
			// last.
			Assert.EndsWith("[OnOpStatus] channel[1] status[0]\r\n[Function] CameraControl(Stop):0\r\n"
				+ "[OnPlayStatus] channel[1] status[0]\r\n[Function] PlayLive(Stop):0\r\n[Function] Close", logWindow.txt_Log.Text);
			// Close leaves UID at -1 and no event enabled.
			Assert.Equal(-1, form.AxipropsapiCtrl1.UID);
			Assert.Empty(EnabledEvents(form.AxipropsapiCtrl1));
			Assert.True(logWindow.IsDisposed);
		}
	}
}
