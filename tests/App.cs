/*
 * Steps reach the program by marshalling onto its main form with Invoke, so they only work once
 * the constructor has returned. Tests run one at a time because the environment variable set below
 * is process-wide.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telnorel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the program as Main does, on an STA thread of its own with its own application-data
// folder, and runs the test's steps on that thread.
public sealed class App : IDisposable {
	public readonly string AppData;
	public b4p Program;
	private readonly Thread thread;

	public App(string appData = null) {
		AppData = appData ?? Path.Combine(Path.GetTempPath(), "betting-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(AppData);
		// On Mono the user's application-data folder, which FilesEx.PathApplicationData reads,
		// comes from XDG_CONFIG_HOME, so each run gets its own folder.
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
		ManualResetEvent ready = new ManualResetEvent(false);
		thread = new Thread(() => {
			EventHandler idle = null;
			// The handler removes itself, so it runs only on the first idle pass, when the
			// window's message loop is running and Invoke can reach it.
			idle = (s, e) => {
				Application.Idle -= idle;
				Program = (b4p) Thread.GetData(Thread.GetNamedDataSlot("b4p"));
				ready.Set();
			};
			Application.Idle += idle;
			new b4p(new string[0]);
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		Assert.True(ready.WaitOne(60000), "the window did not open");
	}

	public T Get<T>(string name) {
		return (T) Program.htControls[name];
	}

	public void Do(Action step) {
		Program.mainForm.Invoke(step);
	}

	public T Do<T>(Func<T> step) {
		return (T) Program.mainForm.Invoke(step);
	}

	public void Click(Control control) {
		// Calling the protected OnClick raises Click on any control, including panels and check
		// boxes.
		Do(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty }));
	}

	public string Text(string name) {
		return Do(() => Get<Control>(name).Text);
	}

	public void OpenTab(int index) {
		Do(() => Get<System.Windows.Forms.TabControl>("__main_tabs").SelectedIndex = index);
	}

	// Runs a step that opens a modal box, answers the box with the named button, waits for the step
	// to end and gives the box's text.
	public string Answer(Action step, string button) {
		// BeginInvoke is used because the step blocks while the box is open; polling 300 times at
		// 100 ms gives the box up to 30 seconds to appear.
		IAsyncResult done = Program.mainForm.BeginInvoke(step);
		Form box = null;
		for (int i = 0; i < 300 && box == null; i++) {
			Thread.Sleep(100);
			box = Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal));
		}
		if (box == null) throw new TimeoutException("no box to answer");
		string text = string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
			.Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
		// Removing "&" lets "OK" match a button labelled "&OK".
		Do(() => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
		Assert.True(done.AsyncWaitHandle.WaitOne(30000), "the step did not end");
		return text;
	}

	public bool Closed(int ms = 30000) {
		return thread.Join(ms);
	}

	public void Dispose() {
		// Closing the main form ends the program, which lets the thread finish.
		if (thread.IsAlive) Program.mainForm.BeginInvoke(new MethodInvoker(Program.mainForm.Close));
		Assert.True(Closed(), "the program did not close");
	}
}
