using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxIPROPSAPILib;

using Microsoft.VisualBasic.CompilerServices;

namespace SimpleSample_Alarm
{
	[DesignerGenerated()]
	public partial class Form1 : Form
	{
		// Form はコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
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

		// Windows フォーム デザイナーで必要です。
		private System.ComponentModel.IContainer components;
		public Form1()
		{
			this.Load += this.Form1_Load;
			this.FormClosed += this.Form1_FormClosed;
			this.InitializeComponent();
		}

		//メモ: 以下のプロシージャは Windows フォーム デザイナーで必要です。
		//変更するには、Windows フォーム デザイナーを使用してください。
		//コード エディタを使って変更しないでください。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.AxipropsapiCtrl1 = new AxipropsapiCtrl();
			this.b_AlmOp = new Button();
			this.b_TriggerOn = new Button();
			this.AxipropsapiCtrl1.BeginInit();
			this.SuspendLayout();
			//
			//AxipropsapiCtrl1
			//
			this.AxipropsapiCtrl1.Enabled = true;
			this.AxipropsapiCtrl1.Location = new Point(12, 48);
			this.AxipropsapiCtrl1.Name = "AxipropsapiCtrl1";
			this.AxipropsapiCtrl1.OcxState = ((AxHost.State)(resources.GetObject("AxipropsapiCtrl1.OcxState")));
			this.AxipropsapiCtrl1.Size = new Size(227, 10);
			this.AxipropsapiCtrl1.TabIndex = 0;
			this.AxipropsapiCtrl1.Visible = false;
			//
			//b_AlmOp
			//
			this.b_AlmOp.Location = new Point(12, 12);
			this.b_AlmOp.Name = "b_AlmOp";
			this.b_AlmOp.Size = new Size(100, 30);
			this.b_AlmOp.TabIndex = 2;
			this.b_AlmOp.Text = "Alarm Reset";
			this.b_AlmOp.UseVisualStyleBackColor = true;
			//
			//b_TriggerOn
			//
			this.b_TriggerOn.Location = new Point(139, 12);
			this.b_TriggerOn.Name = "b_TriggerOn";
			this.b_TriggerOn.Size = new Size(100, 30);
			this.b_TriggerOn.TabIndex = 3;
			this.b_TriggerOn.Text = "Alarm On";
			this.b_TriggerOn.UseVisualStyleBackColor = true;
			//
			//Form1
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(252, 66);
			this.Controls.Add(this.b_TriggerOn);
			this.Controls.Add(this.b_AlmOp);
			this.Controls.Add(this.AxipropsapiCtrl1);
			this.Name = "Form1";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "SimpleSample_Alarm";
			this.AxipropsapiCtrl1.EndInit();
			this.ResumeLayout(false);
		}

		internal virtual AxipropsapiCtrl AxipropsapiCtrl1 {
			get { return _AxipropsapiCtrl1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_AxipropsapiCtrl1 != null)
				{
					_AxipropsapiCtrl1.OnAlmStatus -= AxipropsapiCtrl1_OnAlmStatus;
					_AxipropsapiCtrl1.OnOpStatus -= AxipropsapiCtrl1_OnOpStatus;
					_AxipropsapiCtrl1.OnImageRefresh -= AxipropsapiCtrl1_OnImageRefresh;
					_AxipropsapiCtrl1.OnFtpStatusCB -= AxipropsapiCtrl1_OnFtpStatusCB;
					_AxipropsapiCtrl1.OnRecordStatus -= AxipropsapiCtrl1_OnRecordStatus;
					_AxipropsapiCtrl1.OnAlmStatusCB -= AxipropsapiCtrl1_OnAlmStatusCB;
					_AxipropsapiCtrl1.OnPlayStatus -= AxipropsapiCtrl1_OnPlayStatus;
					_AxipropsapiCtrl1.OnOpStatusCB -= AxipropsapiCtrl1_OnOpStatusCB;
					_AxipropsapiCtrl1.OnRecStatus -= AxipropsapiCtrl1_OnRecStatus;
					_AxipropsapiCtrl1.OnPlayStatusCB -= AxipropsapiCtrl1_OnPlayStatusCB;
					_AxipropsapiCtrl1.OnSearchExCB -= AxipropsapiCtrl1_OnSearchExCB;
					_AxipropsapiCtrl1.OnDevStatus -= AxipropsapiCtrl1_OnDevStatus;
					_AxipropsapiCtrl1.OnSearchCB -= AxipropsapiCtrl1_OnSearchCB;
					_AxipropsapiCtrl1.OnRecStatusCB -= AxipropsapiCtrl1_OnRecStatusCB;
					_AxipropsapiCtrl1.OnError -= AxipropsapiCtrl1_OnError;
				}
				_AxipropsapiCtrl1 = value;
				if (_AxipropsapiCtrl1 != null)
				{
					_AxipropsapiCtrl1.OnAlmStatus += AxipropsapiCtrl1_OnAlmStatus;
					_AxipropsapiCtrl1.OnOpStatus += AxipropsapiCtrl1_OnOpStatus;
					_AxipropsapiCtrl1.OnImageRefresh += AxipropsapiCtrl1_OnImageRefresh;
					_AxipropsapiCtrl1.OnFtpStatusCB += AxipropsapiCtrl1_OnFtpStatusCB;
					_AxipropsapiCtrl1.OnRecordStatus += AxipropsapiCtrl1_OnRecordStatus;
					_AxipropsapiCtrl1.OnAlmStatusCB += AxipropsapiCtrl1_OnAlmStatusCB;
					_AxipropsapiCtrl1.OnPlayStatus += AxipropsapiCtrl1_OnPlayStatus;
					_AxipropsapiCtrl1.OnOpStatusCB += AxipropsapiCtrl1_OnOpStatusCB;
					_AxipropsapiCtrl1.OnRecStatus += AxipropsapiCtrl1_OnRecStatus;
					_AxipropsapiCtrl1.OnPlayStatusCB += AxipropsapiCtrl1_OnPlayStatusCB;
					_AxipropsapiCtrl1.OnSearchExCB += AxipropsapiCtrl1_OnSearchExCB;
					_AxipropsapiCtrl1.OnDevStatus += AxipropsapiCtrl1_OnDevStatus;
					_AxipropsapiCtrl1.OnSearchCB += AxipropsapiCtrl1_OnSearchCB;
					_AxipropsapiCtrl1.OnRecStatusCB += AxipropsapiCtrl1_OnRecStatusCB;
					_AxipropsapiCtrl1.OnError += AxipropsapiCtrl1_OnError;
				}
			}
		}

		[AccessedThroughProperty("AxipropsapiCtrl1")]
		private AxipropsapiCtrl _AxipropsapiCtrl1;

		internal virtual Button b_AlmOp {
			get { return _b_AlmOp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_AlmOp != null)
				{
					_b_AlmOp.Click -= b_AlmOp_Click;
				}
				_b_AlmOp = value;
				if (_b_AlmOp != null)
				{
					_b_AlmOp.Click += b_AlmOp_Click;
				}
			}
		}

		[AccessedThroughProperty("b_AlmOp")]
		private Button _b_AlmOp;

		internal virtual Button b_TriggerOn {
			get { return _b_TriggerOn; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_b_TriggerOn != null)
				{
					_b_TriggerOn.Click -= b_TriggerOn_Click;
				}
				_b_TriggerOn = value;
				if (_b_TriggerOn != null)
				{
					_b_TriggerOn.Click += b_TriggerOn_Click;
				}
			}
		}

		[AccessedThroughProperty("b_TriggerOn")]
		private Button _b_TriggerOn;
	}
}
