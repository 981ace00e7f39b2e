/*
 * Tests for the alarm sample. Each test shows a Form1, which opens the device and shows the log
 * window, then clicks its buttons. The test then checks the text that the form wrote to that
 * window. The checks cover device registration, the ON and Reset alarm operations, the refusal to
 * send an alarm once the device is closed, and the release of the device on close.
 */
using System;
using System.Text.RegularExpressions;
using SimpleSample_Alarm;
using SimpleSample_Alarm.My;
using Xunit;
using static SimpleSamples.Tests.Helpers;

namespace SimpleSamples.Tests
{
	public class AlarmTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance of the class for each test, so every test starts from a
		/// fresh form and an empty log.
		/// </summary>
		readonly Form1 form = new Form1();

		string Log { get { return MyProject.Forms.Form2.txt_Log.Text; } }

		public void Dispose()
		{
			// Some tests close the form themselves, and calling Close on a disposed form throws.
			if (!form.IsDisposed) form.Close();
		}

		void AssertAlarm(System.Windows.Forms.Button button, int status, string name)
		{
			// The logged timeDate may be cut to whole seconds. For example, a click at
			// 12:00:00.700 logged as 12:00:00 is still after before, which is 11:59:59.700.
			var before = DateTime.Now.AddSeconds(-1);
			button.PerformClick();
			// The alarm event line must come directly before the AlarmOperation result line, and
			// that result must be 0. Without RegexOptions.Multiline, $ anchors this pair at the
			// very end of the log.
			var line = Regex.Match(Log, @"\[OnAlmStatus\] channel\[1\] type\[\d+\] timeDate\[(.+)\] status\[" + status + @"\]\r\n\[Function\] AlarmOperation \(" + name + @"\):0$");
			Assert.True(line.Success, Log);
			Assert.InRange(DateTime.Parse(line.Groups[1].Value), before, DateTime.Now);
		}

		[Fact]
		public void StartRegistersTheDevice()
		{
			form.Show();
			Assert.True(MyProject.Forms.Form2.Visible);
			var open = Regex.Match(Log, @"^\[Function\] Open:(\d+)$");
			Assert.True(open.Success, Log);
			// The number logged after Open must be the UID that the control now holds.
			Assert.Equal(int.Parse(open.Groups[1].Value), form.AxipropsapiCtrl1.UID);
		}

		[Fact]
		public void AlarmOnTurnsTheAlarmOn()
		{
			form.Show();
			AssertAlarm(form.b_TriggerOn, 1, "ON");
		}

		[Fact]
		public void AlarmResetResetsTheAlarm()
		{
			form.Show();
			AssertAlarm(form.b_AlmOp, 0, "Reset");
		}

		[Fact]
		public void WithoutUidNothingIsSent()
		{
			form.Show();
			form.AxipropsapiCtrl1.Close();
			form.b_TriggerOn.PerformClick();
			form.b_AlmOp.PerformClick();
			// Dropping the UID makes each of the two clicks log the message once. No "Alarm" text
			// means no AlarmOperation was logged. The event text is spelled "Alm".
			Assert.Equal(2, Count(Log, "[Message] No login."));
			Assert.DoesNotContain("Alarm", Log);
		}

		[Fact]
		public void CloseReleasesTheUid()
		{
			form.Show();
			// Kept in a local so the checks below look at the same window that closing the form
			// disposes.
			var logWindow = MyProject.Forms.Form2;
			form.Close();
			Assert.EndsWith("[Function] Close", logWindow.txt_Log.Text);
			Assert.Equal(-1, form.AxipropsapiCtrl1.UID);
			Assert.Empty(EnabledEvents(form.AxipropsapiCtrl1));
			Assert.True(logWindow.IsDisposed);
		}
	}
}
