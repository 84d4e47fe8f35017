using System;
using System.Drawing;
using System.Windows.Forms;
using Elric.Examples.Example1;
using Xunit;
using Control = Elric.Gui.Control;

public class ExampleTests : ElricTest {
	public ExampleTests() {
		Control.Controls.Clear();
		OnLoad(EventArgs.Empty);
	}

	[Fact]
	public void StartCreatesAndDrawsTheControls() {
		Assert.Equal(13, Control.Controls.Count);
		Assert.NotNull(Control.Controls[0].Image);
		using (Bitmap bitmap = new Bitmap(800, 600)) {
			OnPaint(new PaintEventArgs(Graphics.FromImage(bitmap), ClientRectangle));
			Assert.Equal(bitmap.GetPixel(150, 100), ((Bitmap)Control.Controls[0].Image).GetPixel(0, 0));
		}
	}
}
