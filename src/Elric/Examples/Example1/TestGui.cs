/*
 * Builds a demo interface when the component is initialised: a child window, a partly transparent
 * main window holding buttons, a tick box and a label, and a separate red bar window. Click
 * handlers then flip visibility: the toggle button shows or hides the third button, and the tick
 * box and its label both drive the red bar.
 */
using System;
using System.Drawing;
using Elric.Engine;
using Elric.Gui;

namespace Elric.Examples.Example1 {

	public class TestGui : Component {
		/// <summary>
		/// These three controls are kept as fields because the click handlers reach them after
		/// Initialise has returned.
		/// </summary>
		private Window redWindow;
		private Button button3;
		private TickBox tick;

		public override void Initialise(GameEngineBase elricEngine) {
			// Child windows
			TestWindow newChild = new TestWindow();
			newChild.CreateControl();
			newChild.LoadImage();

			// Draggable and transparent
			Window mainWindow = new Window();
			mainWindow.Location = new Point(100, 200);
			mainWindow.Size = new Size(400, 90);
			mainWindow.Skin = Skin.GetPreset(Skin.Preset.Elric);
			mainWindow.Text = "Drag me around the screen...";
			mainWindow.CreateControl();
			mainWindow.Alpha = 220;

			// Buttons
			Button buttonAbort = new Button();
			buttonAbort.Location = new Point(135, 30);
			buttonAbort.Parent = mainWindow;
			buttonAbort.CreateControl();
			buttonAbort.LoadImage();
			Button buttonCamera = new Button();
			buttonCamera.Location = new Point(5, 30);
			buttonCamera.Parent = mainWindow;
			buttonCamera.CreateControl();
			buttonCamera.Text = "oook";
			Button buttonCameraToggle = new Button();
			buttonCameraToggle.Location = new Point(5, 60);
			buttonCameraToggle.Parent = mainWindow;
			buttonCameraToggle.GradientCreate = false;
			buttonCameraToggle.CreateControl();
			buttonCameraToggle.Text = "Button toggle";
			buttonCameraToggle.Click += new EventHandler<GuiEventArgs>(b2_Click);

			button3 = new Button();
			button3.Location = new Point(265, 30);
			button3.Parent = mainWindow;
			button3.Text = "Working Properly";
			button3.CreateControl();

			// Checkbox
			tick = new TickBox();
			tick.Location = new Point(135, 60);
			tick.Parent = mainWindow;
			tick.CreateControl();
			tick.Click += new EventHandler<GuiEventArgs>(tick_Click);

			Label checkboxText = new Label();
			checkboxText.Location = new Point(155, 60);
			checkboxText.Parent = mainWindow;
			checkboxText.Text = "Big red bar on the right's visibility";
			checkboxText.Size = new Size(180, 19);
			checkboxText.Click += new EventHandler<GuiEventArgs>(label_Click);
			checkboxText.Style = Style.Styleless;
			checkboxText.Skin = Skin.GetPreset(Skin.Preset.ElricRed);
			checkboxText.CreateControl();

			// The helper builds a title bar, drag box and close box for mainWindow; each returned
			// control still needs its own CreateControl call.
			Create create = new Create();
			create.TitleBar(mainWindow).CreateControl();
			create.DragBox(mainWindow).CreateControl();
			CloseBox cb = create.CloseButton(mainWindow);
			cb.Click += new EventHandler<GuiEventArgs>(cb_Click);
			cb.CreateControl();

			// Null
			redWindow = new Window();
			redWindow.Location = new Point(650, 50);
			redWindow.Size = new Size(100, 500);
			redWindow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			redWindow.Skin = Skin.GetPreset(Skin.Preset.RedForce);
			redWindow.CreateControl();

			// The drag box takes the red window's size, so it spans the whole bar.
			DragBox redDragBox = new DragBox();
			redDragBox.Parent = redWindow;
			redDragBox.Size = redWindow.Size;
			redDragBox.CreateControl();
		}
		void cb_Click(Object sender, GuiEventArgs e) {
			return;
		}
		/// <summary>
		/// Flips the tick itself and then copies the new value to the window, so it sets visibility
		/// rather than toggling it: a label click that ticks the box always shows the bar.
		/// </summary>
		void label_Click(object sender, GuiEventArgs e) {
			tick.Ticked = !tick.Ticked;
			redWindow.Visible = tick.Ticked;
			return;
		}
		/// <summary>
		/// Toggles the red bar whatever the tick's current state is.
		/// </summary>
		void tick_Click(object sender, GuiEventArgs e) {
			redWindow.Visible = !redWindow.Visible;
			return;
		}
		/// <summary>
		/// Wired to the toggle button, and shows or hides button3 each time it is clicked.
		/// </summary>
		void b2_Click(object sender, GuiEventArgs e) {
			button3.Visible = !button3.Visible;
			return;
		}
		void b_Click(object sender, GuiEventArgs e) {
			redWindow.Visible = !redWindow.Visible;
			return;
		}
	}
}
