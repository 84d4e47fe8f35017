/*
 * Defines GUI controls that are kept in one static list, which the GUI component paints and
 * hit-tests in order. Position and visibility follow a parent chain, so hiding or moving a window
 * carries its children with it. Skins give gradient colours and a text brush, and Create builds a
 * window's title bar, drag strip and close button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Elric.Gui {
	public class Control {
		public static List<Control> Controls = new List<Control>();
		public Control Parent;
		public Point Location;
		public Size Size = new Size(125, 25);
		public string Text;
		public int Alpha = 255;
		public bool Visible = true, GradientCreate = true;
		public LinearGradientMode GradientMode;
		public Skin Skin = Skin.GetPreset(Skin.Preset.Elric);
		public Style Style;
		public Image Image;
		public event EventHandler<GuiEventArgs> Click;

		public void CreateControl() {
			// Registration order is z-order, so children must be added after their window to draw
			// over it and receive clicks.
			Controls.Add(this);
		}

		public void LoadImage() {
			// Loads Images/<type name>.png from beside the executable, so a TickBox reads
			// Images/TickBox.png.
			Image = Image.FromFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images/" + GetType().Name + ".png"));
		}

		public bool Shown {
			get { return Visible && (Parent == null || Parent.Shown); }
		}

		public Rectangle Bounds {
			// Location is an offset from the parent's absolute position, so a child at (20, 0) in
			// a window at (100, 200) lies at (120, 200).
			get { return new Rectangle(Parent == null ? Location : Parent.Bounds.Location + (Size)Location, Size); }
		}

		public virtual void OnClick() {
			if (Click != null)
				Click(this, new GuiEventArgs());
		}

		public virtual void Draw(Graphics g) {
			Rectangle bounds = Bounds;
			if (Style != Style.Styleless)
				using (Brush brush = new LinearGradientBrush(bounds, Color.FromArgb(Alpha, Skin.From), Color.FromArgb(Alpha, GradientCreate ? Skin.To : Skin.From), GradientMode))
					g.FillRectangle(brush, bounds);
			if (Image != null)
				g.DrawImage(Image, bounds);
			g.DrawString(Text, SystemFonts.DefaultFont, Skin.Text, bounds);
		}
	}

	public class Window : Control {
	}

	public class Button : Control {
	}

	public class Label : Control {
	}

	public class TickBox : Control {
		public bool Ticked;

		public TickBox() {
			Size = new Size(19, 19);
		}

		public override void OnClick() {
			Ticked = !Ticked;
			base.OnClick();
		}

		public override void Draw(Graphics g) {
			Text = Ticked ? "X" : null;
			base.Draw(g);
		}
	}

	public class CloseBox : Control {
		public override void OnClick() {
			Parent.Visible = false;
			base.OnClick();
		}
	}

	public class DragBox : Control {
		public override void Draw(Graphics g) {
		}
	}

	public class Create {
		public Control TitleBar(Window window) {
			// Sizes copy the window's width at creation and don't follow later resizing, and none
			// of these controls register themselves.
			return new Control { Parent = window, Size = new Size(window.Size.Width, 20), Text = window.Text };
		}

		public DragBox DragBox(Window window) {
			return new DragBox { Parent = window, Size = new Size(window.Size.Width - 20, 20) };
		}

		public CloseBox CloseButton(Window window) {
			return new CloseBox { Parent = window, Location = new Point(window.Size.Width - 20, 0), Size = new Size(20, 20), Text = "X" };
		}
	}

	public class Skin {
		public enum Preset { Elric, ElricRed, RedForce }

		public Color From, To;
		public Brush Text;

		public static Skin GetPreset(Preset preset) {
			// Elric and ElricRed share the navy gradient and differ only in text colour, and each
			// call returns a new Skin.
			if (preset == Preset.RedForce)
				return new Skin { From = Color.DarkRed, To = Color.Red, Text = Brushes.White };
			return new Skin { From = Color.Navy, To = Color.SteelBlue, Text = preset == Preset.Elric ? Brushes.White : Brushes.Red };
		}
	}

	public enum Style { Normal, Styleless }

	public class GuiEventArgs : EventArgs {
	}
}
