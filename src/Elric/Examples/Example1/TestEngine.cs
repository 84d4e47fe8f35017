/*
 * Configures the example engine: logging is switched off, the GUI component and then the test GUI
 * are registered, and the per-update hook does nothing.
 */
using Elric.Engine;
using Elric.Engine.Components;

namespace Elric.Examples.Example1 {
	public class ElricTest : GameEngine {
		protected override void InitialiseComponents() {
			Logger.LogLevel = Logger.Level.None;
			base.AddComponent(new GuiComponent());

			base.AddComponent(new TestGui());
		}

		protected override void UpdateEngine(UpdateEventArgs e) {
		}
	}
}
