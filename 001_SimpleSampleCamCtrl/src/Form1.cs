/*
 * Drives one network camera from a Windows form through the AxipropsapiCtrl ActiveX control. On
 * load it configures the control, opens the connection and starts a live stream. Button clicks and
 * picture clicks then send pan, tilt, zoom, option and centering commands. The shared field
 * gPlayStatus gates every command, so nothing is sent unless Open and PlayLive both succeeded in
 * Form1_Load. Return codes and control events become text lines in the log box on Form2 through
 * Logging. On close the form stops motion and the stream, closes the connection, switches off the
 * control's event flags and closes Form2.
 */
namespace SimpleSample_CamCtrl
{
using AxIPROPSAPILib;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using SimpleSample_CamCtrl.My;

public partial class Form1 : Form
{
    /// <summary>
    /// 1 while a live stream is playing and 0 otherwise. It starts at 0, and only Form1_Load sets
    /// it to 1, after both Open and PlayLive succeed. Every command handler checks it before
    /// calling the control.
    /// </summary>
    public long gPlayStatus;

    public Form1()
    {
        // The Load and FormClosed handlers are attached here. The button, check box and control
        // handlers are attached by the designer properties' setters instead, when
        // InitializeComponent assigns each control.
        this.Load += new EventHandler(Form1_Load);
        this.FormClosed += new FormClosedEventHandler(Form1_FormClosed);
        this.gPlayStatus = 0L;
        this.InitializeComponent();
    }

    private void b_Down_Click(object sender, EventArgs e)
    {
        // Each button handler follows one pattern: when live, it sends a single CameraControl call
        // with client 1 and logs the return code. Otherwise it logs "No live." and sends nothing.
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 0L;
            // In these calls pan and tilt take signed speeds: 128 for down or right, -128
            // for up or left, and 0 to stop that axis.
            long lTilt = 128L;
            long lZoom = 0L;
            long lIris = 0L;
            long lOption = 0L;
            // The long locals are cast to int for the call; every value passed here is small, so
            // the casts lose nothing.
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Down):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void b_Left_Click(object sender, EventArgs e)
    {
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = -128L;
            long lTilt = 0L;
            long lZoom = 0L;
            long lIris = 0L;
            long lOption = 0L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Left):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void b_Right_Click(object sender, EventArgs e)
    {
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 128L;
            long lTilt = 0L;
            long lZoom = 0L;
            long lIris = 0L;
            long lOption = 0L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Right):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void b_Stop_Click(object sender, EventArgs e)
    {
        // With all arguments zero, this call stops the pan, tilt and zoom movement started by the
        // other buttons.
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 0L;
            long lTilt = 0L;
            long lZoom = 0L;
            long lIris = 0L;
            long lOption = 0L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Stop):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void b_Tele_Click(object sender, EventArgs e)
    {
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 0L;
            long lTilt = 0L;
            // Zoom takes only a sign here: 1 in this handler and -1 in b_Wide_Click, with pan and
            // tilt left at 0.
            long lZoom = 1L;
            long lIris = 0L;
            long lOption = 0L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Tele):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void b_Up_Click(object sender, EventArgs e)
    {
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 0L;
            long lTilt = -128L;
            long lZoom = 0L;
            long lIris = 0L;
            long lOption = 0L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Up):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void b_Wide_Click(object sender, EventArgs e)
    {
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 0L;
            long lTilt = 0L;
            long lZoom = -1L;
            long lIris = 0L;
            long lOption = 0L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Wide):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void Form1_FormClosed(object sender, FormClosedEventArgs e)
    {
        long lClient;
        long lPan;
        long lTilt;
        long lZoom;
        long lIris;
        long lOption;
        long rc;
        // Shutdown runs only if a stream was started. The order is: stop camera motion, stop the
        // live stream with PlayControl, then Close the connection and clear the displayed picture.
        if (this.gPlayStatus == 1L)
        {
            lClient = 1L;
            lPan = 0L;
            lTilt = 0L;
            lZoom = 0L;
            lIris = 0L;
            lOption = 0L;
            rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CameraControl(Stop):" + rc);

            lClient = 1L;
            long lDiv = 1L;
            long lStatus = 0L;
            // lStatus 0 is passed for the stop request. It uses the same client 1 that PlayLive
            // used in Form1_Load.
            rc = this.AxipropsapiCtrl1.PlayControl((int)lClient, (int)lDiv, (int)lStatus);
            Logging("[Function] PlayLive(Stop):" + rc);

            this.AxipropsapiCtrl1.Close();
            Logging("[Function] Close");
            this.AxipropsapiCtrl1.ClearImage();
        }
        // These run even when nothing was live, so after a failed Open the flags still end up off.
        // They turn off every On...Enable flag, including the three that Form1_Load set to 1.
        this.AxipropsapiCtrl1.OnErrorEnable = 0;
        this.AxipropsapiCtrl1.OnDevStatusEnable = 0;
        this.AxipropsapiCtrl1.OnRecStatusEnable = 0;
        this.AxipropsapiCtrl1.OnPlayStatusEnable = 0;
        this.AxipropsapiCtrl1.OnImageRefreshEnable = 0;
        this.AxipropsapiCtrl1.OnRecordStatusEnable = 0;
        this.AxipropsapiCtrl1.OnOpStatusEnable = 0;
        this.AxipropsapiCtrl1.OnAlmStatusEnable = 0;
        this.AxipropsapiCtrl1.OnRecStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnSearchCBEnable = 0;
        this.AxipropsapiCtrl1.OnSearchExCBEnable = 0;
        this.AxipropsapiCtrl1.OnPlayStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnOpStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnAlmStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnFtpStatusCBEnable = 0;
        // Form2 holds the log, so it is closed last and the shutdown steps above can still be
        // logged to it.
        MyProject.Forms.Form2.Close();
    }

