// Stand-in for the vendor's ActiveX camera/recorder control: the argument classes of the events
// that the samples wire, with the public fields that their handlers read.
namespace AxIPROPSAPILib
{
	/// <summary>
	/// These two fields are the only details the stubbed handlers read about an error; later
	/// classes in this stub follow the same plain field-and-constructor shape.
	/// </summary>
	public class _IipropsapiCtrlEvents_OnErrorEvent
	{
		public int errorCode;
		public string description;
		public _IipropsapiCtrlEvents_OnErrorEvent(int errorCode, string description) { this.errorCode = errorCode; this.description = description; }
	}

	public class _IipropsapiCtrlEvents_OnPlayStatusEvent
	{
		public int channel;
		public int status;
		public _IipropsapiCtrlEvents_OnPlayStatusEvent(int channel, int status) { this.channel = channel; this.status = status; }
	}

	public class _IipropsapiCtrlEvents_OnOpStatusEvent
	{
		public int channel;
		public int status;
		public _IipropsapiCtrlEvents_OnOpStatusEvent(int channel, int status) { this.channel = channel; this.status = status; }
	}

	public class _IipropsapiCtrlEvents_OnAlmStatusEvent
	{
		public int channel;
		public int alarmtype;
		public string timeDate;
		public int status;
		public _IipropsapiCtrlEvents_OnAlmStatusEvent(int channel, int alarmtype, string timeDate, int status) { this.channel = channel; this.alarmtype = alarmtype; this.timeDate = timeDate; this.status = status; }
	}

	public class _IipropsapiCtrlEvents_MouseDownEvent
	{
		public int x;
		public int y;
		public _IipropsapiCtrlEvents_MouseDownEvent(int x, int y) { this.x = x; this.y = y; }
	}

	// The device stand-in raises none of the events below; the forms only wire them.
	public class _IipropsapiCtrlEvents_OnDevStatusEvent { public int channel; public int status; }
	/// <summary>
	/// The classes on this line and below have no constructor, unlike the aximp-generated event
	/// classes, which set each public field from a constructor argument.
	/// </summary>
	public class _IipropsapiCtrlEvents_OnRecStatusEvent { public int channel; public int status; }
	public class _IipropsapiCtrlEvents_OnRecordStatusEvent { public int recType; public string timeDate; public string nextRecTime; }
	public class _IipropsapiCtrlEvents_OnRecStatusCBEvent { public int status; }
	public class _IipropsapiCtrlEvents_OnPlayStatusCBEvent { public int status; }
	public class _IipropsapiCtrlEvents_OnOpStatusCBEvent { public int status; }
	public class _IipropsapiCtrlEvents_OnAlmStatusCBEvent { public int status; }
	public class _IipropsapiCtrlEvents_OnFtpStatusCBEvent { public int status; }
}
