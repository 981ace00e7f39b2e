using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxIPROPSAPILib;

namespace SimpleSample_LocalFilePlay
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{

		//フォームがクラスを上書きしてコンポーネント一覧を消去するのに使用します。
        [System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;
		
		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使って変更できます。  
		//コード エディタは使わないでください。
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.b_Stop = new System.Windows.Forms.Button();
            this.b_nFrame = new System.Windows.Forms.Button();
            this.b_FF = new System.Windows.Forms.Button();
            this.b_PlayBack = new System.Windows.Forms.Button();
            this.b_Pause = new System.Windows.Forms.Button();
            this.b_Reverse = new System.Windows.Forms.Button();
            this.b_ReWind = new System.Windows.Forms.Button();
            this.b_pFrame = new System.Windows.Forms.Button();
            this.AxipropsapiCtrl1 = new AxIPROPSAPILib.AxipropsapiCtrl();
            this.Label1 = new System.Windows.Forms.Label();
            this.m_eFileName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.AxipropsapiCtrl1)).BeginInit();
            this.SuspendLayout();
            // 
            // b_Stop
            // 
            this.b_Stop.Location = new System.Drawing.Point(226, 534);
            this.b_Stop.Name = "b_Stop";
            this.b_Stop.Size = new System.Drawing.Size(100, 30);
            this.b_Stop.TabIndex = 3;
            this.b_Stop.Text = "[] Stop";
            this.b_Stop.UseVisualStyleBackColor = true;
            // 
            // b_nFrame
            // 
            this.b_nFrame.Location = new System.Drawing.Point(438, 570);
            this.b_nFrame.Name = "b_nFrame";
            this.b_nFrame.Size = new System.Drawing.Size(100, 30);
            this.b_nFrame.TabIndex = 2;
            this.b_nFrame.Text = "||> NextFrame";
            this.b_nFrame.UseVisualStyleBackColor = true;
            // 
            // b_FF
            // 
            this.b_FF.Location = new System.Drawing.Point(544, 534);
            this.b_FF.Name = "b_FF";
            this.b_FF.Size = new System.Drawing.Size(100, 30);
            this.b_FF.TabIndex = 1;
            this.b_FF.Text = ">> Fast Fwd";
            this.b_FF.UseVisualStyleBackColor = true;
            // 
            // b_PlayBack
            // 
            this.b_PlayBack.Location = new System.Drawing.Point(438, 534);
            this.b_PlayBack.Name = "b_PlayBack";
            this.b_PlayBack.Size = new System.Drawing.Size(100, 30);
            this.b_PlayBack.TabIndex = 0;
            this.b_PlayBack.Text = "> Playback";
            this.b_PlayBack.UseVisualStyleBackColor = true;
            // 
            // b_Pause
            // 
            this.b_Pause.Location = new System.Drawing.Point(332, 534);
            this.b_Pause.Name = "b_Pause";
            this.b_Pause.Size = new System.Drawing.Size(100, 30);
            this.b_Pause.TabIndex = 20;
            this.b_Pause.Text = "|| Pause";
            this.b_Pause.UseVisualStyleBackColor = true;
            // 
            // b_Reverse
            // 
            this.b_Reverse.Location = new System.Drawing.Point(120, 534);
            this.b_Reverse.Name = "b_Reverse";
            this.b_Reverse.Size = new System.Drawing.Size(100, 30);
            this.b_Reverse.TabIndex = 19;
            this.b_Reverse.Text = "< Backward";
            this.b_Reverse.UseVisualStyleBackColor = true;
            // 
            // b_ReWind
            // 
            this.b_ReWind.Location = new System.Drawing.Point(14, 534);
            this.b_ReWind.Name = "b_ReWind";
            this.b_ReWind.Size = new System.Drawing.Size(100, 30);
            this.b_ReWind.TabIndex = 18;
            this.b_ReWind.Text = "<< Rewind";
            this.b_ReWind.UseVisualStyleBackColor = true;
            // 
            // b_pFrame
            // 
            this.b_pFrame.Location = new System.Drawing.Point(120, 570);
            this.b_pFrame.Name = "b_pFrame";
            this.b_pFrame.Size = new System.Drawing.Size(100, 30);
            this.b_pFrame.TabIndex = 17;
            this.b_pFrame.Text = "<<| PrevFrame";
            this.b_pFrame.UseVisualStyleBackColor = true;
            // 
            // AxipropsapiCtrl1
            // 
            this.AxipropsapiCtrl1.Enabled = true;
            this.AxipropsapiCtrl1.Location = new System.Drawing.Point(12, 12);
            this.AxipropsapiCtrl1.Name = "AxipropsapiCtrl1";
            this.AxipropsapiCtrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxipropsapiCtrl1.OcxState")));
            this.AxipropsapiCtrl1.Size = new System.Drawing.Size(640, 480);
            this.AxipropsapiCtrl1.TabIndex = 25;
            this.AxipropsapiCtrl1.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 507);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(88, 12);
            this.Label1.TabIndex = 26;
            this.Label1.Text = "Local File Name";
            // 
            // m_eFileName
            // 
            this.m_eFileName.Location = new System.Drawing.Point(106, 504);
            this.m_eFileName.Name = "m_eFileName";
            this.m_eFileName.Size = new System.Drawing.Size(400, 19);
            this.m_eFileName.TabIndex = 27;
            this.m_eFileName.Text = "c:\\JpegRecordingData.n3r";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 616);
            this.Controls.Add(this.m_eFileName);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.AxipropsapiCtrl1);
            this.Controls.Add(this.b_Stop);
            this.Controls.Add(this.b_nFrame);
            this.Controls.Add(this.b_FF);
            this.Controls.Add(this.b_PlayBack);
            this.Controls.Add(this.b_Pause);
            this.Controls.Add(this.b_Reverse);
            this.Controls.Add(this.b_ReWind);
            this.Controls.Add(this.b_pFrame);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SimpleSample_LocalFilePlay";
            ((System.ComponentModel.ISupportInitialize)(this.AxipropsapiCtrl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		private Button _b_Stop;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_Stop {
			get { return _b_Stop; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_Stop != null) {
					_b_Stop.Click -= b_Stop_Click;
				}
				_b_Stop = value;
				if (_b_Stop != null) {
					_b_Stop.Click += b_Stop_Click;
				}
			}
		}
		private Button _b_nFrame;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_nFrame {
			get { return _b_nFrame; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_nFrame != null) {
					_b_nFrame.Click -= b_nFrame_Click;
				}
				_b_nFrame = value;
				if (_b_nFrame != null) {
					_b_nFrame.Click += b_nFrame_Click;
				}
			}
		}
		private Button _b_FF;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_FF {
			get { return _b_FF; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_FF != null) {
					_b_FF.Click -= b_FF_Click;
				}
				_b_FF = value;
				if (_b_FF != null) {
					_b_FF.Click += b_FF_Click;
				}
			}
		}
		private Button _b_PlayBack;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_PlayBack {
			get { return _b_PlayBack; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_PlayBack != null) {
					_b_PlayBack.Click -= b_PlayBack_Click;
				}
				_b_PlayBack = value;
				if (_b_PlayBack != null) {
					_b_PlayBack.Click += b_PlayBack_Click;
				}
			}
		}
		private Button _b_Pause;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_Pause {
			get { return _b_Pause; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_Pause != null) {
					_b_Pause.Click -= b_Pause_Click;
				}
				_b_Pause = value;
				if (_b_Pause != null) {
					_b_Pause.Click += b_Pause_Click;
				}
			}
		}
		private Button _b_Reverse;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_Reverse {
			get { return _b_Reverse; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_Reverse != null) {
					_b_Reverse.Click -= b_Reverse_Click;
				}
				_b_Reverse = value;
				if (_b_Reverse != null) {
					_b_Reverse.Click += b_Reverse_Click;
				}
			}
		}
		private Button _b_ReWind;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_ReWind {
			get { return _b_ReWind; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_ReWind != null) {
					_b_ReWind.Click -= b_ReWind_Click;
				}
				_b_ReWind = value;
				if (_b_ReWind != null) {
					_b_ReWind.Click += b_ReWind_Click;
				}
			}
		}
		private Button _b_pFrame;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual Button b_pFrame {
			get { return _b_pFrame; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_pFrame != null) {
					_b_pFrame.Click -= b_pFrame_Click;
				}
				_b_pFrame = value;
				if (_b_pFrame != null) {
					_b_pFrame.Click += b_pFrame_Click;
				}
			}
		}
		private AxipropsapiCtrl _AxipropsapiCtrl1;

        [System.Diagnostics.DebuggerNonUserCode()]
		internal virtual AxipropsapiCtrl AxipropsapiCtrl1 {
			get { return _AxipropsapiCtrl1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_AxipropsapiCtrl1 != null) {
					_AxipropsapiCtrl1.OnOpStatusCB -= AxipropsapiCtrl1_OnOpStatusCB;
					_AxipropsapiCtrl1.OnError -= AxipropsapiCtrl1_OnError;
					_AxipropsapiCtrl1.OnPlayStatusCB -= AxipropsapiCtrl1_OnPlayStatusCB;
					_AxipropsapiCtrl1.OnSearchExCB -= AxipropsapiCtrl1_OnSearchExCB;
					_AxipropsapiCtrl1.OnSearchCB -= AxipropsapiCtrl1_OnSearchCB;
					_AxipropsapiCtrl1.OnRecStatusCB -= AxipropsapiCtrl1_OnRecStatusCB;
					_AxipropsapiCtrl1.OnAlmStatus -= AxipropsapiCtrl1_OnAlmStatus;
					_AxipropsapiCtrl1.OnOpStatus -= AxipropsapiCtrl1_OnOpStatus;
					_AxipropsapiCtrl1.OnImageRefresh -= AxipropsapiCtrl1_OnImageRefresh;
					_AxipropsapiCtrl1.OnRecordStatus -= AxipropsapiCtrl1_OnRecordStatus;
					_AxipropsapiCtrl1.OnPlayStatus -= AxipropsapiCtrl1_OnPlayStatus;
					_AxipropsapiCtrl1.OnRecStatus -= AxipropsapiCtrl1_OnRecStatus;
					_AxipropsapiCtrl1.OnFtpStatusCB -= AxipropsapiCtrl1_OnFtpStatusCB;
					_AxipropsapiCtrl1.OnDevStatus -= AxipropsapiCtrl1_OnDevStatus;
					_AxipropsapiCtrl1.OnAlmStatusCB -= AxipropsapiCtrl1_OnAlmStatusCB;
				}
				_AxipropsapiCtrl1 = value;
				if (_AxipropsapiCtrl1 != null) {
					_AxipropsapiCtrl1.OnOpStatusCB += AxipropsapiCtrl1_OnOpStatusCB;
					_AxipropsapiCtrl1.OnError += AxipropsapiCtrl1_OnError;
					_AxipropsapiCtrl1.OnPlayStatusCB += AxipropsapiCtrl1_OnPlayStatusCB;
					_AxipropsapiCtrl1.OnSearchExCB += AxipropsapiCtrl1_OnSearchExCB;
					_AxipropsapiCtrl1.OnSearchCB += AxipropsapiCtrl1_OnSearchCB;
					_AxipropsapiCtrl1.OnRecStatusCB += AxipropsapiCtrl1_OnRecStatusCB;
					_AxipropsapiCtrl1.OnAlmStatus += AxipropsapiCtrl1_OnAlmStatus;
					_AxipropsapiCtrl1.OnOpStatus += AxipropsapiCtrl1_OnOpStatus;
					_AxipropsapiCtrl1.OnImageRefresh += AxipropsapiCtrl1_OnImageRefresh;
					_AxipropsapiCtrl1.OnRecordStatus += AxipropsapiCtrl1_OnRecordStatus;
					_AxipropsapiCtrl1.OnPlayStatus += AxipropsapiCtrl1_OnPlayStatus;
					_AxipropsapiCtrl1.OnRecStatus += AxipropsapiCtrl1_OnRecStatus;
					_AxipropsapiCtrl1.OnFtpStatusCB += AxipropsapiCtrl1_OnFtpStatusCB;
					_AxipropsapiCtrl1.OnDevStatus += AxipropsapiCtrl1_OnDevStatus;
					_AxipropsapiCtrl1.OnAlmStatusCB += AxipropsapiCtrl1_OnAlmStatusCB;
				}
			}
		}
		internal virtual Label Label1 { get; set; }
        internal virtual TextBox m_eFileName { get; set; }
	}
}
