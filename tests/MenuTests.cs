/*
 * Drives a running App through the Help and About menu items and checks what they show. Every
 * control read and click is wrapped in app.Do, and each help page is closed again before the next
 * tab is opened.
 */
using System.Windows.Forms;
using Xunit;

public class MenuTests {
	[Fact]
	public void HelpShowsThePageOfTheOpenTabUntilClosed() {
		using (App app = new App()) {
			TextBox browser = app.Get<TextBox>("__main_browser");
			// Expected first line of each tab's help page, indexed by the tab number passed to
			// OpenTab.
			string[] titles = { "Today", "Round", "Times", "Dutch", "Each Way", "Average SP" };
			for (int tab = 0; tab < titles.Length; tab++) {
				app.OpenTab(tab);
				app.Do(() => app.Get<MenuItem>("__main_help").PerformClick());
				// Child index 0 means the browser is front-most among its siblings, so it covers
				// the tab instead of sitting hidden behind it.
				Assert.True(app.Do(() => browser.Visible && browser.Parent.Controls.GetChildIndex(browser) == 0));
				// Removing "\r" lets the title-plus-newline check pass whichever line ending the
				// help text uses.
				Assert.StartsWith(titles[tab] + "\n", app.Do(() => browser.Text).Replace("\r", ""));
				app.Do(() => app.Get<MenuItem>("__main_closehelp").PerformClick());
				Assert.False(app.Do(() => browser.Visible));
			}
		}
	}

	[Fact]
	public void AboutShowsTheVersion() {
		using (App app = new App()) {
			Assert.Contains("V1.9 (c)Jordan P. Example 2017", app.Answer(app.Get<MenuItem>("__main_about").PerformClick, "OK"));
		}
	}
}