    private void Form1_Load(object sender, EventArgs e)
    {
        long lStreamType;
        long reply;
        long rc;
        // Form2 is shown before anything is logged, because Logging writes into its text box.
        MyProject.Forms.Form2.Show();
        this.AxipropsapiCtrl1.IPAddr = "192.168.0.10";
        this.AxipropsapiCtrl1.DeviceType = 2;
        this.AxipropsapiCtrl1.HttpPort = 80;
        this.AxipropsapiCtrl1.UserName = "admin";
        this.AxipropsapiCtrl1.Password = "YOUR_PASSWORD";
        this.AxipropsapiCtrl1.StreamFormat = 1;
        // 640 is the width of the video control (640x480).
        this.AxipropsapiCtrl1.JPEGResolution = 640;
        this.AxipropsapiCtrl1.MPEG4Resolution = 640;
        this.AxipropsapiCtrl1.H264Resolution = 640;
        // Of the event flags, only OnError, OnPlayStatus and OnOpStatus are set to 1; every other
        // flag is set to 0.
        this.AxipropsapiCtrl1.OnErrorEnable = 1;
        this.AxipropsapiCtrl1.OnDevStatusEnable = 0;
        this.AxipropsapiCtrl1.OnRecStatusEnable = 0;
        this.AxipropsapiCtrl1.OnPlayStatusEnable = 1;
        this.AxipropsapiCtrl1.OnImageRefreshEnable = 0;
        this.AxipropsapiCtrl1.OnRecordStatusEnable = 0;
        this.AxipropsapiCtrl1.OnOpStatusEnable = 1;
        this.AxipropsapiCtrl1.OnAlmStatusEnable = 0;
        this.AxipropsapiCtrl1.OnRecStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnSearchCBEnable = 0;
        this.AxipropsapiCtrl1.OnSearchExCBEnable = 0;
        this.AxipropsapiCtrl1.OnPlayStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnOpStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnAlmStatusCBEnable = 0;
        this.AxipropsapiCtrl1.OnFtpStatusCBEnable = 0;
        reply = this.AxipropsapiCtrl1.Open();
        Logging("[Function] Open:" + reply);
        // Open counts as successful when it returns zero or more. A negative value skips streaming
        // and leaves gPlayStatus at 0, so every button later logs "No live.".
        if (reply > -1L)
        {
            lStreamType = 1L;
            long lClient = 1L;
            rc = this.AxipropsapiCtrl1.PlayLive((int)lClient, (int)lStreamType);
            Logging("[Function] PlayLive(Start):" + rc);
            // PlayLive must return exactly 0 for the form to count as live. Any other code closes
            // the connection again, and gPlayStatus stays 0.
            if (rc == 0L)
            {
                this.gPlayStatus = 1L;
            }
            else
            {
                this.AxipropsapiCtrl1.Close();
            }
        }
    }

    private void b_Open_Click(object sender, EventArgs e)
    {
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 0L;
            long lTilt = 0L;
            long lZoom = 0L;
            long lIris = 0L;
            // Open and Close send no motion. They differ only in lOption: 1 here and 2 in
            // b_Close_Click.
            long lOption = 1L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Open):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    private void b_Close_Click(object sender, EventArgs e)
    {
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            long lPan = 0L;
            long lTilt = 0L;
            long lZoom = 0L;
            long lIris = 0L;
            long lOption = 2L;
            long rc = this.AxipropsapiCtrl1.CameraControl((int)lClient, (int)lPan, (int)lTilt, (int)lZoom, (int)lIris, (int)lOption);
            Logging("[Function] CamControl(Close):" + rc);
        }
        else
        {
            Logging("[Message] No live.");
        }
    }

    /// <summary>
    /// Appends one line to Form2's log box, putting a CRLF before it only when the box already
    /// holds text. For example, logging "A" into an empty box gives "A". Logging "B" next gives
    /// "A\r\nB", with no leading blank line.
    /// </summary>
    private void Logging(string str)
    {
        Form2 form = MyProject.Forms.Form2;
        if (form.txt_Log.Text != "")
        {
            form.txt_Log.Text = form.txt_Log.Text + "\r\n";
        }
        form.txt_Log.Text = form.txt_Log.Text + str;
    }

