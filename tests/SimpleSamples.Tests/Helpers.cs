using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AxIPROPSAPILib;
using Xunit;

// The forms share one default LOG window per program, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleSamples.Tests
{
	static class Helpers
	{
		// The names of the On...Enable flags that are switched on, sorted.
		public static string[] EnabledEvents(AxipropsapiCtrl ctrl)
		{
			return typeof(AxipropsapiCtrl).GetProperties()
				.Where(p => p.Name.StartsWith("On") && p.Name.EndsWith("Enable") && (int)p.GetValue(ctrl) != 0)
				.Select(p => p.Name).OrderBy(n => n).ToArray();
		}

		// A mouse press on the control, as Windows Forms hands it on.
		public static void Press(Control ctrl, int x, int y)
		{
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(ctrl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		public static int Count(string log, string line)
		{
			return Regex.Matches(log, Regex.Escape(line)).Count;
		}
	}
}
