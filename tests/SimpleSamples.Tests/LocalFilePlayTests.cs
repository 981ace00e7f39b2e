/*
 * Tests for the local-file playback sample. Play shows Form1, points it at a temporary file and
 * presses Playback. The first press opens the file with PlayFile, and later presses send
 * PlayControl commands. Each command is checked by the OnPlayStatus event it logs and by
 * gPlayStatus. The tests also cover file names that fail, stopping playback, and closing the form
 * while a file plays.
 */
using System;
using System.IO;
using SimpleSample_LocalFilePlay;
using SimpleSample_LocalFilePlay.My;
using Xunit;
using static SimpleSamples.Tests.Helpers;

namespace SimpleSamples.Tests
{
	public class LocalFilePlayTests : IDisposable
	{
		readonly Form1 form = new Form1();
		/// <summary>
		/// Path.GetTempFileName creates an empty file, so the name exists on disk. Dispose deletes
		/// the file after each test.
		/// </summary>
		readonly string file = Path.GetTempFileName();

		string Log { get { return MyProject.Forms.Form2.txt_Log.Text; } }

		public void Dispose()
		{
			if (!form.IsDisposed) form.Close();
			File.Delete(file);
		}

		/// <summary>
		/// Showing this form writes nothing to the log, so after Play the log holds only the
		/// PlayFile lines.
		/// </summary>
		void Play()
		{
			form.Show();
			form.m_eFileName.Text = file;
			form.b_PlayBack.PerformClick();
		}

		void AssertPlayControl(System.Windows.Forms.Button button, int status, string name)
		{
			button.PerformClick();
			Assert.EndsWith("[OnPlayStatus] channel[1] status[" + status + "]\r\n[Function] PlayControl(" + name + "):0", Log);
			// Pause, frame steps and speed changes all leave gPlayStatus at 1. Only Stop sets it
			// to 0.
			Assert.Equal(1, form.gPlayStatus);
		}

		[Fact]
		public void StartRaisesOnlyErrorAndPlayStatus()
		{
			form.Show();
			Assert.True(MyProject.Forms.Form2.Visible);
			// Unlike the camera sample, only the error and play-status events are enabled here.
			Assert.Equal(new[] { "OnErrorEnable", "OnPlayStatusEnable" }, EnabledEvents(form.AxipropsapiCtrl1));
		}

		[Fact]
		public void PlaybackPlaysTheFileThenSendsPlay()
		{
			Play();
			Assert.Equal("[OnPlayStatus] channel[1] status[1]\r\n[Function] PlayFile:0", Log);
			Assert.Equal(1, form.gPlayStatus);
			// A second Playback press while a file plays sends PlayControl, not another PlayFile.
			AssertPlayControl(form.b_PlayBack, 1, "Playback");
		}

		[Fact]
		public void WrongFileNamePlaysNothing()
		{
			form.Show();
			// An empty name and a name that does not exist both fail with a negative code, and
			// neither raises OnPlayStatus.
			foreach (var name in new[] { "", file + ".missing" })
			{
				form.m_eFileName.Text = name;
				form.b_PlayBack.PerformClick();
				Assert.Matches(@"\[OnError\] errorCode\[-\d+\] description\[.+\]\r\n\[Function\] PlayFile:-\d+$", Log);
				Assert.Equal(0, form.gPlayStatus);
			}
			Assert.DoesNotContain("OnPlayStatus", Log);
			form.m_eFileName.Text = file;
			form.b_PlayBack.PerformClick();
			// A failed attempt does not block a later PlayFile with a valid name.
			Assert.EndsWith("[Function] PlayFile:0", Log);
		}

		[Fact]
		public void StopEndsThePlay()
		{
			Play();
			form.b_Stop.PerformClick();
			// Stop clears the image after its result is logged and resets gPlayStatus to 0.
			Assert.EndsWith("[OnPlayStatus] channel[1] status[0]\r\n[Function] PlayControl(Stop):0\r\n[Function] ClearImage", Log);
			Assert.Equal(0, form.gPlayStatus);
			foreach (var button in new[] { form.b_Stop, form.b_Pause, form.b_Reverse, form.b_nFrame, form.b_pFrame, form.b_FF, form.b_ReWind })
				button.PerformClick();
			// With gPlayStatus at 0, each of the seven buttons logs the message once and sends
			// nothing.
			Assert.Equal(7, Count(Log, "[Message] No playback."));
		}

		[Fact]
		public void PauseHoldsThePlayAndPlaybackResumes()
		{
			Play();
			// Pause reports status 2. Playback then resumes with status 1.
			AssertPlayControl(form.b_Pause, 2, "Pause");
			AssertPlayControl(form.b_PlayBack, 1, "Playback");
		}

		[Fact]
		public void BackwardFastForwardAndRewind()
		{
			Play();
			AssertPlayControl(form.b_Reverse, 3, "Backward");
			AssertPlayControl(form.b_FF, 4, "Fast Forward");
			AssertPlayControl(form.b_ReWind, 5, "Rewind");
		}

		[Fact]
		public void FrameStepsHoldOneFrame()
		{
			Play();
			// Stepping one frame either way reports the paused status 2.
			AssertPlayControl(form.b_nFrame, 2, "Next Frame");
			AssertPlayControl(form.b_pFrame, 2, "Previous Frame");
		}

		[Fact]
		public void CloseWhilePlayingStopsThePlay()
		{
			Play();
			var logWindow = MyProject.Forms.Form2;
			form.Close();
			// Closing while playing runs the same steps as the Stop button, ending with
			// ClearImage.
			Assert.EndsWith("[OnPlayStatus] channel[1] status[0]\r\n[Function] PlayControl(Stop):0\r\n[Function] ClearImage", logWindow.txt_Log.Text);
			Assert.Equal(0, form.gPlayStatus);
			Assert.Empty(EnabledEvents(form.AxipropsapiCtrl1));
			Assert.True(logWindow.IsDisposed);
		}
	}
}
