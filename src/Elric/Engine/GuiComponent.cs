using System.Windows.Forms;

namespace Elric.Engine.Components {
	public class GuiComponent : Component {
		public override void Initialise(GameEngineBase elricEngine) {
			elricEngine.Paint += delegate(object sender, PaintEventArgs e) {
				foreach (Gui.Control control in Gui.Control.Controls)
					if (control.Shown)
						control.Draw(e.Graphics);
			};
		}
	}
}
