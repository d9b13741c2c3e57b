/*
 * Checks what a freshly started App shows: the window title, no modal error box, the six tab
 * captions in order, the bets table's five column mappings and its starting row count.
 */
using System.Linq;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

public class StartTests {
	[Fact]
	public void WindowOpensWithSixTabsAndTheBetsTable() {
		using (App app = new App()) {
			Assert.Equal("Betting Tools", app.Do(() => app.Program.mainForm.Text));
			// Any open form that is modal means a dialog, such as a startup error box, is up.
			Assert.False(app.Do(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal)), "an error box is open");
			var tabs = app.Get<System.Windows.Forms.TabControl>("__main_tabs");
			Assert.Equal("Today Round Times Dutch E/W AvgSp", app.Do(() => string.Join(" ", tabs.TabPages.Cast<TabPage>().Select(p => p.Text))));
			CEnhancedTable bets = app.Get<CEnhancedTable>("__main_bets");
			Assert.Equal("Venue Time Bet Return Balance", app.Do(() => string.Join(" ", bets.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.MappingName))));
			// The view starts with eight rows, the same count that Clear restores.
			Assert.Equal(8, app.Do(() => bets.dataTable.DefaultView.Count));
		}
	}
}
