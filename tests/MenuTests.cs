using System.Windows.Forms;
using Xunit;

public class MenuTests {
	[Fact]
	public void AboutShowsTheVersion() {
		using (App app = new App()) {
			Assert.Contains("V1.9 (c)Jordan P. Example 2017", app.Answer(app.Get<MenuItem>("__main_about").PerformClick, "OK"));
		}
	}
}
