using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;

namespace SimpleSample_LocalFilePlay
{
	[DesignerGenerated()]
	public partial class Form2 : Form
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
		public Form2()
		{
			this.InitializeComponent();
		}

		//メモ: 以下のプロシージャは Windows フォーム デザイナーで必要です。
		//変更するには、Windows フォーム デザイナーを使用してください。
		//コード エディタを使って変更しないでください。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.txt_Log = new TextBox();
			this.SuspendLayout();
			//
			//txt_Log
			//
			this.txt_Log.Location = new Point(12, 12);
			this.txt_Log.Multiline = true;
			this.txt_Log.Name = "txt_Log";
			this.txt_Log.ScrollBars = ScrollBars.Both;
			this.txt_Log.Size = new Size(288, 442);
			this.txt_Log.TabIndex = 0;
			this.txt_Log.WordWrap = false;
			//
			//Form2
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(312, 466);
			this.Controls.Add(this.txt_Log);
			this.Location = new Point(680, 0);
			this.Name = "Form2";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "LOG";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual TextBox txt_Log {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txt_Log; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txt_Log = value; }
		}

		[AccessedThroughProperty("txt_Log")]
		private TextBox _txt_Log;
	}


}
