using System.Drawing;
using Elric.Gui;

namespace Elric.Examples.Example1 {
	/// <summary>
	///  The window test.
	/// </summary>
	public class TestWindow:Window {
		public TestWindow() {
			// At (100, 50) with size 200 by 100, the window spans x 100 to 300 and y 50 to 150.
			this.Location = new Point(100, 50);
			this.Size = new Size(200, 100);
		}
	}
}
