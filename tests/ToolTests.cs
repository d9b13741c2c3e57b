/*
 * Covers the calculator tabs opened by index: Round (1), Times (2), Dutch (3), Each Way (4) and
 * AvgSp (5). Each test sets inputs through app.Do or clicks and then reads the displayed text,
 * which shows that results recalculate whenever an input changes.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class ToolTests {
	[Fact]
	public void RoundCountsOnlyTheRunnersThatRun() {
		using (App app = new App()) {
			// The percentage is blanked before the tab opens, so the 100.00 that follows shows
			// that opening the tab recalculates it.
			app.Do(() => app.Get<TextBox>("__main_pcnt").Text = "");
			app.OpenTab(1);
			Assert.Equal("100.00", app.Text("__main_pcnt"));
			app.Do(() => app.Get<NumericUpDown>("__main_for1").Value = 1);
			Assert.Equal("133.33", app.Text("__main_pcnt"));
			app.Click(app.Get<CheckBox>("__main_runner6"));
			// An unticked runner also disables its trap and odds inputs.
			Assert.False(app.Do(() => app.Get<Control>("__main_trap6").Enabled || app.Get<Control>("__main_for6").Enabled || app.Get<Control>("__main_ag6").Enabled));
			// Unticking runner 6 drops its 16.67 share: 133.33 − 16.67 = 116.67.
			Assert.Equal("116.67", app.Text("__main_pcnt"));
			app.Click(app.Get<CheckBox>("__main_runner6"));
			Assert.Equal("133.33", app.Text("__main_pcnt"));
		}
	}

	[Fact]
	public void DutchSplitsTheStakeOrTheWinnings() {
		using (App app = new App()) {
			app.OpenTab(3);
			// With the starting odds no split can show a profit, so the message appears and no
			// stakes are shown.
			Assert.Equal("Can't do it at those odds!", app.Text("__main_nobetorwin"));
			Assert.Equal("", app.Text("__main_stake1") + app.Text("__main_stake2"));
			app.Do(() => app.Get<NumericUpDown>("__main_sfor2").Value = 2);
			// The stakes are split so each returns the same amount, and the 1.00 total staked wins
			// 0.20 over the stake.
			Assert.Equal("0.60 0.40 That wins 0.20", app.Text("__main_stake1") + " " + app.Text("__main_stake2") + " " + app.Text("__main_nobetorwin"));
			app.Do(() => app.Get<NumericUpDown>("__main_towinorstake").Value = 100);
			// Scaling the amount to 100 scales every figure by 100.
			Assert.Equal("60.00 40.00 That wins 20.00", app.Text("__main_stake1") + " " + app.Text("__main_stake2") + " " + app.Text("__main_nobetorwin"));
			app.Click(app.Get<CheckBox>("__main_fixedstake"));
			// Ticking fixed stake makes 100 the target winnings. With winnings at 0.20 per unit
			// staked, that needs 100 / 0.2 = 500, split 300 and 200 in the same 60:40 ratio.
			Assert.Equal("To win 300.00 200.00", app.Text("__main_winorstake") + " " + app.Text("__main_stake1") + " " + app.Text("__main_stake2"));
			app.Click(app.Get<CheckBox>("__main_sel3"));
			// Ticking a selection enables its odds inputs.
			Assert.True(app.Do(() => app.Get<Control>("__main_sfor3").Enabled && app.Get<Control>("__main_sag3").Enabled));
		}
	}

	[Fact]
	public void EachWayTermsFollowRunnersAndHandicap() {
		using (App app = new App()) {
			app.OpenTab(4);
			Assert.Equal("Pays 1/4 odds place 1/2 | Bet when odds >= 4/1", app.Text("__main_pays") + " | " + app.Text("__main_betwhen"));
			app.Click(app.Get<CheckBox>("__main_handicap"));
			app.Do(() => app.Get<ComboBox>("__main_runners").SelectedIndex = 4);
			// The place terms depend on both the runners choice and the handicap box.
			Assert.Equal("Pays 1/4 odds place 1/2/3/4 | Bet when odds >= 4/1", app.Text("__main_pays") + " | " + app.Text("__main_betwhen"));
			app.Click(app.Get<CheckBox>("__main_handicap"));
			Assert.Equal("Pays 1/5 odds place 1/2/3 | Bet when odds >= 5/1", app.Text("__main_pays") + " | " + app.Text("__main_betwhen"));
			app.Do(() => app.Get<ComboBox>("__main_runners").SelectedIndex = 0);
			// Index 0 of the runners list allows no place betting.
			Assert.Equal("No Place Betting", app.Text("__main_pays"));
		}
	}

	[Fact]
	public void TimesAdjustsAndSelectsAValueThatIsNotANumber() {
		using (App app = new App()) {
			app.OpenTab(2);
			app.Do(() => {
				app.Get<TextBox>("__main_racedistance").Text = "500";
				app.Get<TextBox>("__main_otherdistance").Text = "480";
				app.Get<TextBox>("__main_othertime").Text = "29.50";
			});
			app.Click(app.Get<Button>("__main_calctime"));
			// Expected adjusted time for a 480 time of 29.50 at 500.
			Assert.Equal("30.70", app.Text("__main_adjtime"));

			// The value is selected to be typed again and no error box opens; one that opens is answered.
			app.Do(() => app.Get<TextBox>("__main_otherdistance").Text = "4B0");
			// BeginInvoke keeps the test thread free if a modal box opens. If the click has not
			// finished within 3 s, the box is answered "Yes" and its non-empty text fails the
			// assertion.
			IAsyncResult done = app.Program.mainForm.BeginInvoke(new MethodInvoker(app.Get<Button>("__main_calctime").PerformClick));
			Assert.Equal("", done.AsyncWaitHandle.WaitOne(3000) ? "" : app.Answer(() => { }, "Yes"));
			Assert.True(app.Do(() => app.Program.mainForm.ActiveControl == app.Get<Control>("__main_otherdistance")));
			// SelectionLength 3 covers all of "4B0", ready to be typed again.
			Assert.Equal(3, app.Do(() => app.Get<TextBox>("__main_otherdistance").SelectionLength));
			// The bad entry leaves the previous result in place.
			Assert.Equal("30.70", app.Text("__main_adjtime"));
		}
	}

	[Fact]
	public void AvgSpAveragesThePricesWithTheirFractions() {
		using (App app = new App()) {
			app.OpenTab(5);
			app.Do(() => {
				app.Get<NumericUpDown>("__main_oddsfor").Value = 5;
				app.Get<NumericUpDown>("__main_oddsagainst").Value = 2;
			});
			app.Click(app.Get<Button>("__main_addin"));
			Assert.Equal("2.5", app.Text("__main_average"));
			app.Do(() => app.Get<NumericUpDown>("__main_oddsfor").Value = 1);
			app.Click(app.Get<Button>("__main_addin"));
			// Each price is for divided by against: 5/2 = 2.5 and 1/2 = 0.5, and their average is
			// (2.5 + 0.5) / 2 = 1.5.
			Assert.Equal("1.5", app.Text("__main_average"));
			Assert.True(app.Do(() => app.Get<TextBox>("__main_average").ReadOnly));
		}
	}
}
