using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using AxIPROPSAPILib;
using SimpleSample_CamCtrl.My;

namespace SimpleSample_CamCtrl
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{

//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes sure the base Form releases its window handle even if
			// disposing the component list throws.
			try
			{
				// Only managed components are disposed, and only on an explicit Dispose; the
				// finalizer path passes false and skips this.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
//NOTE: The following procedure is required by the Windows Form Designer
//It can be modified using the Windows Form Designer.  
//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.b_Up = new System.Windows.Forms.Button();
			this.b_Left = new System.Windows.Forms.Button();
			this.b_Right = new System.Windows.Forms.Button();
			this.b_Down = new System.Windows.Forms.Button();
			this.l_PanTilt = new System.Windows.Forms.Label();
			this.l_Zoom = new System.Windows.Forms.Label();
			this.l_Iris = new System.Windows.Forms.Label();
			this.b_Tele = new System.Windows.Forms.Button();
			this.b_Wide = new System.Windows.Forms.Button();
			this.b_Open = new System.Windows.Forms.Button();
			this.b_Close = new System.Windows.Forms.Button();
			this.b_Stop = new System.Windows.Forms.Button();
			this.AxipropsapiCtrl1 = new AxIPROPSAPILib.AxipropsapiCtrl();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.AxipropsapiCtrl1)).BeginInit();
			this.SuspendLayout();
			// 
			// b_Up
			// 
			this.b_Up.Location = new System.Drawing.Point(90, 538);
			this.b_Up.Name = "b_Up";
			this.b_Up.Size = new System.Drawing.Size(80, 40);
			this.b_Up.TabIndex = 1;
			this.b_Up.Text = "Up";
			this.b_Up.UseVisualStyleBackColor = true;
			// 
			// b_Left
			// 
			this.b_Left.Location = new System.Drawing.Point(12, 578);
			this.b_Left.Name = "b_Left";
			this.b_Left.Size = new System.Drawing.Size(80, 40);
			this.b_Left.TabIndex = 2;
			this.b_Left.Text = "Left";
			this.b_Left.UseVisualStyleBackColor = true;
			// 
			// b_Right
			// 
			this.b_Right.Location = new System.Drawing.Point(170, 578);
			this.b_Right.Name = "b_Right";
			this.b_Right.Size = new System.Drawing.Size(80, 40);
			this.b_Right.TabIndex = 3;
			this.b_Right.Text = "Right";
			this.b_Right.UseVisualStyleBackColor = true;
			// 
			// b_Down
			// 
			this.b_Down.Location = new System.Drawing.Point(90, 618);
			this.b_Down.Name = "b_Down";
			this.b_Down.Size = new System.Drawing.Size(80, 40);
			this.b_Down.TabIndex = 4;
			this.b_Down.Text = "Down";
			this.b_Down.UseVisualStyleBackColor = true;
			// 
			// l_PanTilt
			// 
			this.l_PanTilt.AutoSize = true;
			this.l_PanTilt.Location = new System.Drawing.Point(109, 592);
			this.l_PanTilt.Name = "l_PanTilt";
			this.l_PanTilt.Size = new System.Drawing.Size(47, 12);
			this.l_PanTilt.TabIndex = 5;
			this.l_PanTilt.Text = "Pan/Tilt";
			// 
			// l_Zoom
			// 
			this.l_Zoom.AutoSize = true;
			this.l_Zoom.Location = new System.Drawing.Point(524, 552);
			this.l_Zoom.Name = "l_Zoom";
			this.l_Zoom.Size = new System.Drawing.Size(33, 12);
			this.l_Zoom.TabIndex = 6;
			this.l_Zoom.Text = "Zoom";
			// 
			// l_Iris
			// 
			this.l_Iris.AutoSize = true;
			this.l_Iris.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.l_Iris.Location = new System.Drawing.Point(528, 627);
			this.l_Iris.Name = "l_Iris";
			this.l_Iris.Size = new System.Drawing.Size(24, 13);
			this.l_Iris.TabIndex = 7;
			this.l_Iris.Text = "Iris";
			// 
			// b_Tele
			// 
			this.b_Tele.Location = new System.Drawing.Point(438, 538);
			this.b_Tele.Name = "b_Tele";
			this.b_Tele.Size = new System.Drawing.Size(80, 40);
			this.b_Tele.TabIndex = 8;
			this.b_Tele.Text = "Tele";
			this.b_Tele.UseVisualStyleBackColor = true;
			// 
			// b_Wide
			// 
			this.b_Wide.Location = new System.Drawing.Point(563, 538);
			this.b_Wide.Name = "b_Wide";
			this.b_Wide.Size = new System.Drawing.Size(80, 40);
			this.b_Wide.TabIndex = 9;
			this.b_Wide.Text = "Wide";
			this.b_Wide.UseVisualStyleBackColor = true;
			// 
			// b_Open
			// 
			this.b_Open.Location = new System.Drawing.Point(438, 614);
			this.b_Open.Name = "b_Open";
			this.b_Open.Size = new System.Drawing.Size(80, 40);
			this.b_Open.TabIndex = 10;
			this.b_Open.Text = "Open";
			this.b_Open.UseVisualStyleBackColor = true;
			// 
			// b_Close
			// 
			this.b_Close.Location = new System.Drawing.Point(563, 614);
			this.b_Close.Name = "b_Close";
			this.b_Close.Size = new System.Drawing.Size(80, 40);
			this.b_Close.TabIndex = 11;
			this.b_Close.Text = "Close";
			this.b_Close.UseVisualStyleBackColor = true;
			// 
			// b_Stop
			// 
			this.b_Stop.Location = new System.Drawing.Point(305, 578);
			this.b_Stop.Name = "b_Stop";
			this.b_Stop.Size = new System.Drawing.Size(80, 40);
			this.b_Stop.TabIndex = 12;
			this.b_Stop.Text = "Stop";
			this.b_Stop.UseVisualStyleBackColor = true;
			// 
			// AxipropsapiCtrl1
			// 
			this.AxipropsapiCtrl1.Enabled = true;
			this.AxipropsapiCtrl1.Location = new System.Drawing.Point(12, 12);
			this.AxipropsapiCtrl1.Name = "AxipropsapiCtrl1";
			this.AxipropsapiCtrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxipropsapiCtrl1.OcxState")));
			this.AxipropsapiCtrl1.Size = new System.Drawing.Size(640, 480);
			this.AxipropsapiCtrl1.TabIndex = 13;
			// 
			// CheckBox1
			// 
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new System.Drawing.Point(18, 503);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new System.Drawing.Size(134, 16);
			this.CheckBox1.TabIndex = 14;
			this.CheckBox1.Text = "Click Centering Mode";
			this.CheckBox1.UseVisualStyleBackColor = true;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(672, 666);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.AxipropsapiCtrl1);
			this.Controls.Add(this.b_Stop);
			this.Controls.Add(this.b_Close);
			this.Controls.Add(this.b_Open);
			this.Controls.Add(this.b_Wide);
			this.Controls.Add(this.b_Tele);
			this.Controls.Add(this.l_Iris);
			this.Controls.Add(this.l_Zoom);
			this.Controls.Add(this.l_PanTilt);
			this.Controls.Add(this.b_Down);
			this.Controls.Add(this.b_Right);
			this.Controls.Add(this.b_Left);
			this.Controls.Add(this.b_Up);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SimpleSample_CamCtrl";
			((System.ComponentModel.ISupportInitialize)(this.AxipropsapiCtrl1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}

        /// <summary>
        /// This backing field and property pair is the pattern VB's WithEvents compiles to: each
        /// assignment moves the Click handler from the old button to the new one.
        /// </summary>
        [AccessedThroughProperty("b_Up")]
        private Button _b_Up;

        internal virtual Button b_Up
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Up;
            }
            // The setter is synchronized so that the unhook, the swap and the rehook happen as one
            // step, and a handler can never end up attached twice or left on a dropped control.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking before the swap keeps a replaced button from still driving b_Up_Click
                // after it leaves the form.
                if (_b_Up != null)
                {
                    _b_Up.Click -= b_Up_Click;
                }

                _b_Up = value;
                // Hooking runs only for a non-null value, so assigning null just detaches the
                // handler.
                if (_b_Up != null)
                {
                    _b_Up.Click += b_Up_Click;
                }
            }
        }

        [AccessedThroughProperty("b_Left")]
        private Button _b_Left;

        internal virtual Button b_Left
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Left;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Left != null)
                {
                    _b_Left.Click -= b_Left_Click;
                }

                _b_Left = value;
                if (_b_Left != null)
                {
                    _b_Left.Click += b_Left_Click;
                }
            }
        }

        [AccessedThroughProperty("b_Right")]
        private Button _b_Right;

        internal virtual Button b_Right
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Right;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Right != null)
                {
                    _b_Right.Click -= b_Right_Click;
                }

                _b_Right = value;
                if (_b_Right != null)
                {
                    _b_Right.Click += b_Right_Click;
                }
            }
        }

        [AccessedThroughProperty("b_Down")]
        private Button _b_Down;

        internal virtual Button b_Down
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Down;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Down != null)
                {
                    _b_Down.Click -= b_Down_Click;
                }

                _b_Down = value;
                if (_b_Down != null)
                {
                    _b_Down.Click += b_Down_Click;
                }
            }
        }

        [AccessedThroughProperty("l_PanTilt")]
        private Label _l_PanTilt;

        /// <summary>
        /// Labels raise no handled events, so this setter only stores the value and has nothing to
        /// rewire.
        /// </summary>
        internal virtual Label l_PanTilt
        {
            [DebuggerNonUserCode]
            get
            {
                return _l_PanTilt;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _l_PanTilt = value;
            }
        }

        [AccessedThroughProperty("l_Zoom")]
        private Label _l_Zoom;

        internal virtual Label l_Zoom
        {
            [DebuggerNonUserCode]
            get
            {
                return _l_Zoom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _l_Zoom = value;
            }
        }

        [AccessedThroughProperty("l_Iris")]
        private Label _l_Iris;

        internal virtual Label l_Iris
        {
            [DebuggerNonUserCode]
            get
            {
                return _l_Iris;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _l_Iris = value;
            }
        }

        [AccessedThroughProperty("b_Tele")]
        private Button _b_Tele;

        internal virtual Button b_Tele
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Tele;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Tele != null)
                {
                    _b_Tele.Click -= b_Tele_Click;
                }

                _b_Tele = value;
                if (_b_Tele != null)
                {
                    _b_Tele.Click += b_Tele_Click;
                }
            }
        }

        [AccessedThroughProperty("b_Wide")]
        private Button _b_Wide;

        internal virtual Button b_Wide
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Wide;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Wide != null)
                {
                    _b_Wide.Click -= b_Wide_Click;
                }

                _b_Wide = value;
                if (_b_Wide != null)
                {
                    _b_Wide.Click += b_Wide_Click;
                }
            }
        }

        [AccessedThroughProperty("b_Open")]
        private Button _b_Open;

        internal virtual Button b_Open
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Open;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Open != null)
                {
                    _b_Open.Click -= b_Open_Click;
                }

                _b_Open = value;
                if (_b_Open != null)
                {
                    _b_Open.Click += b_Open_Click;
                }
            }
        }

        [AccessedThroughProperty("b_Close")]
        private Button _b_Close;

        internal virtual Button b_Close
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Close;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Close != null)
                {
                    _b_Close.Click -= b_Close_Click;
                }

                _b_Close = value;
                if (_b_Close != null)
                {
                    _b_Close.Click += b_Close_Click;
                }
            }
        }

        [AccessedThroughProperty("b_Stop")]
        private Button _b_Stop;

        internal virtual Button b_Stop
        {
            [DebuggerNonUserCode]
            get
            {
                return _b_Stop;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_b_Stop != null)
                {
                    _b_Stop.Click -= b_Stop_Click;
                }

                _b_Stop = value;
                if (_b_Stop != null)
                {
                    _b_Stop.Click += b_Stop_Click;
                }
            }
        }

        /// <summary>
        /// The ActiveX camera control carries every event this form logs, so all sixteen handlers
        /// are rewired together whenever the control is assigned.
        /// </summary>
        [AccessedThroughProperty("AxipropsapiCtrl1")]
        private AxipropsapiCtrl _AxipropsapiCtrl1;

        internal virtual AxipropsapiCtrl AxipropsapiCtrl1
        {
            [DebuggerNonUserCode]
            get
            {
                return _AxipropsapiCtrl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The remove list must match the add list below exactly; a handler left out here
                // would stay attached to a replaced control and keep writing to the log.
                if (_AxipropsapiCtrl1 != null)
                {
                    _AxipropsapiCtrl1.OnRecordStatus -= AxipropsapiCtrl1_OnRecordStatus;
                    _AxipropsapiCtrl1.OnPlayStatus -= AxipropsapiCtrl1_OnPlayStatus;
                    _AxipropsapiCtrl1.OnRecStatus -= AxipropsapiCtrl1_OnRecStatus;
                    _AxipropsapiCtrl1.MouseDownEvent -= AxipropsapiCtrl1_MouseDownEvent;
                    _AxipropsapiCtrl1.OnDevStatus -= AxipropsapiCtrl1_OnDevStatus;
                    _AxipropsapiCtrl1.OnFtpStatusCB -= AxipropsapiCtrl1_OnFtpStatusCB;
                    _AxipropsapiCtrl1.OnAlmStatusCB -= AxipropsapiCtrl1_OnAlmStatusCB;
                    _AxipropsapiCtrl1.OnError -= AxipropsapiCtrl1_OnError;
                    _AxipropsapiCtrl1.OnOpStatusCB -= AxipropsapiCtrl1_OnOpStatusCB;
                    _AxipropsapiCtrl1.OnPlayStatusCB -= AxipropsapiCtrl1_OnPlayStatusCB;
                    _AxipropsapiCtrl1.OnSearchExCB -= AxipropsapiCtrl1_OnSearchExCB;
                    _AxipropsapiCtrl1.OnSearchCB -= AxipropsapiCtrl1_OnSearchCB;
                    _AxipropsapiCtrl1.OnRecStatusCB -= AxipropsapiCtrl1_OnRecStatusCB;
                    _AxipropsapiCtrl1.OnAlmStatus -= AxipropsapiCtrl1_OnAlmStatus;
                    _AxipropsapiCtrl1.OnOpStatus -= AxipropsapiCtrl1_OnOpStatus;
                    _AxipropsapiCtrl1.OnImageRefresh -= AxipropsapiCtrl1_OnImageRefresh;
                }

                _AxipropsapiCtrl1 = value;
                // Attaching a handler here does not make the control raise that event; Form1_Load
                // also sets the matching *Enable property, and only OnError, OnPlayStatus and
                // OnOpStatus are switched on there. MouseDownEvent follows CheckBox1.
                if (_AxipropsapiCtrl1 != null)
                {
                    _AxipropsapiCtrl1.OnRecordStatus += AxipropsapiCtrl1_OnRecordStatus;
                    _AxipropsapiCtrl1.OnPlayStatus += AxipropsapiCtrl1_OnPlayStatus;
                    _AxipropsapiCtrl1.OnRecStatus += AxipropsapiCtrl1_OnRecStatus;
                    _AxipropsapiCtrl1.MouseDownEvent += AxipropsapiCtrl1_MouseDownEvent;
                    _AxipropsapiCtrl1.OnDevStatus += AxipropsapiCtrl1_OnDevStatus;
                    _AxipropsapiCtrl1.OnFtpStatusCB += AxipropsapiCtrl1_OnFtpStatusCB;
                    _AxipropsapiCtrl1.OnAlmStatusCB += AxipropsapiCtrl1_OnAlmStatusCB;
                    _AxipropsapiCtrl1.OnError += AxipropsapiCtrl1_OnError;
                    _AxipropsapiCtrl1.OnOpStatusCB += AxipropsapiCtrl1_OnOpStatusCB;
                    _AxipropsapiCtrl1.OnPlayStatusCB += AxipropsapiCtrl1_OnPlayStatusCB;
                    _AxipropsapiCtrl1.OnSearchExCB += AxipropsapiCtrl1_OnSearchExCB;
                    _AxipropsapiCtrl1.OnSearchCB += AxipropsapiCtrl1_OnSearchCB;
                    _AxipropsapiCtrl1.OnRecStatusCB += AxipropsapiCtrl1_OnRecStatusCB;
                    _AxipropsapiCtrl1.OnAlmStatus += AxipropsapiCtrl1_OnAlmStatus;
                    _AxipropsapiCtrl1.OnOpStatus += AxipropsapiCtrl1_OnOpStatus;
                    _AxipropsapiCtrl1.OnImageRefresh += AxipropsapiCtrl1_OnImageRefresh;
                }
            }
        }

        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;

        /// <summary>
        /// Each change of CheckBox1 goes to CheckBox1_CheckedChanged, which switches click
        /// centering on the video picture on or off.
        /// </summary>
        internal virtual CheckBox CheckBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return _CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= CheckBox1_CheckedChanged;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
                }
            }
        }
    }

}
