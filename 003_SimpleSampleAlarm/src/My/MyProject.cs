using System;
using System.Windows.Forms;

namespace SimpleSample_Alarm.My
{
	// What Visual Basic generated for the program: its start and the default instance of Form2.
	internal static class MyProject
	{
		[STAThread]
		internal static void Main()
		{
			Application.Run(new Form1());
		}

		internal static class Forms
		{
			private static Form2 m_Form2;

			// A new Form2 is made when there is none or the last one was closed.
			internal static Form2 Form2
			{
				get
				{
					if (m_Form2 == null || m_Form2.IsDisposed)
					{
						m_Form2 = new Form2();
					}
					return m_Form2;
				}
			}
		}
	}
}
