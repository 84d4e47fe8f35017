/*
 * Connects the form's paint and mouse events to the shared control list, drawing the shown
 * controls and turning presses into clicks and drags.
 */
using System.Drawing;
using Elric.Gui;

namespace Elric.Engine.Components {
	public class GuiComponent : Component {
		private Control pressed;
		private Point last;

		public override void Initialise(GameEngineBase elricEngine) {
			elricEngine.Paint += (sender, e) => {
				foreach (Control control in Control.Controls)
					if (control.Shown)
						control.Draw(e.Graphics);
			};
			elricEngine.MouseDown += (sender, e) => {
				pressed = ControlAt(e.Location);
				last = e.Location;
			};
			elricEngine.MouseMove += (sender, e) => {
				// Moves the drag box's parent by how far the pointer has moved since the last
				// event.
				if (pressed is DragBox) {
					pressed.Parent.Location.Offset(e.X - last.X, e.Y - last.Y);
					last = e.Location;
				}
			};
			elricEngine.MouseUp += (sender, e) => {
				if (pressed != null && pressed == ControlAt(e.Location))
					pressed.OnClick();
				pressed = null;
			};
		}

		private Control ControlAt(Point point) {
			// The last match wins, so controls added later, which are painted on top, take the
			// press.
			return Control.Controls.FindLast(control => control.Shown && control.Bounds.Contains(point));
		}
	}
}
