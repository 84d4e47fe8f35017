/*
 * Clears the static control list, reloads the example form, then feeds it synthetic mouse events
 * and checks pixels, positions and visibility.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elric.Examples.Example1;
using Xunit;
using Control = Elric.Gui.Control;

// Controls: 1 main window, 5 "Working Properly", 11 red bar
public class ExampleTests : ElricTest {
	public ExampleTests() {
		// Controls is static, so it is emptied before each test rebuilds the example.
		Control.Controls.Clear();
		OnLoad(EventArgs.Empty);
	}

	static MouseEventArgs At(int x, int y) {
		return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
	}

	/// <summary>
	/// A drag to the same point acts as a click, since the press and the release hit the same
	/// control.
	/// </summary>
	void Drag(int x, int y, int toX, int toY) {
		OnMouseDown(At(x, y));
		OnMouseMove(At(toX, toY));
		OnMouseUp(At(toX, toY));
	}

	[Fact]
	public void StartDrawsTestWindowsImage() {
		Bitmap bitmap = new Bitmap(800, 600);
		OnPaint(new PaintEventArgs(Graphics.FromImage(bitmap), ClientRectangle));
		Assert.Equal(Color.FromArgb(74, 122, 74), bitmap.GetPixel(150, 100));
	}

	[Fact]
	public void DraggingMovesTheMainWindowAndTheRedBar() {
		// Offsets of (+10, +20) and (-10, +10) reach the asserted positions only if each press
		// lands on a drag box.
		Drag(150, 210, 160, 230);
		Drag(700, 300, 690, 310);
		Assert.Equal(new Point(110, 220), Control.Controls[1].Location);
		Assert.Equal(new Point(640, 60), Control.Controls[11].Location);
	}

	[Fact]
	public void ClicksReachTheirHandlers() {
		Drag(240, 265, 240, 265);
		Drag(300, 265, 300, 265);
		Drag(300, 265, 300, 265);
		Assert.True(Control.Controls[11].Visible);
		Drag(110, 270, 110, 270);
		Assert.False(Control.Controls[5].Visible);
		Drag(490, 210, 490, 210);
		Assert.False(Control.Controls[1].Visible);
	}
}
