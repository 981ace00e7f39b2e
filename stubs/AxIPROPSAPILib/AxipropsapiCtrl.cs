// Stand-in for the vendor's ActiveX camera/recorder control, which can't be had here. It keeps a
// plain in-process stand-in of the device: it opens no network connection (the address is only
// stored), and its picture stays a blank placeholder. Only the members that the samples call are
// here; events are raised on the caller's thread, each only while its On...Enable flag is 1.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AxIPROPSAPILib
{
	public class AxipropsapiCtrl : Control, ISupportInitialize
	{
		// Play states raised by OnPlayStatus.
		const int PlayStopped = 0, Playing = 1, Paused = 2, PlayingBackward = 3, FastForwarding = 4, Rewinding = 5;
		// Camera states raised by OnOpStatus, and alarm states raised by OnAlmStatus.
		const int CameraStopped = 0, CameraMoving = 1;
		const int AlarmReset = 0, AlarmOn = 1;
		// Codes returned by a failed call and raised by OnError.
		const int ErrSettings = -1, ErrNoLogin = -2, ErrNoLive = -3, ErrArgument = -4, ErrNoFile = -5, ErrNoPlay = -6;
		// The play state each PlayControl request type leads to: 1 stops live play (sent with status 0),
		// 2 stop, 3 pause, 4 play, 5 backward, 6 and 7 step one frame and hold it, 8 fast forward, 9 rewind.
		static readonly int[] RequestedState = { -1, PlayStopped, PlayStopped, Paused, Playing, PlayingBackward, Paused, Paused, FastForwarding, Rewinding };
		// The device's alarm input ports; alarm output 1 resets the alarm and 2 turns it on.
		const int AlarmPorts = 1;

		static int lastUid = -1;
		int playState = PlayStopped;
		int playChannel;
		bool live;

		public AxHost.State OcxState { get; set; }
		public string IPAddr { get; set; }
		public int DeviceType { get; set; }
		public int HttpPort { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public int StreamFormat { get; set; }
		public int JPEGResolution { get; set; }
		public int MPEG4Resolution { get; set; }
		public int H264Resolution { get; set; }
		public string FilePassword { get; set; }
		public int UID { get; private set; } = -1;

		public int MouseDownEnable { get; set; }
		public int OnErrorEnable { get; set; }
		public int OnDevStatusEnable { get; set; }
		public int OnRecStatusEnable { get; set; }
		public int OnPlayStatusEnable { get; set; }
		public int OnImageRefreshEnable { get; set; }
		public int OnRecordStatusEnable { get; set; }
		public int OnOpStatusEnable { get; set; }
		public int OnAlmStatusEnable { get; set; }
		public int OnRecStatusCBEnable { get; set; }
		public int OnSearchCBEnable { get; set; }
		public int OnSearchExCBEnable { get; set; }
		public int OnPlayStatusCBEnable { get; set; }
		public int OnOpStatusCBEnable { get; set; }
		public int OnAlmStatusCBEnable { get; set; }
		public int OnFtpStatusCBEnable { get; set; }

		public event EventHandler<_IipropsapiCtrlEvents_OnErrorEvent> OnError;
		public event EventHandler<_IipropsapiCtrlEvents_OnPlayStatusEvent> OnPlayStatus;
		public event EventHandler<_IipropsapiCtrlEvents_OnOpStatusEvent> OnOpStatus;
		public event EventHandler<_IipropsapiCtrlEvents_OnAlmStatusEvent> OnAlmStatus;
		public event EventHandler<_IipropsapiCtrlEvents_MouseDownEvent> MouseDownEvent;
		public event EventHandler<_IipropsapiCtrlEvents_OnDevStatusEvent> OnDevStatus;
		public event EventHandler<_IipropsapiCtrlEvents_OnRecStatusEvent> OnRecStatus;
		public event EventHandler<_IipropsapiCtrlEvents_OnRecordStatusEvent> OnRecordStatus;
		public event EventHandler<_IipropsapiCtrlEvents_OnRecStatusCBEvent> OnRecStatusCB;
		public event EventHandler<_IipropsapiCtrlEvents_OnPlayStatusCBEvent> OnPlayStatusCB;
		public event EventHandler<_IipropsapiCtrlEvents_OnOpStatusCBEvent> OnOpStatusCB;
		public event EventHandler<_IipropsapiCtrlEvents_OnAlmStatusCBEvent> OnAlmStatusCB;
		public event EventHandler<_IipropsapiCtrlEvents_OnFtpStatusCBEvent> OnFtpStatusCB;
		public event EventHandler OnImageRefresh, OnSearchCB, OnSearchExCB;

		public void BeginInit() { }
		public void EndInit() { }

		// Registers the connection settings and hands out a new UID.
		public int Open()
		{
			IPAddress address;
			if (!IPAddress.TryParse(IPAddr ?? "", out address))
				return Fail(ErrSettings, "IPAddr is not an IP address: " + IPAddr);
			if (HttpPort < 1 || HttpPort > 65535)
				return Fail(ErrSettings, "HttpPort is not in 1-65535: " + HttpPort);
			if (string.IsNullOrEmpty(UserName))
				return Fail(ErrSettings, "UserName is empty");
			UID = ++lastUid;
			return UID;
		}

		// Releases the UID and ends any play.
		public void Close()
		{
			UID = -1;
			live = false;
			playState = PlayStopped;
		}

		public int PlayLive(int client, int streamType)
		{
			if (UID < 0)
				return Fail(ErrNoLogin, "PlayLive without Open");
			live = true;
			return StartPlay(client);
		}

		public int PlayFile(string filename, int mode)
		{
			if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
				return Fail(ErrNoFile, "File not found: " + filename);
			live = false;
			return StartPlay(1);
		}

		public int PlayControl(int type, int arg1, int arg2)
		{
			if (type < 1 || type >= RequestedState.Length)
				return Fail(ErrArgument, "Unknown play request type: " + type);
			if (playState == PlayStopped)
				return Fail(ErrNoPlay, "Nothing is playing");
			return SetPlayState(RequestedState[type]);
		}

		// Pan and tilt are speeds from -128 to 128, zoom a direction, option 1 opens the iris and 2 closes it.
		public int CameraControl(int client, int pan, int tilt, int zoom, int iris, int option)
		{
			if (!IsLive(client))
				return Fail(ErrNoLive, "No live play on client " + client);
			if (pan < -128 || pan > 128 || tilt < -128 || tilt > 128 || zoom < -1 || zoom > 1 || iris != 0 || option < 0 || option > 2)
				return Fail(ErrArgument, "Camera control value out of range");
			bool moving = pan != 0 || tilt != 0 || zoom != 0 || option != 0;
			return RaiseOpStatus(client, moving ? CameraMoving : CameraStopped);
		}

		public int CameraCentering(int client, int x, int y, int width, int height)
		{
			if (!IsLive(client))
				return Fail(ErrNoLive, "No live play on client " + client);
			if (x < 0 || y < 0 || x >= width || y >= height)
				return Fail(ErrArgument, "Position (" + x + ", " + y + ") is outside " + width + "x" + height);
			return RaiseOpStatus(client, CameraMoving);
		}

		public void ClearImage()
		{
			Invalidate();
		}

		public int AlarmOperation(int operation, int alarmOutNo, int portNo)
		{
			if (UID < 0)
				return Fail(ErrNoLogin, "AlarmOperation without Open");
			if (operation != 1 || alarmOutNo < 1 || alarmOutNo > 2 || portNo < 1 || portNo > AlarmPorts)
				return Fail(ErrArgument, "Alarm operation value out of range");
			int status = alarmOutNo == 2 ? AlarmOn : AlarmReset;
			if (OnAlmStatusEnable == 1)
				OnAlmStatus?.Invoke(this, new _IipropsapiCtrlEvents_OnAlmStatusEvent(portNo, operation, DateTime.Now.ToString(), status));
			return 0;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (MouseDownEnable == 1)
				MouseDownEvent?.Invoke(this, new _IipropsapiCtrlEvents_MouseDownEvent(e.X, e.Y));
		}

		bool IsLive(int client)
		{
			return live && playState != PlayStopped && playChannel == client;
		}

		int StartPlay(int channel)
		{
			playChannel = channel;
			return SetPlayState(Playing);
		}

		int SetPlayState(int state)
		{
			playState = state;
			if (OnPlayStatusEnable == 1)
				OnPlayStatus?.Invoke(this, new _IipropsapiCtrlEvents_OnPlayStatusEvent(playChannel, state));
			return 0;
		}

		int RaiseOpStatus(int client, int status)
		{
			if (OnOpStatusEnable == 1)
				OnOpStatus?.Invoke(this, new _IipropsapiCtrlEvents_OnOpStatusEvent(client, status));
			return 0;
		}

		int Fail(int code, string description)
		{
			if (OnErrorEnable == 1)
				OnError?.Invoke(this, new _IipropsapiCtrlEvents_OnErrorEvent(code, description));
			return code;
		}
	}
}