    private void ShowResult()
    {
    }

    private void ShowResultEx()
    {
    }

    private void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        // MouseDownEnable follows the check box as 1 or 0, the same on/off values the form uses
        // for the control's event flags.
        if (this.CheckBox1.Checked)
        {
            this.AxipropsapiCtrl1.MouseDownEnable = 1;
        }
        else
        {
            this.AxipropsapiCtrl1.MouseDownEnable = 0;
        }
    }

    /// <summary>
    /// The event handlers from here on only format their event arguments into one tagged log line.
    /// They never change gPlayStatus or send commands to the camera.
    /// </summary>
    private void AxipropsapiCtrl1_OnError(object sender, _IipropsapiCtrlEvents_OnErrorEvent e)
    {
        Logging("[OnError] errorCode[" + e.errorCode + "] description[" + e.description + "]");
    }

    private void AxipropsapiCtrl1_OnDevStatus(object sender, _IipropsapiCtrlEvents_OnDevStatusEvent e)
    {
        Logging("[OnDevStatus] channel[" + e.channel + "] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnRecStatus(object sender, _IipropsapiCtrlEvents_OnRecStatusEvent e)
    {
        Logging("[OnRecStatus] channel[" + e.channel + "] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnPlayStatus(object sender, _IipropsapiCtrlEvents_OnPlayStatusEvent e)
    {
        Logging("[OnPlayStatus] channel[" + e.channel + "] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnRecordStatus(object sender, _IipropsapiCtrlEvents_OnRecordStatusEvent e)
    {
        Logging("[OnRecordStatus] type[" + e.recType + "] timeDate[" + e.timeDate + "] nextRecTime[" + e.nextRecTime + "]");
    }

    private void AxipropsapiCtrl1_OnImageRefresh(object sender, EventArgs e)
    {
        Logging("[OnImageRefresh] No argument.");
    }

    private void AxipropsapiCtrl1_OnOpStatus(object sender, _IipropsapiCtrlEvents_OnOpStatusEvent e)
    {
        Logging("[OnOpStatus] channel[" + e.channel + "] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnAlmStatus(object sender, _IipropsapiCtrlEvents_OnAlmStatusEvent e)
    {
        Logging("[OnAlmStatus] channel[" + e.channel + "] type[" + e.alarmtype + "] timeDate[" + e.timeDate + "] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnRecStatusCB(object sender, _IipropsapiCtrlEvents_OnRecStatusCBEvent e)
    {
        Logging("[OnRecStatusCB] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnSearchCB(object sender, EventArgs e)
    {
        Logging("[OnSearchCB] Show Search result.");
        // After logging, this calls ShowResult; OnSearchExCB takes the same path through
        // ShowResultEx.
        this.ShowResult();
    }

    private void AxipropsapiCtrl1_OnSearchExCB(object sender, EventArgs e)
    {
        Logging("[OnSearchExCB] Show Search result.");
        this.ShowResultEx();
    }

    private void AxipropsapiCtrl1_OnPlayStatusCB(object sender, _IipropsapiCtrlEvents_OnPlayStatusCBEvent e)
    {
        Logging("[OnPlayStatusCB] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnOpStatusCB(object sender, _IipropsapiCtrlEvents_OnOpStatusCBEvent e)
    {
        Logging("[OnOpStatusCB] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnAlmStatusCB(object sender, _IipropsapiCtrlEvents_OnAlmStatusCBEvent e)
    {
        Logging("[OnAlmStatusCB] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_OnFtpStatusCB(object sender, _IipropsapiCtrlEvents_OnFtpStatusCBEvent e)
    {
        Logging("[OnFtpStatusCB] status[" + e.status + "]");
    }

    private void AxipropsapiCtrl1_MouseDownEvent(object sender, _IipropsapiCtrlEvents_MouseDownEvent e)
    {
        // Unlike the buttons, a click while not live is ignored without writing any log line.
        if (this.gPlayStatus == 1L)
        {
            long lClient = 1L;
            // The frame size passed in is the control's own size, which the form may scale from
            // 640x480, so the click position maps onto the picture correctly.
            long lVideoW = this.AxipropsapiCtrl1.Width;
            long lVideoH = this.AxipropsapiCtrl1.Height;
            // e.x and e.y are passed together with the control's current width and height. On the
            // 640x480 control set in the designer, a click at 320,240 sits at the middle of that
            // frame.
            long rc = this.AxipropsapiCtrl1.CameraCentering((int)lClient, e.x, e.y, (int)lVideoW, (int)lVideoH);
            Logging("[Function] Click centering" + rc + " Position[X;" + e.x + " Y:" + e.y + "]");
        }
    }
}

}
