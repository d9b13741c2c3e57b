/*
 * Exercises the Today bets grid. Pick and Enter imitate clicking a cell, typing into the value box
 * and pressing Enter. Row reads a row back as its formatted cells joined by "|", and Rows counts
 * the rows in the view. The tests cover the running balance, rejected and cleared entries, the
 * Return key, saving Bets.csv in the App's data folder, reloading it, and Clear.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

public class TodayTests {
	// Picks the cell as a click would, types the entry and presses Enter.
	static void Enter(App app, int column, int row, string text) {
		Pick(app, column, row);
		app.Do(() => app.Get<TextBox>("__main_value").Text = text);
		app.Click(app.Get<Button>("__main_enter"));
	}

	// A click on the cell: the grid takes the focus and the current cell moves there.
	static void Pick(App app, int column, int row) {
		app.Do(() => {
			CEnhancedTable bets = app.Get<CEnhancedTable>("__main_bets");
			bets.Focus();
			// DataGridCell takes the row first, so the helper's (column, row) order is swapped
			// here.
			bets.CurrentCell = new DataGridCell(row, column);
		});
	}

	static string Row(App app, int row) {
		return app.Do(() => {
			CEnhancedTable bets = app.Get<CEnhancedTable>("__main_bets");
			// Blank cells read as empty strings, so an empty row comes back as "||||".
			return string.Join("|", Array.ConvertAll(new[] { "Venue", "Time", "Bet", "Return", "Balance" }, c => (string) bets.GetCell(c, row, true)));
		});
	}

	static int Rows(App app) {
		return app.Do(() => app.Get<CEnhancedTable>("__main_bets").dataTable.DefaultView.Count);
	}

	[Fact]
	public void EntriesKeepARunningBalance() {
		using (App app = new App()) {
			Assert.Equal(8, Rows(app));
			Assert.Equal("", app.Text("__main_value"));
			Pick(app, 0, 0);
			bool redrawn = false;
			app.Do(() => {
				app.Get<TextBox>("__main_value").Text = "Romford";
				// The handler is attached before the click, so the flag proves that entering a
				// value invalidates the grid straight away.
				app.Get<Control>("__main_bets").Invalidated += delegate { redrawn = true; };
			});
			app.Click(app.Get<Button>("__main_enter"));
			Assert.True(redrawn, "the entry is drawn at once");
			Enter(app, 1, 0, "19:30");
			Enter(app, 2, 0, "10");
			// Balance is the running total of Return minus Bet: 0 − 10 gives -10.00, and after
			// Return 25 it is 25 − 10 = 15.00.
			Assert.Equal("Romford|19:30|10.00||-10.00", Row(app, 0));
			Enter(app, 3, 0, "25");
			Assert.Equal("Romford|19:30|10.00|25.00|15.00", Row(app, 0));
			Enter(app, 0, 1, "Hove, Brighton");
			Enter(app, 2, 1, "1234.5");
			// Balances carry down the rows: 15 − 1234.5 = -1,219.50, shown with a thousands
			// separator and two decimals.
			Assert.Equal("Hove, Brighton||1,234.50||-1,219.50", Row(app, 1));

			// A non-numeric entry is rejected and the row keeps its old values.
			Enter(app, 2, 0, "abc");
			Assert.Equal("Romford|19:30|10.00|25.00|15.00", Row(app, 0));
			// Entering 0 blanks the Return, giving -10.00, and the next row is recomputed to -10 −
			// 1234.5 = -1,244.50.
			Enter(app, 3, 0, "0");
			Assert.Equal("Romford|19:30|10.00||-10.00", Row(app, 0));
			Assert.Equal("Hove, Brighton||1,234.50||-1,244.50", Row(app, 1));
			// Emptying the Venue removes the row, the rows below move up, and a blank row is added
			// so there are still eight.
			Enter(app, 0, 0, "");
			Assert.Equal("Hove, Brighton||1,234.50||-1,244.50", Row(app, 0));
			Assert.Equal(8, Rows(app));
			Assert.Equal("||||", Row(app, 7));

			// Picking a cell loads its formatted text into the value box, and focus returns to
			// that box later, so the loop polls for up to 50 × 100 ms.
			Pick(app, 2, 0);
			Assert.Equal("1,234.50", app.Text("__main_value"));
			Func<bool> backInTheBox = () => app.Do(() => app.Program.mainForm.ActiveControl == app.Get<Control>("__main_value"));
			for (int i = 0; i < 50 && !backInTheBox(); i++) System.Threading.Thread.Sleep(100);
			Assert.True(backInTheBox());
			// Asking for the Balance column leaves the current cell on column 3, so Balance cannot
			// be selected.
			Pick(app, 4, 0);
			Assert.Equal(3, app.Do(() => app.Get<CEnhancedTable>("__main_bets").CurrentCell.ColumnNumber));
		}
	}

	[Fact]
	public void ReturnActsAsEnterAndTypesNothing() {
		using (App app = new App()) {
			TextBox value = app.Get<TextBox>("__main_value");
			// OnKeyPress is protected, so reflection raises KeyPress on the box as if a key had
			// been typed.
			MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
			KeyPressEventArgs letter = new KeyPressEventArgs('x'), enter = new KeyPressEventArgs('\r');
			Pick(app, 0, 0);
			app.Do(() => {
				value.Text = "Romford";
				onKeyPress.Invoke(value, new object[] { enter });
				onKeyPress.Invoke(value, new object[] { letter });
			});
			// An ordinary letter is left unhandled and types normally, while Return is handled so
			// it adds no character and still commits "Romford" to row 0.
			Assert.False(letter.Handled);
			Assert.True(enter.Handled);
			Assert.Equal("Romford||||", Row(app, 0));
		}
	}

	[Fact]
	public void BetsAreSavedAndLoadedAgain() {
		string file;
		using (App app = new App()) {
			file = Path.Combine(app.AppData, "Bets.csv");
			Enter(app, 0, 0, "Romford");
			Enter(app, 2, 0, "10");
			Enter(app, 0, 1, "Hove, Brighton");
			Enter(app, 2, 1, "1234.5");
			Enter(app, 0, 2, "The \"Stow\"");
			// The file is read straight after the entries, so each entry saves it. It has nine
			// lines: the header plus the eight rows.
			string[] lines = File.ReadAllLines(file);
			Assert.Equal(9, lines.Length);
			Assert.Equal("Venue,Time,Bet,Return,Balance", lines[0]);
			Assert.Equal("Romford,,10.00,,-10.00", lines[1]);
			// Fields that contain commas are quoted, and embedded quotes are doubled.
			Assert.Equal("\"Hove, Brighton\",,\"1,234.50\",,\"-1,244.50\"", lines[2]);
			Assert.Equal("\"The \"\"Stow\"\"\",,,,", lines[3]);
			// The file is deleted here so that its presence after the using block shows that
			// closing wrote it again.
			File.Delete(file);
		}
		Assert.True(File.Exists(file), "closing saves the bets");
		using (App app = new App(Path.GetDirectoryName(file))) {
			Assert.Equal(8, Rows(app));
			Assert.Equal("Hove, Brighton||1,234.50||-1,244.50", Row(app, 1));
			Assert.Equal("The \"Stow\"||||", Row(app, 2));
			// After reloading, the value box holds row 0's Venue with all 7 characters selected.
			Assert.Equal("Romford", app.Text("__main_value"));
			Assert.Equal(7, app.Do(() => app.Get<TextBox>("__main_value").SelectionLength));
			// Disposing inside the block lets the shutdown state be checked while app is still in
			// scope.
			app.Dispose();
			Assert.True(app.Program.quitFlag);
			Assert.Empty(app.Program.htControls);
		}
	}

	[Fact]
	public void ClearLeavesEightBlankRows() {
		using (App app = new App()) {
			Enter(app, 0, 0, "Romford");
			// Filling the eighth row adds a ninth row.
			Enter(app, 0, 7, "Hove");
			Assert.Equal(9, Rows(app));
			app.Click(app.Get<Button>("__main_clear"));
			Assert.Equal(8, Rows(app));
			Assert.Equal("||||", Row(app, 0));
			Assert.Equal("", app.Text("__main_value"));
		}
	}
}
