/*
 * Hosts a game in an 800 by 600 form: on load a subclass registers components, each component
 * attaches itself to the form, and then a UI timer repeatedly calls the subclass's update and
 * forces a repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Elric.Engine {
	public class GameEngineBase : Form {
	}

	public abstract class GameEngine : GameEngineBase {
		private List<Component> components = new List<Component>();

		public GameEngine() {
			ClientSize = new Size(800, 600);
			DoubleBuffered = true;
		}

		public void AddComponent(Component component) {
			components.Add(component);
		}

		protected abstract void InitialiseComponents();

		protected abstract void UpdateEngine(UpdateEventArgs e);

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// This must run before the loop so that components added here are initialised.
			InitialiseComponents();
			foreach (Component component in components) {
				if (Logger.LogLevel > Logger.Level.None)
					Console.WriteLine("Initialising " + component);
				component.Initialise(this);
			}
			// The timer ticks on the UI thread every 16 ms, which is about 60 frames a second.
			Timer timer = new Timer { Interval = 16 };
			timer.Tick += delegate {
				UpdateEngine(new UpdateEventArgs());
				Invalidate();
			};
			timer.Start();
		}
	}

	public abstract class Component {
		public abstract void Initialise(GameEngineBase elricEngine);
	}

	public class UpdateEventArgs : EventArgs {
	}

	public static class Logger {
		public enum Level { None, Info }

		public static Level LogLevel = Level.Info;
	}
}
