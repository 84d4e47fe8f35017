/*
 * Starts the example by running an ElricTest form as the application's main window.
 */
using System.Windows.Forms;

namespace Elric.Examples.Example1 {
	static class Program {
		static void Main() {
			Application.Run(new ElricTest());
		}
	}
}
