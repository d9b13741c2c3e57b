/*
 * Implements a single-window betting calculator inside a small runtime. The b4p class builds every
 * control in code, keeps them in name-keyed tables, and dispatches events to handler methods that
 * are looked up by name. Startup runs initialize, which registers handlers in htSubs and creates
 * controls into htControls, then _globals, which sets prefix strings, column names and loop
 * bounds, then __main_app_start. That last step puts six panels on tab pages, wires ValueChanged
 * handlers by built control names and loads the bets grid from Bets.csv. Handlers share state
 * through the control fields and the var__main_ fields, and report their own exceptions through
 * ShowError, which can end the program.
 */
namespace Telnorel
{
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Text;
using Telnorel.EnhancedControls;
using System.ComponentModel;
using System.Drawing;
using Timer = System.Windows.Forms.Timer;


/// <summary>
/// Holds both the runtime services (control and handler tables, error dialog, shutdown) and every
/// handler of the betting screens. One instance exists per run, created by Main, and it is stored
/// in a named thread slot so other code on the same thread can reach it.
/// </summary>
public class b4p {
		
	/// <summary>
	/// The constructor performs the whole run, including Application.Run. Main therefore returns
	/// only after the window closes or startup has failed and shown its message.
	/// </summary>
	private static void Main(string[] args) {
		new b4p(args); // Need to do it this way!

	}
	
	/// <summary>
	/// Fixed en-US culture with user overrides off. Every parse and format in the handlers passes
	/// it, so "1.5" parses the same on any device and the N2 format writes values such as 1,234.50
	/// with a dot decimal and comma grouping.
	/// </summary>
	public static System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("en-US",false);
	
	/// <summary>
	/// Layout multipliers. scaleY reduces the tab control height in __main_app_start, and fixX/fixY
	/// multiply positions and grid column widths there. At the starting value 1, the design sizes
	/// pass through unchanged.
	/// </summary>
	public static double scaleX = 1;
	public static double scaleY = 1;
	public static double fixX = 1;
	public static double fixY = 1;
	public static bool autoScale=false;

	/// <summary>
	/// ShowError closes mainForm when the user declines to continue, and CloseProgram closes every
	/// registered form except this one. shownForm is the form handed to Application.Run by the
	/// constructor.
	/// </summary>
	public CEnhancedForm mainForm = null;
	public CEnhancedForm shownForm = null;
	public Color transColor = Color.Violet;
	public SolidBrush foreBrush = new SolidBrush(Color.Violet);

    /// <summary>
    /// Shared helper created first in the constructor with a reference back to this object. It
    /// attaches runtime events, resolves controls by module and name, and owns htShemotAzamim, the
    /// reverse map from objects to their registered names.
    /// </summary>
    public CEnhancedObject CEnhancedObject;
	
	
// Declare utility variables
	public System.Collections.CaseInsensitiveComparer caseNotCompare;
	public System.Collections.Comparer caseCompare;
	public CCompareNumbers numbersCompare;
	/// <summary>
	/// Handler name to delegate, filled only by initialize. The delegate type stored must match the
	/// handler's parameter count (del0, del1 or del2).
	/// </summary>
	public Hashtable htSubs = new Hashtable();
	/// <summary>
	/// Control name, such as "__main_value", to control object. ShowError and CloseProgram walk its
	/// values, and the handlers find numbered controls here by building their key strings.
	/// </summary>
	public CHtControls htControls = new CHtControls();
	public ASCIIEncoding ae = new ASCIIEncoding();


	/// <summary>
	/// Becomes true when the user stops after an error or when CloseProgram runs. ShowError returns
	/// at once while it is set, so no second dialog appears during shutdown.
	/// </summary>
	public bool quitFlag = false;
	/// <summary>
	/// Nothing in the shown code reads localVars or sender.
	/// </summary>
	private object[] localVars = null;  // WM delegate variables passed here
	public string sender = "";         //           "
	private Other Other;

 
    public string dateFormat = "MM/dd/yyyy"; // Default is same as OLE
    public string timeFormat = "HH:mm"; // Default is same as OLE
    public string b4pdir;
    public static string cPPC; 

	/// <summary>
	/// The thread that ran the constructor, which is also the thread that later runs the message
	/// loop.
	/// </summary>
	public Thread tdRunning = null;

	public Exception lastError = null;

	/// <summary>
	/// CloseProgram casts every value to IStream before closing it, so anything stored here must
	/// implement IStream or shutdown throws an InvalidCastException.
	/// </summary>
	public Hashtable htStreams = new Hashtable();
	private Random rnd = new Random();



/// <summary>
/// Sets up helpers, platform detection and thread slots, then initialize, _globals and
/// __main_app_start in that order. Each step needs the previous one: _globals fills the strings
/// that app_start uses to build control names, and app_start uses controls that initialize created.
/// </summary>
public b4p(string[] args) {

	try {
		// Both helpers are created before anything else, because initialize passes this object to
		// every control and app_start calls CEnhancedObject and Other throughout.
		CEnhancedObject = new CEnhancedObject(this);
		Other = new Other(this);

		// Determine if the program is running on a PC/VMWare (instead of PPC/WinCE)
		tdRunning = Thread.CurrentThread;
		// CodeBase is a URI-style string for the executing assembly. GetDirectoryName keeps only
		// its directory part, which is why the URI prefix may still be present and is stripped
		// below.
		b4pdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
		// Kept as a string because other code compares it as text. It starts as "true" and only
		// the branch below can set it to "false", so any CodeBase that does not begin with the
		// local-file prefix counts as a device.
		cPPC = "true";

		// Code run from a local file has a CodeBase folder starting with "file:" and the platform's
		// directory separator ("file:\" on Windows, "file:/" under Mono); the 6-character prefix
		// is removed to get a usable directory. cPPC is false only when it is a local file and not
		// on WinCE.
		if (b4pdir.StartsWith("file:" + Path.DirectorySeparatorChar)) {
		                b4pdir = b4pdir.Remove(0,6);
		                if (System.Environment.OSVersion.Platform != System.PlatformID.WinCE) cPPC = "false";
		}
		
		// Boolean.Parse accepts only "true" or "false" here, which is why cPPC holds exactly one
		// of those words. The named slots make these values visible to any code running later on
		// this thread.
		Thread.SetData(Thread.GetNamedDataSlot("cPPC"),Boolean.Parse(cPPC));
		Thread.SetData(Thread.GetNamedDataSlot("optimized"),true);
		Thread.SetData(Thread.GetNamedDataSlot("b4p"),this);
		Thread.SetData(Thread.GetNamedDataSlot("version"),6.9);
		// The command-line arguments are kept before initialize runs. Nothing in the shown
		// handlers reads them again.
		var__main_args = args;
		autoScale = true;
		initialize();
		_globals();
		__main_app_start();
		
		// The message loop starts only when shownForm is non-null. Otherwise the constructor
		// returns and Main ends straight after startup.
		if (shownForm != null) Application.Run(shownForm);

	} catch (Exception exc) {
		// Catches exceptions thrown during setup outside the handlers' own try blocks, for example
		// a duplicate key in initialize. After the message the constructor returns and the program
		// ends.
		MessageBox.Show("Error loading program.\n" + exc.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
	}

}


	// Add runtime event for a control. Mangles name first to handle cases.
	private void AddRuntimeEvent(string name, string eventName, string subName) {
	// UserControls are derived from IEnhancedControl, but have special AddRunTimeEvent method
    if (htControls[name] is IEnhancedControl) {
        ((IEnhancedControl) htControls[name]).AddRunTimeEvent(eventName,subName);
    } else {
        // Non-IEnhancedControl objects go through the generic path, which receives the control
        // object itself together with its registered name, the event name and the handler name.
        CEnhancedObject.AddRunTimeEvent(htControls[name],name,eventName,subName);}
}

  
	/// <summary>
	/// Compares as text, but treats "" and "0" as equal in either order. For example ("", "0") and
	/// ("0", "") are true, ("0", "0") is true, and ("0.0", "0") is false, because the comparison is
	/// an ordinal string match.
	/// </summary>
	public bool CompareEqual(string lSide, string rSide) {
	    if ((lSide == "" && rSide == "0") || (lSide == "0" && rSide == "")) {
	        return true;
	    } else {
	        return lSide == rSide;
	    }
	}
		
	/// <summary>
	/// One-sided form of CompareEqual: only an empty left side matches a right side of "0". So ("",
	/// "0") is true but ("0", "") is false.
	/// </summary>
	public bool LCompareEqual(string lSide, string rSide) {
	    if (lSide == "" && rSide == "0") {
	        return true;
	    } else {
	        return lSide == rSide;
	    }
	}

	/// <summary>
	/// Mirror of LCompareEqual: only a left side of "0" matches an empty right side. So ("0", "")
	/// is true and ("", "0") is false; otherwise plain string equality decides.
	/// </summary>
	public bool RCompareEqual(string lSide, string rSide) {
	    if (lSide == "0" && rSide == "") {
	        return true;
	    } else {
	        return lSide == rSide;
	    }
	}


	/// <summary>
	/// Shows the error with the sub name and asks whether to continue. It returns true when the
	/// program is closing, either already or because the user chose No, and false when the user
	/// chose Yes. The handlers in this class ignore the return value.
	/// </summary>
	public bool ShowError(Exception ex, string subName) {
		// The cursor is reset before the dialog, so a busy cursor left by the failing code does
		// not stay up while the message is shown.
		Cursor.Current = Cursors.Default;
												
		if (quitFlag) {
			return true; // already closed
		}
												        // Turn off any timers so user gets uninterrupted message
		ArrayList alTimers = new ArrayList();
		// Only Windows Forms timers that are running get stopped and remembered. A tick arriving
		// during the modal dialog could otherwise run handler code, or raise another error, while
		// the user is still reading the first one.
		foreach (DictionaryEntry de in htControls) {
			object ob = de.Value;
			if (ob is Timer && ((Timer) ob).Enabled) {
				((Timer)ob).Enabled = false;
				alTimers.Add(ob); // Save to turn back on
			}
		}
		// Yes is the default button. Pressing Enter therefore continues the program rather than
		// closing it.
		if (MessageBox.Show("An error occurred on sub "+ subName +".\r\n\r\n" + ex.Message + "\r\nContinue?",
		"Basic4ppc",MessageBoxButtons.YesNo,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1) == DialogResult.No) {
			// quitFlag is set before the form is closed, so errors raised while the form shuts
			// down return early instead of showing another dialog.
			quitFlag = true;
			if (mainForm != null) {
			mainForm.Close();
		}
			return true;
		} else {
			// Only the timers this call stopped are restarted. Timers that were already off before
			// the error stay off.
			foreach (Timer tm in alTimers) tm.Enabled = true; // Restore timers
			return false;
		}

	}
		


	/// <summary>
	/// Tears down runtime state: the reverse name map, open streams, secondary forms, timers and
	/// disposable controls. Both tables are emptied at the end, so names can be registered again
	/// afterwards.
	/// </summary>
	public void CloseProgram() {
		quitFlag = true;
		// Clearing shownForm drops the reference to the form the message loop was started with.
		shownForm = null; // kill!

		if (CEnhancedObject.htShemotAzamim != null) {
			CEnhancedObject.htShemotAzamim.Clear(); // This is done here because htShemotAzamim is declared in Object.vb
		}

		// Close any open streams
		foreach (DictionaryEntry de in htStreams) {
			((IStream)de.Value).Close();
		}
		// The streams table is emptied only after every entry has been closed. An exception from
		// one Close ends the method before this line runs.
		htStreams.Clear();

		// Close loaded forms!
		object ob;
		// Each registered object is handled once. Forms other than mainForm are closed, timers are
		// stopped, and then anything IDisposable is disposed.
		foreach (DictionaryEntry de in htControls) {
			ob = de.Value;
			// mainForm is left open here, since it is the form the message loop belongs to.
			if (ob is CEnhancedForm && ob != mainForm) {
				((CEnhancedForm)ob).Close();
		    }  else if (ob is Timer) {
                ((Timer)ob).Enabled = false;
		    }
	        // Dispose failures are swallowed one object at a time, so one failing control cannot
	        // stop the remaining ones from being disposed.
	        try {
	            if (ob != null && ob is System.IDisposable) ((System.IDisposable) ob).Dispose();
	        } catch {}
		}
        
        // Emptying the table removes the last references this class holds to the controls, which
        // is what lets the collection on the next line reclaim them.
        htControls.Clear();
        
        GC.Collect(); // ** VERY IMPORTANT **  Because "references" we let linger for convenience can keep these objects alive!!
	
		// Same cursor reset as in ShowError, so shutdown never leaves a wait cursor showing.
		Cursor.Current = Cursors.Default;
	}
	






/* End utility routines */
/* Start of code automatically converted from code module __main */


 	
	private Telnorel.EnhancedControls.CEnhancedForm __main_betting;
	/// <summary>
	/// The six CEnhancedPanel fields (today, eachway, times, overround, avgsp, dutch) are the tab
	/// contents; app_start moves each one onto its own tab page.
	/// </summary>
	private Telnorel.EnhancedControls.CEnhancedTimer __main_valuetimer;
	private Telnorel.EnhancedControls.CEnhancedPanel __main_today;
	private Telnorel.EnhancedControls.CEnhancedButton __main_clear;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_value;
	private Telnorel.EnhancedControls.CEnhancedButton __main_enter;
	private Telnorel.EnhancedControls.CEnhancedTable __main_bets;
	private Telnorel.EnhancedControls.CEnhancedPanel __main_eachway;
	private Telnorel.EnhancedControls.CEnhancedCombo __main_runners;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_betwhen;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_pays;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_numrunners;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_handicap;
	private Telnorel.EnhancedControls.CEnhancedPanel __main_times;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label8;
	private Telnorel.EnhancedControls.CEnhancedButton __main_calctime;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label7;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_adjtime;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label9;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label2;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_racedistance;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_otherdistance;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_othertime;
	private Telnorel.EnhancedControls.CEnhancedPanel __main_overround;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_runner6;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_runner5;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_runner4;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_runner3;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_runner2;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_runner1;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label1;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_pcnt;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_ag1;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_ag2;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_ag3;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_ag4;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_ag5;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_ag6;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_for6;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_for5;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_for4;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_for3;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_for2;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_for1;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_trap6;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_trap5;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_trap4;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_trap3;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_trap2;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_trap1;
	private Telnorel.EnhancedControls.CEnhancedPanel __main_avgsp;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_average;
	private Telnorel.EnhancedControls.CEnhancedButton __main_addin;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_oddsagainst;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_oddsfor;
	private Telnorel.EnhancedControls.CEnhancedPanel __main_dutch;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_sel3;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_stake3;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label11;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_sag3;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_sfor3;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label10;
	private Telnorel.EnhancedControls.CEnhancedCheckBox __main_fixedstake;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_sag2;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_nobetorwin;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_stake2;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label6;
	private Telnorel.EnhancedControls.CEnhancedTextBox __main_stake1;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label5;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_sfor2;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label4;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_sag1;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_sfor1;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_label3;
	private Telnorel.EnhancedControls.CEnhancedNumUpDown __main_towinorstake;
	private Telnorel.EnhancedControls.CEnhancedLabel __main_winorstake;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_help;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_closehelp;
	private Telnorel.EnhancedControls.CEnhancedMenu __main_about;
	private global::TabControl.TabControl __main_tabs;
	private FormLib.FormLib __main_flb;
	/// <summary>
	/// Against and For values of the Dutch selections, indexed 1 to var__main_maxdutch. Index 0 is
	/// never used, so the length of 4 allows 1-based access for three selections.
	/// </summary>
	private int[] var__main_av = null;
	private int[] var__main_fv = null;
	/// <summary>
	/// Running count and running sum of decimal odds for the average price screen. They are reset
	/// only in __main_app_start.
	/// </summary>
	private int var__main_count = 0;
	private double var__main_total = 0;
	/// <summary>
	/// Loop bounds for the numbered controls. Each must equal the number of numbered controls that
	/// exist (3 Dutch selections, 6 runners), because a higher number builds a key that is missing
	/// from htControls and the following member access fails.
	/// </summary>
	private int var__main_maxdutch = 0;
	private int var__main_maxdogs = 0;
	/// <summary>
	/// Grid column names. They serve as table headers, as keys for GetCell and SetCell, and as the
	/// CSV header, so renaming one changes which column an existing Bets.csv fills.
	/// </summary>
	private string var__main_venuestr = "";
	/// <summary>
	/// Tab page indices. They must match the order of the AddTabPage calls, because the help and
	/// selection handlers compare them with the tab control's SelectedIndex.
	/// </summary>
	private int var__main_todaytab = 0;
	private int var__main_ortab = 0;
	private string var__main_timestr = "";
	private int var__main_timestab = 0;
	private int var__main_dutchtab = 0;
	private int var__main_ewtab = 0;
	private int var__main_asptab = 0;
	private string var__main_betstr = "";
	private string var__main_returnstr = "";
	private string var__main_balancestr = "";
	private global::WebBrowser.WebBrowser __main_browser;
	private Door.Object __main_tbobj;
	private FilesEx.FilesEx __main_files;
	/// <summary>
	/// Path of the saved grid. It is a bare file name on the device and is prefixed with the
	/// application data folder on a desktop.
	/// </summary>
	private string var__main_betsfile = "";
	private string var__main_doroundstr = "";
	private string var__main_dutchstr = "";
	/// <summary>
	/// Name prefixes. A prefix plus a number, passed through Other.FixRuntimeControlName, gives the
	/// htControls key of a numbered control, for example "Ag" with 1 for the first runner's Against
	/// box.
	/// </summary>
	private string var__main_trapstr = "";
	private string var__main_agstr = "";
	private string var__main_forstr = "";
	private string var__main_sagstr = "";
	private string var__main_sforstr = "";
	private string[] var__main_args = null;
	/// <summary>
	/// Pieces that __main_eachwayadvice joins into the Pays and Bet-when label texts.
	/// </summary>
	private string var__main_paysstr = "";
	private string var__main_oddsstr2 = "";
	private string var__main_oddsstr3 = "";
	private string var__main_whenstr = "";
	private string var__main_foursstr = "";
	private string var__main_fivesstr = "";

/// <summary>
/// Handler delegate shapes by argument count. Every handler returns a string (always "" in the
/// shown code), and the two-string form matches the selection-changed handlers, which receive their
/// arguments as text.
/// </summary>
public delegate string del0();
	public delegate string del1(string a);
	public delegate string del2(string a, string  b);
	public delegate string del3(string a, string b, string c);


	/// <summary>
	/// Registers the handler table, then creates every control. Each control is given a name equal
	/// to its htControls key, has AddEvents called, is added to its parent, and is stored in
	/// htControls.
	/// </summary>
	private void initialize() {
	
// subs

	htSubs.Add("__main_about_click", new del0( __main_about_click));
	htSubs.Add("__main_closehelp_click", new del0( __main_closehelp_click));
	htSubs.Add("__main_help_click", new del0( __main_help_click));
	htSubs.Add("__main_calctime_click", new del0( __main_calctime_click));
	htSubs.Add("__main_runners_selectionchanged", new del2( __main_runners_selectionchanged));
	htSubs.Add("__main_handicap_click", new del0( __main_handicap_click));
	htSubs.Add("__main_clear_click", new del0( __main_clear_click));
	htSubs.Add("__main_value_lostfocus", new del0( __main_value_lostfocus));
	htSubs.Add("__main_value_keypress", new del1( __main_value_keypress));
	htSubs.Add("__main_enter_click", new del0( __main_enter_click));
	htSubs.Add("__main_valuetimer_tick", new del0( __main_valuetimer_tick));
	htSubs.Add("__main_bets_selectionchanged", new del2( __main_bets_selectionchanged));
	htSubs.Add("__main_tabs_selectionchanged", new del0( __main_tabs_selectionchanged));
	htSubs.Add("__main_sel3_click", new del0( __main_sel3_click));
	// DoDutch and DoRound are not bound to any one control here. app_start attaches them by name
	// as ValueChanged handlers of the numbered controls, so they must stay registered.
	htSubs.Add("__main_dodutch", new del0( __main_dodutch));
	htSubs.Add("__main_runner6_click", new del0( __main_runner6_click));
	htSubs.Add("__main_runner5_click", new del0( __main_runner5_click));
	htSubs.Add("__main_runner4_click", new del0( __main_runner4_click));
	htSubs.Add("__main_runner3_click", new del0( __main_runner3_click));
	htSubs.Add("__main_runner2_click", new del0( __main_runner2_click));
	htSubs.Add("__main_runner1_click", new del0( __main_runner1_click));
	htSubs.Add("__main_doround", new del0( __main_doround));
	htSubs.Add("__main_addin_click", new del0( __main_addin_click));
	htSubs.Add("__main_addblankrows", new del0( __main_addblankrows));
	htSubs.Add("__main_betting_close", new del0( __main_betting_close));
	htSubs.Add("__main_app_start", new del0( __main_app_start));

// Create controls

	__main_betting = new Telnorel.EnhancedControls.CEnhancedForm(this);
	// The form's registered name is what the menu items use in AddToObject to attach themselves to
	// it.
	__main_betting.name = "__main_betting";
	__main_betting.Text = "Betting Tools";
	__main_betting.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	// Paints the background colour directly onto the form's drawing surface, across its full width
	// and height.
	__main_betting.graphics.FillRectangle(new SolidBrush(__main_betting.BackColor),0,0,__main_betting.Width,__main_betting.Height);
	__main_betting.AddEvents();
	htControls.Add("__main_betting",__main_betting);
	__main_valuetimer = new Telnorel.EnhancedControls.CEnhancedTimer(this);
	__main_valuetimer.name = "__main_valuetimer";
	// Starts stopped with a 500 ms interval. Grid selection and loss of focus in the value box
	// start it, and its tick stops it again, so it fires at most once per start.
	__main_valuetimer.Enabled = false;
	__main_valuetimer.Interval = 500;
	__main_valuetimer.AddEvents();
	htControls.Add("__main_valuetimer",__main_valuetimer);
	// All six panels share the same bounds (left 0, top 25, 240 by 243) on the form. app_start
	// later re-parents each one to its tab page at 0,0.
	__main_today = new Telnorel.EnhancedControls.CEnhancedPanel(this);
	__main_today.name = "__main_today";
	__main_today.Left = 0;
	__main_today.Top = 25;
	__main_today.Width = 240;
	__main_today.Height = 243;
	__main_today.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_today.Enabled = true;
	__main_today.Visible = true;
	__main_today.AddEvents();
	__main_betting.Controls.Add(__main_today);
	htControls.Add("__main_today",__main_today);
	__main_clear = new Telnorel.EnhancedControls.CEnhancedButton(this);
	__main_clear.name = "__main_clear";
	__main_clear.Left = 5;
	__main_clear.Top = 0;
	__main_clear.Width = 45;
	__main_clear.Height = 23;
	__main_clear.Text = "Clear";
	__main_clear.BackColor = Color.FromArgb(-2830136);  //D4D0C8
	__main_clear.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_clear.Enabled = true;
	__main_clear.Visible = true;
	__main_clear.Font =new Font(__main_clear.Font.Name, (float) 9.00000,__main_clear.Font.Style) ;
	__main_clear.AddEvents();
	__main_today.Controls.Add(__main_clear);
	htControls.Add("__main_clear",__main_clear);
	// Single-line entry box shared by every grid cell. Enter or the Enter button writes its text
	// into the current cell.
	__main_value = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_value.name = "__main_value";
	__main_value.Left = 80;
	__main_value.Top = 0;
	__main_value.Width = 70;
	__main_value.Text = "";
	__main_value.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_value.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_value.Enabled = true;
	__main_value.Visible = true;
	__main_value.Height = 22;
	__main_value.Font =new Font(__main_value.Font.Name, (float) 9.00000,__main_value.Font.Style) ;
	__main_value.multiline = false;
	__main_value.AddEvents();
	__main_today.Controls.Add(__main_value);
	htControls.Add("__main_value",__main_value);
	__main_enter = new Telnorel.EnhancedControls.CEnhancedButton(this);
	__main_enter.name = "__main_enter";
	__main_enter.Left = 160;
	__main_enter.Top = 0;
	__main_enter.Width = 60;
	__main_enter.Height = 20;
	__main_enter.Text = "Enter";
	__main_enter.BackColor = Color.FromArgb(-2830136);  //D4D0C8
	__main_enter.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_enter.Enabled = true;
	__main_enter.Visible = true;
	__main_enter.Font =new Font(__main_enter.Font.Name, (float) 9.00000,__main_enter.Font.Style) ;
	__main_enter.AddEvents();
	__main_today.Controls.Add(__main_enter);
	htControls.Add("__main_enter",__main_enter);
	// The table receives its name in the constructor as well. Its five columns are added later in
	// __main_app_start.
	__main_bets = new Telnorel.EnhancedControls.CEnhancedTable(this, "__main_bets");
	__main_bets.name = "__main_bets";
	__main_bets.Left = 0;
	__main_bets.Top = 30;
	__main_bets.Width = 240;
	__main_bets.Height = 205;
	__main_bets.Text = "";
	__main_bets.propColor = Color.FromArgb(-657931);  //FFF5F5F5
	__main_bets.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_bets.Enabled = true;
	__main_bets.Visible = true;
	__main_bets.Font =new Font(__main_bets.Font.Name, (float) 9.00000,__main_bets.Font.Style) ;
	__main_bets.AddEvents();
	__main_today.Controls.Add(__main_bets);
	htControls.Add("__main_bets",__main_bets);
	__main_eachway = new Telnorel.EnhancedControls.CEnhancedPanel(this);
	__main_eachway.name = "__main_eachway";
	__main_eachway.Left = 0;
	__main_eachway.Top = 25;
	__main_eachway.Width = 240;
	__main_eachway.Height = 243;
	__main_eachway.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_eachway.Enabled = true;
	__main_eachway.Visible = true;
	__main_eachway.AddEvents();
	__main_betting.Controls.Add(__main_eachway);
	htControls.Add("__main_eachway",__main_eachway);
	__main_runners = new Telnorel.EnhancedControls.CEnhancedCombo(this);
	__main_runners.name = "__main_runners";
	__main_runners.Left = 85;
	__main_runners.Top = 50;
	__main_runners.Width = 75;
	__main_runners.Height = 22;
	__main_runners.Text = "";
	__main_runners.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_runners.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_runners.Enabled = true;
	__main_runners.Visible = true;
	__main_runners.Font =new Font(__main_runners.Font.Name, (float) 9.00000,__main_runners.Font.Style) ;
	// The five items are indexes 0 to 4, which are exactly the cases __main_eachwayadvice handles.
	// Reordering them changes which advice text each choice shows.
	__main_runners.Items.Add("< 5");
	__main_runners.Items.Add("5 to 7");
	__main_runners.Items.Add("8 to 11");
	__main_runners.Items.Add("12 to 15");
	__main_runners.Items.Add(">= 16");
	__main_eachway.Controls.Add(__main_runners);
	htControls.Add("__main_runners",__main_runners);
	__main_runners. AddEvents();
	__main_betwhen = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_betwhen.name = "__main_betwhen";
	__main_betwhen.Left = 60;
	__main_betwhen.Top = 105;
	__main_betwhen.Width = 130;
	__main_betwhen.Height = 20;
	// Starting text only; __main_eachwayadvice replaces this label and the Pays label whenever the
	// runner count or the handicap box changes.
	__main_betwhen.Text = "Bet when odds > 4/1";
	__main_betwhen.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_betwhen.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_betwhen.MyEnabled = true;
	__main_betwhen.Visible = true;
	__main_betwhen.Transparent = false;
	__main_betwhen.Font = new Font(__main_betwhen.Font.Name, (float) 9.00000, __main_betwhen.Font.Style) ;
	__main_eachway.Controls.Add(__main_betwhen);
	htControls.Add("__main_betwhen",__main_betwhen);
	__main_pays = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_pays.name = "__main_pays";
	__main_pays.Left = 30;
	__main_pays.Top = 80;
	__main_pays.Width = 185;
	__main_pays.Height = 20;
	__main_pays.Text = "Pays 1/4 the odds places 1/2/3/4";
	__main_pays.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_pays.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_pays.MyEnabled = true;
	__main_pays.Visible = true;
	__main_pays.Transparent = false;
	__main_pays.Font = new Font(__main_pays.Font.Name, (float) 9.00000, __main_pays.Font.Style) ;
	__main_eachway.Controls.Add(__main_pays);
	htControls.Add("__main_pays",__main_pays);
	__main_numrunners = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_numrunners.name = "__main_numrunners";
	__main_numrunners.Left = 60;
	__main_numrunners.Top = 30;
	__main_numrunners.Width = 115;
	__main_numrunners.Height = 20;
	__main_numrunners.Text = "Number of Runners";
	__main_numrunners.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_numrunners.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_numrunners.MyEnabled = true;
	__main_numrunners.Visible = true;
	__main_numrunners.Transparent = false;
	__main_numrunners.Font = new Font(__main_numrunners.Font.Name, (float) 9.00000, __main_numrunners.Font.Style) ;
	__main_eachway.Controls.Add(__main_numrunners);
	htControls.Add("__main_numrunners",__main_numrunners);
	// Toggling this box re-runs the advice for the current runner count. It changes the result
	// only for the two largest field-size choices.
	__main_handicap = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_handicap.name = "__main_handicap";
	__main_handicap.Left = 85;
	__main_handicap.Top = 5;
	__main_handicap.Width = 85;
	__main_handicap.Height = 25;
	__main_handicap.Text = "Handicap?";
	__main_handicap.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_handicap.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_handicap.Enabled = true;
	__main_handicap.Visible = true;
	__main_handicap.Checked = false;
	__main_handicap.Font =new Font(__main_handicap.Font.Name, (float) 9.00000,__main_handicap.Font.Style) ;
	__main_handicap.AddEvents();
	__main_eachway.Controls.Add(__main_handicap);
	htControls.Add("__main_handicap",__main_handicap);
	__main_times = new Telnorel.EnhancedControls.CEnhancedPanel(this);
	__main_times.name = "__main_times";
	__main_times.Left = 0;
	__main_times.Top = 25;
	__main_times.Width = 240;
	__main_times.Height = 243;
	__main_times.BackColor = Color.FromArgb(-2894892);  //D3D3D4
	__main_times.Enabled = true;
	__main_times.Visible = true;
	__main_times.AddEvents();
	__main_betting.Controls.Add(__main_times);
	htControls.Add("__main_times",__main_times);
	__main_label8 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label8.name = "__main_label8";
	__main_label8.Left = 15;
	__main_label8.Top = 105;
	__main_label8.Width = 45;
	__main_label8.Height = 25;
	__main_label8.Text = "Time";
	__main_label8.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label8.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label8.MyEnabled = true;
	__main_label8.Visible = true;
	__main_label8.Transparent = false;
	__main_label8.Font = new Font(__main_label8.Font.Name, (float) 9.00000, __main_label8.Font.Style) ;
	__main_times.Controls.Add(__main_label8);
	htControls.Add("__main_label8",__main_label8);
	__main_calctime = new Telnorel.EnhancedControls.CEnhancedButton(this);
	__main_calctime.name = "__main_calctime";
	__main_calctime.Left = 145;
	__main_calctime.Top = 105;
	__main_calctime.Width = 75;
	__main_calctime.Height = 23;
	__main_calctime.Text = "Calculate";
	__main_calctime.BackColor = Color.FromArgb(-2830136);  //D4D0C8
	__main_calctime.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_calctime.Enabled = true;
	__main_calctime.Visible = true;
	__main_calctime.Font =new Font(__main_calctime.Font.Name, (float) 9.00000,__main_calctime.Font.Style) ;
	__main_calctime.AddEvents();
	__main_times.Controls.Add(__main_calctime);
	htControls.Add("__main_calctime",__main_calctime);
	__main_label7 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label7.name = "__main_label7";
	__main_label7.Left = 15;
	__main_label7.Top = 65;
	__main_label7.Width = 60;
	__main_label7.Height = 30;
	__main_label7.Text = "Other Distance";
	__main_label7.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label7.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label7.MyEnabled = true;
	__main_label7.Visible = true;
	__main_label7.Transparent = false;
	__main_label7.Font = new Font(__main_label7.Font.Name, (float) 9.00000, __main_label7.Font.Style) ;
	__main_times.Controls.Add(__main_label7);
	htControls.Add("__main_label7",__main_label7);
	// Result label for the time calculation. It keeps "00.00" until a calculation succeeds.
	__main_adjtime = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_adjtime.name = "__main_adjtime";
	__main_adjtime.Left = 135;
	__main_adjtime.Top = 140;
	__main_adjtime.Width = 50;
	__main_adjtime.Height = 20;
	__main_adjtime.Text = "00.00";
	__main_adjtime.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_adjtime.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_adjtime.MyEnabled = true;
	__main_adjtime.Visible = true;
	__main_adjtime.Transparent = false;
	__main_adjtime.Font = new Font(__main_adjtime.Font.Name, (float) 9.00000, __main_adjtime.Font.Style) ;
	__main_times.Controls.Add(__main_adjtime);
	htControls.Add("__main_adjtime",__main_adjtime);
	__main_label9 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label9.name = "__main_label9";
	__main_label9.Left = 45;
	__main_label9.Top = 140;
	__main_label9.Width = 100;
	__main_label9.Height = 20;
	__main_label9.Text = "Adjusted time is";
	__main_label9.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label9.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label9.MyEnabled = true;
	__main_label9.Visible = true;
	__main_label9.Transparent = false;
	__main_label9.Font = new Font(__main_label9.Font.Name, (float) 9.00000, __main_label9.Font.Style) ;
	__main_times.Controls.Add(__main_label9);
	htControls.Add("__main_label9",__main_label9);
	__main_label2 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label2.name = "__main_label2";
	__main_label2.Left = 15;
	__main_label2.Top = 20;
	__main_label2.Width = 60;
	__main_label2.Height = 30;
	__main_label2.Text = "Race Distance";
	__main_label2.BackColor = Color.FromArgb(-2894892);  //D3D3D4
	__main_label2.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label2.MyEnabled = true;
	__main_label2.Visible = true;
	__main_label2.Transparent = false;
	__main_label2.Font = new Font(__main_label2.Font.Name, (float) 9.00000, __main_label2.Font.Style) ;
	__main_times.Controls.Add(__main_label2);
	htControls.Add("__main_label2",__main_label2);
	// The three text boxes on the Times panel must each hold a number before a calculation runs.
	// The first one that does not is selected and focused instead.
	__main_racedistance = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_racedistance.name = "__main_racedistance";
	__main_racedistance.Left = 80;
	__main_racedistance.Top = 25;
	__main_racedistance.Width = 55;
	__main_racedistance.Text = "";
	__main_racedistance.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_racedistance.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_racedistance.Enabled = true;
	__main_racedistance.Visible = true;
	__main_racedistance.Height = 22;
	__main_racedistance.Font =new Font(__main_racedistance.Font.Name, (float) 9.00000,__main_racedistance.Font.Style) ;
	__main_racedistance.multiline = false;
	__main_racedistance.AddEvents();
	__main_times.Controls.Add(__main_racedistance);
	htControls.Add("__main_racedistance",__main_racedistance);
	__main_otherdistance = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_otherdistance.name = "__main_otherdistance";
	__main_otherdistance.Left = 80;
	__main_otherdistance.Top = 67;
	__main_otherdistance.Width = 55;
	__main_otherdistance.Text = "";
	__main_otherdistance.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_otherdistance.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_otherdistance.Enabled = true;
	__main_otherdistance.Visible = true;
	__main_otherdistance.Height = 22;
	__main_otherdistance.Font =new Font(__main_otherdistance.Font.Name, (float) 9.00000,__main_otherdistance.Font.Style) ;
	__main_otherdistance.multiline = false;
	__main_otherdistance.AddEvents();
	__main_times.Controls.Add(__main_otherdistance);
	htControls.Add("__main_otherdistance",__main_otherdistance);
	__main_othertime = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_othertime.name = "__main_othertime";
	__main_othertime.Left = 80;
	__main_othertime.Top = 105;
	__main_othertime.Width = 55;
	__main_othertime.Text = "";
	__main_othertime.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_othertime.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_othertime.Enabled = true;
	__main_othertime.Visible = true;
	__main_othertime.Height = 22;
	__main_othertime.Font =new Font(__main_othertime.Font.Name, (float) 9.00000,__main_othertime.Font.Style) ;
	__main_othertime.multiline = false;
	__main_othertime.AddEvents();
	__main_times.Controls.Add(__main_othertime);
	htControls.Add("__main_othertime",__main_othertime);
	__main_overround = new Telnorel.EnhancedControls.CEnhancedPanel(this);
	__main_overround.name = "__main_overround";
	__main_overround.Left = 0;
	__main_overround.Top = 25;
	__main_overround.Width = 240;
	__main_overround.Height = 243;
	__main_overround.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_overround.Enabled = true;
	__main_overround.Visible = true;
	__main_overround.AddEvents();
	__main_betting.Controls.Add(__main_overround);
	htControls.Add("__main_overround",__main_overround);
	// The six runner rows are 22 pixels apart, with tops 25, 47, 69, 91, 113 and 135. Runner,
	// trap, For and Ag controls numbered n share row n, and all runners start checked.
	__main_runner6 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_runner6.name = "__main_runner6";
	__main_runner6.Left = 15;
	__main_runner6.Top = 135;
	__main_runner6.Width = 55;
	__main_runner6.Height = 25;
	__main_runner6.Text = "Runs";
	__main_runner6.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_runner6.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_runner6.Enabled = true;
	__main_runner6.Visible = true;
	__main_runner6.Checked = true;
	__main_runner6.Font =new Font(__main_runner6.Font.Name, (float) 9.00000,__main_runner6.Font.Style) ;
	__main_runner6.AddEvents();
	__main_overround.Controls.Add(__main_runner6);
	htControls.Add("__main_runner6",__main_runner6);
	__main_runner5 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_runner5.name = "__main_runner5";
	__main_runner5.Left = 15;
	__main_runner5.Top = 113;
	__main_runner5.Width = 55;
	__main_runner5.Height = 25;
	__main_runner5.Text = "Runs";
	__main_runner5.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_runner5.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_runner5.Enabled = true;
	__main_runner5.Visible = true;
	__main_runner5.Checked = true;
	__main_runner5.Font =new Font(__main_runner5.Font.Name, (float) 9.00000,__main_runner5.Font.Style) ;
	__main_runner5.AddEvents();
	__main_overround.Controls.Add(__main_runner5);
	htControls.Add("__main_runner5",__main_runner5);
	__main_runner4 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_runner4.name = "__main_runner4";
	__main_runner4.Left = 15;
	__main_runner4.Top = 91;
	__main_runner4.Width = 55;
	__main_runner4.Height = 25;
	__main_runner4.Text = "Runs";
	__main_runner4.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_runner4.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_runner4.Enabled = true;
	__main_runner4.Visible = true;
	__main_runner4.Checked = true;
	__main_runner4.Font =new Font(__main_runner4.Font.Name, (float) 9.00000,__main_runner4.Font.Style) ;
	__main_runner4.AddEvents();
	__main_overround.Controls.Add(__main_runner4);
	htControls.Add("__main_runner4",__main_runner4);
	__main_runner3 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_runner3.name = "__main_runner3";
	__main_runner3.Left = 15;
	__main_runner3.Top = 69;
	__main_runner3.Width = 55;
	__main_runner3.Height = 25;
	__main_runner3.Text = "Runs";
	__main_runner3.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_runner3.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_runner3.Enabled = true;
	__main_runner3.Visible = true;
	__main_runner3.Checked = true;
	__main_runner3.Font =new Font(__main_runner3.Font.Name, (float) 9.00000,__main_runner3.Font.Style) ;
	__main_runner3.AddEvents();
	__main_overround.Controls.Add(__main_runner3);
	htControls.Add("__main_runner3",__main_runner3);
	__main_runner2 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_runner2.name = "__main_runner2";
	__main_runner2.Left = 15;
	__main_runner2.Top = 47;
	__main_runner2.Width = 55;
	__main_runner2.Height = 25;
	__main_runner2.Text = "Runs";
	__main_runner2.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_runner2.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_runner2.Enabled = true;
	__main_runner2.Visible = true;
	__main_runner2.Checked = true;
	__main_runner2.Font =new Font(__main_runner2.Font.Name, (float) 9.00000,__main_runner2.Font.Style) ;
	__main_runner2.AddEvents();
	__main_overround.Controls.Add(__main_runner2);
	htControls.Add("__main_runner2",__main_runner2);
	__main_runner1 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_runner1.name = "__main_runner1";
	__main_runner1.Left = 15;
	__main_runner1.Top = 25;
	__main_runner1.Width = 55;
	__main_runner1.Height = 25;
	__main_runner1.Text = "Runs";
	__main_runner1.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_runner1.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_runner1.Enabled = true;
	__main_runner1.Visible = true;
	__main_runner1.Checked = true;
	__main_runner1.Font =new Font(__main_runner1.Font.Name, (float) 9.00000,__main_runner1.Font.Style) ;
	__main_runner1.AddEvents();
	__main_overround.Controls.Add(__main_runner1);
	htControls.Add("__main_runner1",__main_runner1);
	__main_label1 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label1.name = "__main_label1";
	__main_label1.Left = 150;
	__main_label1.Top = 180;
	__main_label1.Width = 75;
	__main_label1.Height = 25;
	__main_label1.Text = "%";
	__main_label1.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label1.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label1.MyEnabled = true;
	__main_label1.Visible = true;
	__main_label1.Transparent = false;
	__main_label1.Font = new Font(__main_label1.Font.Name, (float) 9.00000, __main_label1.Font.Style) ;
	__main_overround.Controls.Add(__main_label1);
	htControls.Add("__main_label1",__main_label1);
	__main_pcnt = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_pcnt.name = "__main_pcnt";
	__main_pcnt.Left = 100;
	__main_pcnt.Top = 180;
	__main_pcnt.Width = 50;
	// Starts at "100.00", which equals what __main_doround computes for the default prices: six
	// runners at 5 For to 1 Against each give 6 × 100 × 1 / 6 = 100.
	__main_pcnt.Text = "100.00";
	__main_pcnt.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_pcnt.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_pcnt.Enabled = true;
	__main_pcnt.Visible = true;
	__main_pcnt.Height = 22;
	__main_pcnt.Font =new Font(__main_pcnt.Font.Name, (float) 9.00000,__main_pcnt.Font.Style) ;
	__main_pcnt.multiline = false;
	__main_pcnt.AddEvents();
	__main_overround.Controls.Add(__main_pcnt);
	htControls.Add("__main_pcnt",__main_pcnt);
	__main_ag1 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_ag1.name = "__main_ag1";
	__main_ag1.Left = 154;
	__main_ag1.Top = 25;
	__main_ag1.Width = 60;
	// Against boxes start at 1 with a ceiling of 1000. app_start raises their minimum to 1, so the
	// sum Against plus For in __main_doround is at least 2.
	__main_ag1.Maximum = 1000;
	__main_ag1.Value = 1;
	__main_ag1.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_ag1.Enabled = true;
	__main_ag1.Visible = true;
	__main_ag1.AddEvents();
	__main_overround.Controls.Add(__main_ag1);
	htControls.Add("__main_ag1",__main_ag1);
	__main_ag2 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_ag2.name = "__main_ag2";
	__main_ag2.Left = 154;
	__main_ag2.Top = 47;
	__main_ag2.Width = 60;
	__main_ag2.Maximum = 1000;
	__main_ag2.Value = 1;
	__main_ag2.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_ag2.Enabled = true;
	__main_ag2.Visible = true;
	__main_ag2.AddEvents();
	__main_overround.Controls.Add(__main_ag2);
	htControls.Add("__main_ag2",__main_ag2);
	__main_ag3 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_ag3.name = "__main_ag3";
	__main_ag3.Left = 154;
	__main_ag3.Top = 69;
	__main_ag3.Width = 60;
	__main_ag3.Maximum = 1000;
	__main_ag3.Value = 1;
	__main_ag3.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_ag3.Enabled = true;
	__main_ag3.Visible = true;
	__main_ag3.AddEvents();
	__main_overround.Controls.Add(__main_ag3);
	htControls.Add("__main_ag3",__main_ag3);
	__main_ag4 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_ag4.name = "__main_ag4";
	__main_ag4.Left = 154;
	__main_ag4.Top = 91;
	__main_ag4.Width = 60;
	__main_ag4.Maximum = 1000;
	__main_ag4.Value = 1;
	__main_ag4.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_ag4.Enabled = true;
	__main_ag4.Visible = true;
	__main_ag4.AddEvents();
	__main_overround.Controls.Add(__main_ag4);
	htControls.Add("__main_ag4",__main_ag4);
	__main_ag5 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_ag5.name = "__main_ag5";
	__main_ag5.Left = 154;
	__main_ag5.Top = 113;
	__main_ag5.Width = 60;
	__main_ag5.Maximum = 1000;
	__main_ag5.Value = 1;
	__main_ag5.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_ag5.Enabled = true;
	__main_ag5.Visible = true;
	__main_ag5.AddEvents();
	__main_overround.Controls.Add(__main_ag5);
	htControls.Add("__main_ag5",__main_ag5);
	__main_ag6 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_ag6.name = "__main_ag6";
	__main_ag6.Left = 154;
	__main_ag6.Top = 135;
	__main_ag6.Width = 60;
	__main_ag6.Maximum = 1000;
	__main_ag6.Value = 1;
	__main_ag6.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_ag6.Enabled = true;
	__main_ag6.Visible = true;
	__main_ag6.AddEvents();
	__main_overround.Controls.Add(__main_ag6);
	htControls.Add("__main_ag6",__main_ag6);
	__main_for6 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_for6.name = "__main_for6";
	__main_for6.Left = 90;
	__main_for6.Top = 135;
	__main_for6.Width = 60;
	__main_for6.Maximum = 1000;
	// For boxes start at 5. Together with Against at 1, every row starts priced as 5 to 1.
	__main_for6.Value = 5;
	__main_for6.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_for6.Enabled = true;
	__main_for6.Visible = true;
	__main_for6.AddEvents();
	__main_overround.Controls.Add(__main_for6);
	htControls.Add("__main_for6",__main_for6);
	__main_for5 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_for5.name = "__main_for5";
	__main_for5.Left = 90;
	__main_for5.Top = 113;
	__main_for5.Width = 60;
	__main_for5.Maximum = 1000;
	__main_for5.Value = 5;
	__main_for5.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_for5.Enabled = true;
	__main_for5.Visible = true;
	__main_for5.AddEvents();
	__main_overround.Controls.Add(__main_for5);
	htControls.Add("__main_for5",__main_for5);
	__main_for4 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_for4.name = "__main_for4";
	__main_for4.Left = 90;
	__main_for4.Top = 91;
	__main_for4.Width = 60;
	__main_for4.Maximum = 1000;
	__main_for4.Value = 5;
	__main_for4.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_for4.Enabled = true;
	__main_for4.Visible = true;
	__main_for4.AddEvents();
	__main_overround.Controls.Add(__main_for4);
	htControls.Add("__main_for4",__main_for4);
	__main_for3 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_for3.name = "__main_for3";
	__main_for3.Left = 90;
	__main_for3.Top = 69;
	__main_for3.Width = 60;
	__main_for3.Maximum = 1000;
	__main_for3.Value = 5;
	__main_for3.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_for3.Enabled = true;
	__main_for3.Visible = true;
	__main_for3.AddEvents();
	__main_overround.Controls.Add(__main_for3);
	htControls.Add("__main_for3",__main_for3);
	__main_for2 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_for2.name = "__main_for2";
	__main_for2.Left = 90;
	__main_for2.Top = 47;
	__main_for2.Width = 60;
	__main_for2.Maximum = 1000;
	__main_for2.Value = 5;
	__main_for2.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_for2.Enabled = true;
	__main_for2.Visible = true;
	__main_for2.AddEvents();
	__main_overround.Controls.Add(__main_for2);
	htControls.Add("__main_for2",__main_for2);
	__main_for1 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_for1.name = "__main_for1";
	__main_for1.Left = 90;
	__main_for1.Top = 25;
	__main_for1.Width = 60;
	__main_for1.Maximum = 1000;
	__main_for1.Value = 5;
	__main_for1.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_for1.Enabled = true;
	__main_for1.Visible = true;
	__main_for1.AddEvents();
	__main_overround.Controls.Add(__main_for1);
	htControls.Add("__main_for1",__main_for1);
	__main_trap6 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_trap6.name = "__main_trap6";
	__main_trap6.Left = 70;
	__main_trap6.Top = 135;
	__main_trap6.Width = 17;
	// Read-only-looking trap labels made from text boxes. The leading space positions the single
	// digit in the 17-pixel-wide box, and __main_dorunner enables or disables each one with its
	// row.
	__main_trap6.Text = " 6";
	__main_trap6.BackColor = Color.FromArgb(-4144960);  //C0C0C0
	__main_trap6.ForeColor = Color.FromArgb(-65536);  //FFFF0000
	__main_trap6.Enabled = true;
	__main_trap6.Visible = true;
	__main_trap6.Height = 22;
	__main_trap6.Font =new Font(__main_trap6.Font.Name, (float) 9.00000,__main_trap6.Font.Style) ;
	__main_trap6.multiline = false;
	__main_trap6.AddEvents();
	__main_overround.Controls.Add(__main_trap6);
	htControls.Add("__main_trap6",__main_trap6);
	__main_trap5 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_trap5.name = "__main_trap5";
	__main_trap5.Left = 70;
	__main_trap5.Top = 113;
	__main_trap5.Width = 17;
	__main_trap5.Text = " 5";
	__main_trap5.BackColor = Color.FromArgb(-32704);  //FF8040
	__main_trap5.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_trap5.Enabled = true;
	__main_trap5.Visible = true;
	__main_trap5.Height = 22;
	__main_trap5.Font =new Font(__main_trap5.Font.Name, (float) 9.00000,__main_trap5.Font.Style) ;
	__main_trap5.multiline = false;
	__main_trap5.AddEvents();
	__main_overround.Controls.Add(__main_trap5);
	htControls.Add("__main_trap5",__main_trap5);
	__main_trap4 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_trap4.name = "__main_trap4";
	__main_trap4.Left = 70;
	__main_trap4.Top = 91;
	__main_trap4.Width = 17;
	__main_trap4.Text = " 4";
	__main_trap4.BackColor = Color.FromArgb(-16777216);  //FF000000
	__main_trap4.ForeColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_trap4.Enabled = true;
	__main_trap4.Visible = true;
	__main_trap4.Height = 22;
	__main_trap4.Font =new Font(__main_trap4.Font.Name, (float) 9.00000,__main_trap4.Font.Style) ;
	__main_trap4.multiline = false;
	__main_trap4.AddEvents();
	__main_overround.Controls.Add(__main_trap4);
	htControls.Add("__main_trap4",__main_trap4);
	__main_trap3 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_trap3.name = "__main_trap3";
	__main_trap3.Left = 70;
	__main_trap3.Top = 69;
	__main_trap3.Width = 17;
	__main_trap3.Text = " 3";
	__main_trap3.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_trap3.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_trap3.Enabled = true;
	__main_trap3.Visible = true;
	__main_trap3.Height = 22;
	__main_trap3.Font =new Font(__main_trap3.Font.Name, (float) 9.00000,__main_trap3.Font.Style) ;
	__main_trap3.multiline = false;
	__main_trap3.AddEvents();
	__main_overround.Controls.Add(__main_trap3);
	htControls.Add("__main_trap3",__main_trap3);
	__main_trap2 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_trap2.name = "__main_trap2";
	__main_trap2.Left = 70;
	__main_trap2.Top = 47;
	__main_trap2.Width = 17;
	__main_trap2.Text = " 2";
	__main_trap2.BackColor = Color.FromArgb(-16744256);  //0080C0
	__main_trap2.ForeColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_trap2.Enabled = true;
	__main_trap2.Visible = true;
	__main_trap2.Height = 22;
	__main_trap2.Font =new Font(__main_trap2.Font.Name, (float) 9.00000,__main_trap2.Font.Style) ;
	__main_trap2.multiline = false;
	__main_trap2.AddEvents();
	__main_overround.Controls.Add(__main_trap2);
	htControls.Add("__main_trap2",__main_trap2);
	__main_trap1 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_trap1.name = "__main_trap1";
	__main_trap1.Left = 70;
	__main_trap1.Top = 25;
	__main_trap1.Width = 17;
	__main_trap1.Text = " 1";
	__main_trap1.BackColor = Color.FromArgb(-65536);  //FFFF0000
	__main_trap1.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_trap1.Enabled = true;
	__main_trap1.Visible = true;
	__main_trap1.Height = 22;
	__main_trap1.Font =new Font(__main_trap1.Font.Name, (float) 9.00000,__main_trap1.Font.Style) ;
	__main_trap1.multiline = false;
	__main_trap1.AddEvents();
	__main_overround.Controls.Add(__main_trap1);
	htControls.Add("__main_trap1",__main_trap1);
	__main_avgsp = new Telnorel.EnhancedControls.CEnhancedPanel(this);
	__main_avgsp.name = "__main_avgsp";
	__main_avgsp.Left = 0;
	__main_avgsp.Top = 25;
	__main_avgsp.Width = 240;
	__main_avgsp.Height = 243;
	__main_avgsp.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_avgsp.Enabled = true;
	__main_avgsp.Visible = true;
	__main_avgsp.AddEvents();
	__main_betting.Controls.Add(__main_avgsp);
	htControls.Add("__main_avgsp",__main_avgsp);
	__main_average = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_average.name = "__main_average";
	__main_average.Left = 80;
	__main_average.Top = 145;
	__main_average.Width = 75;
	// Holds the running average from __main_addin_click. app_start makes it read-only, so only
	// that handler changes it.
	__main_average.Text = "0";
	__main_average.BackColor = Color.FromArgb(-986896);  //F0F0F0
	__main_average.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_average.Enabled = true;
	__main_average.Visible = true;
	__main_average.Height = 22;
	__main_average.Font =new Font(__main_average.Font.Name, (float) 9.00000,__main_average.Font.Style) ;
	__main_average.multiline = false;
	__main_average.AddEvents();
	__main_avgsp.Controls.Add(__main_average);
	htControls.Add("__main_average",__main_average);
	__main_addin = new Telnorel.EnhancedControls.CEnhancedButton(this);
	__main_addin.name = "__main_addin";
	__main_addin.Left = 80;
	__main_addin.Top = 95;
	__main_addin.Width = 75;
	__main_addin.Height = 20;
	__main_addin.Text = "Add In";
	__main_addin.BackColor = Color.FromArgb(-2830136);  //D4D0C8
	__main_addin.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_addin.Enabled = true;
	__main_addin.Visible = true;
	__main_addin.Font =new Font(__main_addin.Font.Name, (float) 9.00000,__main_addin.Font.Style) ;
	__main_addin.AddEvents();
	__main_avgsp.Controls.Add(__main_addin);
	htControls.Add("__main_addin",__main_addin);
	__main_oddsagainst = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_oddsagainst.name = "__main_oddsagainst";
	__main_oddsagainst.Left = 130;
	__main_oddsagainst.Top = 45;
	__main_oddsagainst.Width = 60;
	// Against is capped at 100 and For at 1000. app_start sets both minimums to 1, so the division
	// in __main_addin_click never has a zero divisor.
	__main_oddsagainst.Maximum = 100;
	__main_oddsagainst.Value = 1;
	__main_oddsagainst.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_oddsagainst.Enabled = true;
	__main_oddsagainst.Visible = true;
	__main_oddsagainst.AddEvents();
	__main_avgsp.Controls.Add(__main_oddsagainst);
	htControls.Add("__main_oddsagainst",__main_oddsagainst);
	__main_oddsfor = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_oddsfor.name = "__main_oddsfor";
	__main_oddsfor.Left = 45;
	__main_oddsfor.Top = 45;
	__main_oddsfor.Width = 60;
	__main_oddsfor.Maximum = 1000;
	__main_oddsfor.Value = 1;
	__main_oddsfor.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_oddsfor.Enabled = true;
	__main_oddsfor.Visible = true;
	__main_oddsfor.AddEvents();
	__main_avgsp.Controls.Add(__main_oddsfor);
	htControls.Add("__main_oddsfor",__main_oddsfor);
	__main_dutch = new Telnorel.EnhancedControls.CEnhancedPanel(this);
	__main_dutch.name = "__main_dutch";
	__main_dutch.Left = 0;
	__main_dutch.Top = 25;
	__main_dutch.Width = 240;
	__main_dutch.Height = 243;
	__main_dutch.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_dutch.Enabled = true;
	__main_dutch.Visible = true;
	__main_dutch.AddEvents();
	__main_betting.Controls.Add(__main_dutch);
	htControls.Add("__main_dutch",__main_dutch);
	__main_sel3 = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_sel3.name = "__main_sel3";
	__main_sel3.Left = 210;
	__main_sel3.Top = 95;
	__main_sel3.Width = 20;
	__main_sel3.Height = 25;
	__main_sel3.Text = "";
	__main_sel3.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_sel3.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_sel3.Enabled = true;
	__main_sel3.Visible = true;
	// Selection 3 starts switched off. Its For and Against boxes are disabled, and Against is 0,
	// which makes it add nothing to the Dutch percentage.
	__main_sel3.Checked = false;
	__main_sel3.Font =new Font(__main_sel3.Font.Name, (float) 9.00000,__main_sel3.Font.Style) ;
	__main_sel3.AddEvents();
	__main_dutch.Controls.Add(__main_sel3);
	htControls.Add("__main_sel3",__main_sel3);
	__main_stake3 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_stake3.name = "__main_stake3";
	__main_stake3.Left = 80;
	__main_stake3.Top = 180;
	__main_stake3.Width = 75;
	__main_stake3.Text = "";
	__main_stake3.BackColor = Color.FromArgb(-986896);  //F0F0F0
	__main_stake3.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_stake3.Enabled = true;
	__main_stake3.Visible = true;
	__main_stake3.Height = 22;
	__main_stake3.Font =new Font(__main_stake3.Font.Name, (float) 9.00000,__main_stake3.Font.Style) ;
	__main_stake3.multiline = false;
	__main_stake3.AddEvents();
	__main_dutch.Controls.Add(__main_stake3);
	htControls.Add("__main_stake3",__main_stake3);
	__main_label11 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label11.name = "__main_label11";
	__main_label11.Left = 25;
	__main_label11.Top = 180;
	__main_label11.Width = 50;
	__main_label11.Height = 20;
	__main_label11.Text = "Stake 3";
	__main_label11.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label11.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label11.MyEnabled = true;
	__main_label11.Visible = true;
	__main_label11.Transparent = false;
	__main_label11.Font = new Font(__main_label11.Font.Name, (float) 9.00000, __main_label11.Font.Style) ;
	__main_dutch.Controls.Add(__main_label11);
	htControls.Add("__main_label11",__main_label11);
	__main_sag3 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_sag3.name = "__main_sag3";
	__main_sag3.Left = 140;
	__main_sag3.Top = 95;
	__main_sag3.Width = 60;
	__main_sag3.Maximum = 1000;
	// Against for selection 3 starts at 0, and app_start restores this after its loop sets the
	// minimum to 1. With For at 1, the term 100 × 0 / (0 + 1) adds 0%.
	__main_sag3.Value = 0;
	__main_sag3.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_sag3.Enabled = false;
	__main_sag3.Visible = true;
	__main_sag3.AddEvents();
	__main_dutch.Controls.Add(__main_sag3);
	htControls.Add("__main_sag3",__main_sag3);
	__main_sfor3 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_sfor3.name = "__main_sfor3";
	__main_sfor3.Left = 80;
	__main_sfor3.Top = 95;
	__main_sfor3.Width = 60;
	__main_sfor3.Maximum = 1000;
	__main_sfor3.Value = 1;
	__main_sfor3.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_sfor3.Enabled = false;
	__main_sfor3.Visible = true;
	__main_sfor3.AddEvents();
	__main_dutch.Controls.Add(__main_sfor3);
	htControls.Add("__main_sfor3",__main_sfor3);
	__main_label10 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label10.name = "__main_label10";
	__main_label10.Left = 5;
	__main_label10.Top = 95;
	__main_label10.Width = 75;
	__main_label10.Height = 25;
	__main_label10.Text = "Selection 3";
	__main_label10.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label10.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label10.MyEnabled = true;
	__main_label10.Visible = true;
	__main_label10.Transparent = false;
	__main_label10.Font = new Font(__main_label10.Font.Name, (float) 9.00000, __main_label10.Font.Style) ;
	__main_dutch.Controls.Add(__main_label10);
	htControls.Add("__main_label10",__main_label10);
	__main_fixedstake = new Telnorel.EnhancedControls.CEnhancedCheckBox(this);
	__main_fixedstake.name = "__main_fixedstake";
	__main_fixedstake.Left = 150;
	__main_fixedstake.Top = 10;
	__main_fixedstake.Width = 75;
	__main_fixedstake.Height = 25;
	__main_fixedstake.Text = "Fix Stake";
	__main_fixedstake.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_fixedstake.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_fixedstake.Enabled = true;
	__main_fixedstake.Visible = true;
	// Starts checked, which puts the Dutch screen in fixed total stake mode. Unchecked, the number
	// box becomes the target profit.
	__main_fixedstake.Checked = true;
	__main_fixedstake.Font =new Font(__main_fixedstake.Font.Name, (float) 9.00000,__main_fixedstake.Font.Style) ;
	__main_fixedstake.AddEvents();
	__main_dutch.Controls.Add(__main_fixedstake);
	htControls.Add("__main_fixedstake",__main_fixedstake);
	__main_sag2 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_sag2.name = "__main_sag2";
	__main_sag2.Left = 140;
	__main_sag2.Top = 70;
	__main_sag2.Width = 60;
	__main_sag2.Maximum = 1000;
	__main_sag2.Value = 1;
	__main_sag2.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_sag2.Enabled = true;
	__main_sag2.Visible = true;
	__main_sag2.AddEvents();
	__main_dutch.Controls.Add(__main_sag2);
	htControls.Add("__main_sag2",__main_sag2);
	__main_nobetorwin = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_nobetorwin.name = "__main_nobetorwin";
	__main_nobetorwin.Left = 50;
	__main_nobetorwin.Top = 210;
	__main_nobetorwin.Width = 145;
	__main_nobetorwin.Height = 20;
	__main_nobetorwin.Text = "Can't do it at those odds";
	__main_nobetorwin.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_nobetorwin.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_nobetorwin.MyEnabled = true;
	// Hidden at first. __main_dodutch reuses this label both for the "can't do it" message and for
	// the profit line in fixed stake mode.
	__main_nobetorwin.Visible = false;
	__main_nobetorwin.Transparent = false;
	__main_nobetorwin.Font = new Font(__main_nobetorwin.Font.Name, (float) 9.00000, __main_nobetorwin.Font.Style) ;
	__main_dutch.Controls.Add(__main_nobetorwin);
	htControls.Add("__main_nobetorwin",__main_nobetorwin);
	__main_stake2 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_stake2.name = "__main_stake2";
	__main_stake2.Left = 80;
	__main_stake2.Top = 155;
	__main_stake2.Width = 75;
	__main_stake2.Text = "";
	__main_stake2.BackColor = Color.FromArgb(-986896);  //F0F0F0
	__main_stake2.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_stake2.Enabled = true;
	__main_stake2.Visible = true;
	__main_stake2.Height = 22;
	__main_stake2.Font =new Font(__main_stake2.Font.Name, (float) 9.00000,__main_stake2.Font.Style) ;
	__main_stake2.multiline = false;
	__main_stake2.AddEvents();
	__main_dutch.Controls.Add(__main_stake2);
	htControls.Add("__main_stake2",__main_stake2);
	__main_label6 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label6.name = "__main_label6";
	__main_label6.Left = 25;
	__main_label6.Top = 156;
	__main_label6.Width = 50;
	__main_label6.Height = 20;
	__main_label6.Text = "Stake 2";
	__main_label6.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label6.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label6.MyEnabled = true;
	__main_label6.Visible = true;
	__main_label6.Transparent = false;
	__main_label6.Font = new Font(__main_label6.Font.Name, (float) 9.00000, __main_label6.Font.Style) ;
	__main_dutch.Controls.Add(__main_label6);
	htControls.Add("__main_label6",__main_label6);
	__main_stake1 = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
	__main_stake1.name = "__main_stake1";
	__main_stake1.Left = 80;
	__main_stake1.Top = 130;
	__main_stake1.Width = 75;
	__main_stake1.Text = "";
	__main_stake1.BackColor = Color.FromArgb(-986896);  //F0F0F0
	__main_stake1.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_stake1.Enabled = true;
	__main_stake1.Visible = true;
	__main_stake1.Height = 22;
	__main_stake1.Font =new Font(__main_stake1.Font.Name, (float) 9.00000,__main_stake1.Font.Style) ;
	__main_stake1.multiline = false;
	__main_stake1.AddEvents();
	__main_dutch.Controls.Add(__main_stake1);
	htControls.Add("__main_stake1",__main_stake1);
	__main_label5 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label5.name = "__main_label5";
	__main_label5.Left = 25;
	__main_label5.Top = 133;
	__main_label5.Width = 50;
	__main_label5.Height = 30;
	__main_label5.Text = "Stake 1";
	__main_label5.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label5.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label5.MyEnabled = true;
	__main_label5.Visible = true;
	__main_label5.Transparent = false;
	__main_label5.Font = new Font(__main_label5.Font.Name, (float) 9.00000, __main_label5.Font.Style) ;
	__main_dutch.Controls.Add(__main_label5);
	htControls.Add("__main_label5",__main_label5);
	__main_sfor2 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_sfor2.name = "__main_sfor2";
	__main_sfor2.Left = 80;
	__main_sfor2.Top = 70;
	__main_sfor2.Width = 60;
	__main_sfor2.Maximum = 1000;
	__main_sfor2.Value = 1;
	__main_sfor2.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_sfor2.Enabled = true;
	__main_sfor2.Visible = true;
	__main_sfor2.AddEvents();
	__main_dutch.Controls.Add(__main_sfor2);
	htControls.Add("__main_sfor2",__main_sfor2);
	__main_label4 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label4.name = "__main_label4";
	__main_label4.Left = 5;
	__main_label4.Top = 70;
	__main_label4.Width = 75;
	__main_label4.Height = 25;
	__main_label4.Text = "Selection 2";
	__main_label4.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label4.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label4.MyEnabled = true;
	__main_label4.Visible = true;
	__main_label4.Transparent = false;
	__main_label4.Font = new Font(__main_label4.Font.Name, (float) 9.00000, __main_label4.Font.Style) ;
	__main_dutch.Controls.Add(__main_label4);
	htControls.Add("__main_label4",__main_label4);
	__main_sag1 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_sag1.name = "__main_sag1";
	__main_sag1.Left = 140;
	__main_sag1.Top = 45;
	__main_sag1.Width = 60;
	__main_sag1.Maximum = 1000;
	__main_sag1.Value = 1;
	__main_sag1.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_sag1.Enabled = true;
	__main_sag1.Visible = true;
	__main_sag1.AddEvents();
	__main_dutch.Controls.Add(__main_sag1);
	htControls.Add("__main_sag1",__main_sag1);
	__main_sfor1 = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_sfor1.name = "__main_sfor1";
	__main_sfor1.Left = 80;
	__main_sfor1.Top = 45;
	__main_sfor1.Width = 60;
	__main_sfor1.Maximum = 1000;
	__main_sfor1.Value = 1;
	__main_sfor1.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_sfor1.Enabled = true;
	__main_sfor1.Visible = true;
	__main_sfor1.AddEvents();
	__main_dutch.Controls.Add(__main_sfor1);
	htControls.Add("__main_sfor1",__main_sfor1);
	__main_label3 = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_label3.name = "__main_label3";
	__main_label3.Left = 5;
	__main_label3.Top = 45;
	__main_label3.Width = 75;
	__main_label3.Height = 25;
	__main_label3.Text = "Selection 1";
	__main_label3.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_label3.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_label3.MyEnabled = true;
	__main_label3.Visible = true;
	__main_label3.Transparent = false;
	__main_label3.Font = new Font(__main_label3.Font.Name, (float) 9.00000, __main_label3.Font.Style) ;
	__main_dutch.Controls.Add(__main_label3);
	htControls.Add("__main_label3",__main_label3);
	__main_towinorstake = new Telnorel.EnhancedControls.CEnhancedNumUpDown(this);
	__main_towinorstake.name = "__main_towinorstake";
	__main_towinorstake.Left = 80;
	__main_towinorstake.Top = 10;
	__main_towinorstake.Width = 60;
	// Total stake or target win for the Dutch screen, from 1 (minimum set in app_start) up to
	// 1,000,000.
	__main_towinorstake.Maximum = 1000000;
	__main_towinorstake.Value = 1;
	__main_towinorstake.BackColor = Color.FromArgb(-1);  //FFFFFFFF
	__main_towinorstake.Enabled = true;
	__main_towinorstake.Visible = true;
	__main_towinorstake.AddEvents();
	__main_dutch.Controls.Add(__main_towinorstake);
	htControls.Add("__main_towinorstake",__main_towinorstake);
	__main_winorstake = new Telnorel.EnhancedControls.CEnhancedLabel(this);
	__main_winorstake.name = "__main_winorstake";
	__main_winorstake.Left = 30;
	__main_winorstake.Top = 10;
	__main_winorstake.Width = 50;
	__main_winorstake.Height = 25;
	__main_winorstake.Text = "To Win";
	__main_winorstake.BackColor = Color.FromArgb(-2894893);  //D3D3D3
	__main_winorstake.ForeColor = Color.FromArgb(-16777216);  //FF000000
	__main_winorstake.MyEnabled = true;
	__main_winorstake.Visible = true;
	__main_winorstake.Transparent = false;
	__main_winorstake.Font = new Font(__main_winorstake.Font.Name, (float) 9.00000, __main_winorstake.Font.Style) ;
	__main_dutch.Controls.Add(__main_winorstake);
	htControls.Add("__main_winorstake",__main_winorstake);
	__main_help = new Telnorel.EnhancedControls.CEnhancedMenu(this);
	__main_help.name = "__main_help";
	__main_help.Text = "Help";
	__main_help.Enabled = true;
	__main_help.Checked = false;
	// Menu items attach to the form by its registered name rather than by a reference.
	__main_help.AddToObject("__main_betting");
	__main_help.AddEvents();
	htControls.Add("__main_help",__main_help);
	__main_closehelp = new Telnorel.EnhancedControls.CEnhancedMenu(this);
	__main_closehelp.name = "__main_closehelp";
	__main_closehelp.Text = "Close _Help";
	__main_closehelp.Enabled = true;
	__main_closehelp.Checked = false;
	__main_closehelp.AddToObject("__main_betting");
	__main_closehelp.AddEvents();
	htControls.Add("__main_closehelp",__main_closehelp);
	__main_about = new Telnorel.EnhancedControls.CEnhancedMenu(this);
	__main_about.name = "__main_about";
	__main_about.Text = "About";
	__main_about.Enabled = true;
	__main_about.Checked = false;
	__main_about.AddToObject("__main_betting");
	__main_about.AddEvents();
	htControls.Add("__main_about",__main_about);

	}

	/// <summary>
	/// Runs after initialize and before __main_app_start. It sets the array sizes, the column names
	/// and the prefix strings used to build control names; returning "" follows the same shape as
	/// the handlers.
	/// </summary>
	private string _globals() {
	// Length 4 so that indexes 1 to 3 can be used directly; see var__main_maxdutch.
	var__main_av = new int[4];
	var__main_fv = new int[4];
	var__main_venuestr = "Venue";
	var__main_timestr = "Time";
	var__main_betstr = "Bet";
	var__main_returnstr = "Return";
	var__main_balancestr = "Balance";
	var__main_doroundstr = "DoRound";
	var__main_dutchstr = "DoDutch";
	var__main_trapstr = "Trap";
	var__main_agstr = "Ag";
	var__main_forstr = "For";
	var__main_sagstr = "SAg";
	var__main_sforstr = "SFor";
	var__main_paysstr = "Pays 1/";
	var__main_oddsstr2 = " odds place 1/2";
	// Produces " odds place 1/2/3", the three-place form of the text.
	var__main_oddsstr3 = var__main_oddsstr2 + "/3";
	var__main_whenstr = "Bet when odds >= ";
	var__main_foursstr = "4/1";
	var__main_fivesstr = "5/1";
	// These bounds must stay equal to the number of numbered Dutch and runner controls created in
	// initialize.
	var__main_maxdutch = 3;
	var__main_maxdogs = 6;
		return "";
	}

// Converted: _CommandLine 08/04/2017 10:13:51
private string __main_app_start() {
// Resets the average, adds helper objects, builds the tab control and assigns each panel to a
// page, sets the minimums and runtime event wiring of the numbered controls, makes output boxes
// read-only, defines and loads the bets grid, creates the help browser, and shows the form. A
// failure anywhere skips the remaining steps and goes to ShowError.
try{
var__main_count = 0;
var__main_total = 0;
// Resets the displayed average in step with the count and total reset just above, so the next Add
// In starts a fresh average.
__main_average.Text = 0.ToString(cul);
// Before a helper object is replaced, the old one's reverse-name entry is removed, so
// htShemotAzamim never keeps an object that is no longer registered under the name. The same
// pattern repeats for every object created here.
if (htControls["__main_flb"] != null) CEnhancedObject.htShemotAzamim.Remove(htControls["__main_flb"]);
__main_flb = new FormLib.FormLib ((Form) (CEnhancedObject.GetControlStringOrRef("main","Betting")), this);
htControls["__main_flb"] = __main_flb;
CEnhancedObject.htShemotAzamim[__main_flb] = "__main_flb";
// Centres the three each-way labels, whose texts change length as __main_eachwayadvice rewrites
// them.
__main_flb.TextAlignment((Control) CEnhancedObject.GetControlStringOrRef("main","NumRunners"),  (int) (__main_flb.alCenter ));
__main_flb.TextAlignment((Control) CEnhancedObject.GetControlStringOrRef("main","Pays"),  (int) (__main_flb.alCenter ));
__main_flb.TextAlignment((Control) CEnhancedObject.GetControlStringOrRef("main","BetWhen"),  (int) (__main_flb.alCenter ));
if (htControls["__main_tabs"] != null) CEnhancedObject.htShemotAzamim.Remove(htControls["__main_tabs"]);
// The width is the screen width (dividing by fixX and multiplying by it again cancels out), and
// the height is the screen height minus 52 × scaleY. For example, a 240 by 320 screen at scale 1
// gives a 240 by 268 tab control.
__main_tabs = new global::TabControl.TabControl((Control) CEnhancedObject.GetControlStringOrRef("main","Betting"), (int) (0*fixX), (int) (0*fixY), (int) ((System.Convert.ToDouble(Screen.PrimaryScreen.Bounds.Width)/System.Convert.ToDouble(fixX))*fixX), (int) ((System.Convert.ToDouble(Screen.PrimaryScreen.Bounds.Height-52*scaleY)/System.Convert.ToDouble(fixY))*fixY));
htControls["__main_tabs"] = __main_tabs;
CEnhancedObject.htShemotAzamim[__main_tabs] = "__main_tabs";
// Tab changes are routed through CEnhancedObject.MetapelEruim rather than a method of this class.
__main_tabs.SelectionChanged += new System.EventHandler(CEnhancedObject.MetapelEruim);
// Page order here fixes the tab indices: Today 0, Round 1, Times 2, Dutch 3, E/W 4, AvgSp 5. The
// index variables set below must use the same numbers.
__main_tabs.AddTabPage("Today");
__main_tabs.AddTabPage("Round");
__main_tabs.AddTabPage("Times");
__main_tabs.AddTabPage("Dutch");
__main_tabs.AddTabPage("E/W");
__main_tabs.AddTabPage("AvgSp");
var__main_todaytab = 0;
__main_tabs.AddControl((Control) CEnhancedObject.GetControlStringOrRef("main","Today"),  (int) (var__main_todaytab), (int) (0*fixX), (int) (0*fixY));
var__main_ortab = 1;
__main_tabs.AddControl((Control) CEnhancedObject.GetControlStringOrRef("main","OverRound"),  (int) (var__main_ortab), (int) (0*fixX), (int) (0*fixY));
var__main_timestab = 2;
__main_tabs.AddControl((Control) CEnhancedObject.GetControlStringOrRef("main","Times"),  (int) (var__main_timestab), (int) (0*fixX), (int) (0*fixY));
var__main_dutchtab = 3;
__main_tabs.AddControl((Control) CEnhancedObject.GetControlStringOrRef("main","Dutch"),  (int) (var__main_dutchtab), (int) (0*fixX), (int) (0*fixY));
var__main_ewtab = 4;
__main_tabs.AddControl((Control) CEnhancedObject.GetControlStringOrRef("main","EachWay"),  (int) (var__main_ewtab), (int) (0*fixX), (int) (0*fixY));
var__main_asptab = 5;
__main_tabs.AddControl((Control) CEnhancedObject.GetControlStringOrRef("main","AvgSp"),  (int) (var__main_asptab), (int) (0*fixX), (int) (0*fixY));
// Starts on the Today page, which is the page the value box and its refocus timer work with.
__main_tabs.SelectedIndex = 0;
// Starts at index 1, the "5 to 7" runners choice.
__main_runners.SelectedIndex = 1;
// A minimum of 1 keeps the Against divisor in __main_addin_click away from zero.
__main_oddsfor.Minimum = 1;
__main_oddsagainst.Minimum = 1;
// Runs n = 1 to 6. A whole double converts to text without a decimal point, so the prefix and
// number give "Ag1" to "Ag6" and "For1" to "For6".
for (double __main_n=1;__main_n <= (System.Convert.ToDouble(var__main_maxdogs));__main_n = __main_n+1) {
(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_agstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)])).Minimum = 1;
(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_forstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)])).Minimum = 1;
// Any price change on a runner row recalculates the Round percentage, in addition to the
// recalculation on Round tab selection.
AddRuntimeEvent("_"+Other.FixRuntimeControlName(var__main_agstr+ System.Convert.ToString(__main_n, cul),"main"), "valuechanged",("_"+Other.FixRuntimeControlName(var__main_doroundstr,"main")));
AddRuntimeEvent("_"+Other.FixRuntimeControlName(var__main_forstr+ System.Convert.ToString(__main_n, cul),"main"), "valuechanged",("_"+Other.FixRuntimeControlName(var__main_doroundstr,"main")));
}
if (htControls["__main_tbobj"] != null) CEnhancedObject.htShemotAzamim.Remove(htControls["__main_tbobj"]);
// One helper instance is retargeted per control. FromControl must be called before each
// SetProperty, because the property is set on whichever control was given last.
__main_tbobj = new Door.Object(Convert.ToBoolean("false".ToLower(cul)));
htControls["__main_tbobj"] = __main_tbobj;
CEnhancedObject.htShemotAzamim[__main_tbobj] = "__main_tbobj";
__main_towinorstake.Minimum = 1;
// Changing the stake or target, or clicking Fix Stake, recalculates the Dutch stakes immediately.
AddRuntimeEvent("_"+Other.FixRuntimeControlName("ToWinOrStake","main"), "valuechanged",("_"+Other.FixRuntimeControlName(var__main_dutchstr,"main")));
AddRuntimeEvent("_"+Other.FixRuntimeControlName("FixedStake","main"), "click",("_"+Other.FixRuntimeControlName(var__main_dutchstr,"main")));
// Runs n = 1 to 3. Each Dutch selection's Against and For boxes get a minimum of 1 and a
// ValueChanged link to DoDutch, and Stake1 to Stake3 are made read-only.
for (double __main_n=1;__main_n <= (System.Convert.ToDouble(var__main_maxdutch));__main_n = __main_n+1) {
(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_sagstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)])).Minimum = 1;
(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_sforstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)])).Minimum = 1;
AddRuntimeEvent("_"+Other.FixRuntimeControlName(var__main_sagstr+ System.Convert.ToString(__main_n, cul),"main"), "valuechanged",("_"+Other.FixRuntimeControlName(var__main_dutchstr,"main")));
AddRuntimeEvent("_"+Other.FixRuntimeControlName(var__main_sforstr+ System.Convert.ToString(__main_n, cul),"main"), "valuechanged",("_"+Other.FixRuntimeControlName(var__main_dutchstr,"main")));
__main_tbobj.FromControl((Control) CEnhancedObject.GetControlStringOrRef("main","Stake"+ System.Convert.ToString(__main_n, cul)));
__main_tbobj.SetProperty("ReadOnly", "true");
}
// After the loop set Against 3 to a minimum of 1, this turns selection 3 back off. The minimum is
// lowered before Value is set to 0, so 0 is inside the allowed range when it is assigned.
__main_sag3.Minimum = 0;
__main_sag3.Value = 0;
// The average box is made read-only, so it changes only through Add In.
__main_tbobj.FromControl((Control) CEnhancedObject.GetControlStringOrRef("main","Average"));
__main_tbobj.SetProperty("ReadOnly", "true");
// Column widths at fixX 1 add up to 42 + 36 + 45 + 45 + 50 = 218 pixels, which fits inside the
// 240-pixel panel.
__main_bets.AddCol(typeof(string),var__main_venuestr, (int) (42*fixX), false/*m*/);
__main_bets.AddCol(typeof(string),var__main_timestr, (int) (36*fixX), false/*m*/);
__main_bets.AddCol(typeof(string),var__main_betstr, (int) (45*fixX), false/*m*/);
__main_bets.AddCol(typeof(string),var__main_returnstr, (int) (45*fixX), false/*m*/);
__main_bets.AddCol(typeof(string),var__main_balancestr, (int) (50*fixX), false/*m*/);
var__main_betsfile = "Bets.csv";
// The condition is true only when cPPC is not "true", that is on a desktop. There the file goes
// under the application data folder instead of the current directory.
if ((!cPPC.ToLower(cul).Equals("true")).ToString(cul).ToLower(cul).ToLower(cul).Equals("true")) {
if (htControls["__main_files"] != null) CEnhancedObject.htShemotAzamim.Remove(htControls["__main_files"]);
__main_files = new FilesEx.FilesEx();
htControls["__main_files"] = __main_files;
CEnhancedObject.htShemotAzamim[__main_files] = "__main_files";
var__main_betsfile = __main_files.PathApplicationData+"\\"+var__main_betsfile;
}
// An existing file replaces the empty grid, with its first line read as the header. Without a file
// the grid gets eight empty rows instead.
if ((File.Exists(var__main_betsfile)).ToString(cul).ToLower(cul).ToLower(cul).Equals("true")) {
__main_bets.LoadCSV(var__main_betsfile, char.Parse(","), Convert.ToBoolean("true".ToLower(cul)), Convert.ToBoolean("false".ToLower(cul)));
// Puts the first row's Venue into the entry box and selects all of it, so typing replaces it at
// once.
__main_value.Text = System.Convert.ToString(__main_bets.GetCell(var__main_venuestr,  (int) (0), true), cul);
__main_value.SelectionLength = (int) (__main_value.Text.Length);
}
else {
__main_addblankrows();
}
if (htControls["__main_browser"] != null) CEnhancedObject.htShemotAzamim.Remove(htControls["__main_browser"]);
// The help browser covers the whole 240 by 263 area and sits on top once shown. __main_help_click
// and __main_closehelp_click only change its page and visibility.
__main_browser = new global::WebBrowser.WebBrowser((Control) CEnhancedObject.GetControlStringOrRef("main","Betting"), (int) (0*fixX), (int) (0*fixY), (int) (240*fixX), (int) (263*fixY));
htControls["__main_browser"] = __main_browser;
CEnhancedObject.htShemotAzamim[__main_browser] = "__main_browser";
// DoEvents lets pending window messages run after the form is shown, so the window exists and is
// displayed before the value box takes focus.
__main_betting.show();
Application.DoEvents();
__main_value.Focus();
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_app_start");
return "";
}
}

// Converted: _Closed 17/08/2017 13:11:54
private string __main_betting_close() {
// Saves the grid with its header line when the form closes. Together with the save after every
// Enter, this keeps Bets.csv in step with the screen.
try{
__main_bets.SaveCSV(var__main_betsfile, char.Parse(","), Convert.ToBoolean("true".ToLower(cul)));
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_betting_close");
return "";
}
}

// Converted: _Private Function AddBlankRows 08/04/2017 11:42:13
private string __main_addblankrows() {
// Appends eight empty rows so there are cells to select and type into. It is used for a missing
// file and after Clear.
double __main_n = 0;
try{
for (__main_n=1;__main_n <= (8);__main_n = __main_n+1) {
__main_bets.AddRow(new object[]{});
}
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_addblankrows");
return "";
}
}

// Converted: _Addin_Click 06/08/2017 12:58:02
private string __main_addin_click() {
// Adds the current For/Against price to the running count and total, then shows total divided by
// count.
try{
var__main_count = System.Convert.ToInt32(var__main_count+1);
// The running total keeps fractions. Example: adding 5/2 and then 1/2 gives total 3, so the average
// shows 1.5.
var__main_total = (var__main_total+((System.Convert.ToDouble(__main_oddsfor.Value))/(System.Convert.ToDouble(__main_oddsagainst.Value))));
// Count is at least 1 here because it was just incremented, so this division is never by zero.
__main_average.Text = (System.Convert.ToDouble(var__main_total)/System.Convert.ToDouble(var__main_count)).ToString(cul);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_addin_click");
return "";
}
}

// Converted: _Private Function DoRound 08/04/2017 11:41:57
private string __main_doround() {
// Sums the implied percentage 100 × Against / (Against + For) over every runner row whose For box
// is enabled, and writes the sum to the percentage box with two decimals.
double __main_pct=0, __main_n=0;
int __main_va;
string __main_format="";
try{
// Starts from zero on every call. Any change re-sums all rows rather than adjusting a stored
// total.
__main_pct = 0;
for (__main_n=1;__main_n <= (System.Convert.ToDouble(var__main_maxdogs));__main_n = __main_n+1) {
// Only enabled rows count. __main_dorunner disables a row's For and Against together when its Runs
// box is unchecked, so a non-runner drops out of the total.
if ((((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_forstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)])).Enabled.ToString(cul).ToLower(cul).ToLower(cul).Equals("true")) {
__main_va = (int) (System.Convert.ToDouble(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_agstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)]).Value));
// Worked example: 2 Against, 1 For (odds-on) gives 100 × 2 / 3 = 66.67; 1 Against, 5 For gives
// 16.67. Both minimums are 1, so the divisor is at least 2.
__main_pct = __main_pct+ ((100.0*__main_va) /(__main_va+System.Convert.ToDouble(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_forstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)]).Value)));
}
}
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
// The format string is "n2", whose first character is not 'd', so the double branch runs and the
// value is written with two decimals, for example 83.33 after one runner of the defaults is
// removed.
__main_pcnt.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) (__main_pct)).ToString(__main_format, (cul)) : (__main_pct).ToString(__main_format, (cul))), cul);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_doround");
return "";
}
}

/// <summary>
/// Turns the trap, For and Against controls of runner n on or off to follow its Runs checkbox, then
/// recalculates the Round percentage. n must be between 1 and var__main_maxdogs.
/// </summary>
private string __main_dorunner(int var__main_n) {
try{
// The key is built from "Runner" and the number, so Runs boxes must keep the names Runner1 to
// Runner6.
if ((((Telnorel.EnhancedControls.CEnhancedCheckBox) htControls["_"+Other.FixRuntimeControlName("Runner"+ var__main_n.ToString(cul),"main").ToLower(cul)])).Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true")) {
((Telnorel.EnhancedControls.CEnhancedTextBox) htControls["_"+Other.FixRuntimeControlName(var__main_trapstr+ var__main_n.ToString(cul),"main").ToLower(cul)]).Enabled = Convert.ToBoolean("true".ToLower(cul));
((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_forstr+ var__main_n.ToString(cul),"main").ToLower(cul)]).Enabled = Convert.ToBoolean("true".ToLower(cul));
((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_agstr+ var__main_n.ToString(cul),"main").ToLower(cul)]).Enabled = Convert.ToBoolean("true".ToLower(cul));
}
else {
((Telnorel.EnhancedControls.CEnhancedTextBox) htControls["_"+Other.FixRuntimeControlName(var__main_trapstr+ var__main_n.ToString(cul),"main").ToLower(cul)]).Enabled = Convert.ToBoolean("false".ToLower(cul));
((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_forstr+ var__main_n.ToString(cul),"main").ToLower(cul)]).Enabled = Convert.ToBoolean("false".ToLower(cul));
((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_agstr+ var__main_n.ToString(cul),"main").ToLower(cul)]).Enabled = Convert.ToBoolean("false".ToLower(cul));
}
// The recalculation runs after the enabled states are set, because __main_doround decides which
// rows to include from those states.
__main_doround();
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_dorunner");
return "";
}
}

// Converted: _Runner1_Click 08/04/2017 10:01:46
private string __main_runner1_click() {
// Runner1 to Runner6 clicks differ only in the number passed to __main_dorunner.
try{
__main_dorunner(1);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_runner1_click");
return "";
}
}

// Converted: _Runner2_Click 08/04/2017 10:01:46
private string __main_runner2_click() {
try{
__main_dorunner(2);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_runner2_click");
return "";
}
}

// Converted: _Runner3_Click 08/04/2017 10:01:46
private string __main_runner3_click() {
try{
__main_dorunner(3);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_runner3_click");
return "";
}
}

// Converted: _Runner4_Click 08/04/2017 10:01:46
private string __main_runner4_click() {
try{
__main_dorunner(4);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_runner4_click");
return "";
}
}

// Converted: _Runner5_Click 08/04/2017 10:01:46
private string __main_runner5_click() {
try{
__main_dorunner(5);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_runner5_click");
return "";
}
}

// Converted: _Runner6_Click 08/04/2017 10:01:46
private string __main_runner6_click() {
try{
__main_dorunner(6);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_runner6_click");
return "";
}
}

// Converted: _private Function DoDutch 08/04/2017 12:27:16
private string __main_dodutch() {
// Splits bets across two or three selections so every winner returns the same amount. With Fix
// Stake on, the total stake is fixed; with it off, every winner must produce the chosen profit.
// When the implied percentages sum to 100 or more, no stakes are shown.
double __main_a=0, __main_b=0, __main_c=0, __main_ay=0, __main_by=0, __main_cy=0, __main_z=0, __main_pct=0, __main_n=0;
int __main_st=0;
string __main_format="";
try{
// The caption of the number box follows the mode: "Stake" for a fixed total stake, "To win" for a
// target profit.
if ((__main_fixedstake.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_winorstake.Text = "Stake";
}
else {
__main_winorstake.Text = "To win";
}
__main_pct = 0;
// Always reads all three selections. When selection 3 is off, its Against of 0 makes its term 0,
// and its For of 1 keeps the sum Against plus For from being 0.
for (__main_n=1;__main_n <= (System.Convert.ToDouble(var__main_maxdutch));__main_n = __main_n+1) {
var__main_av[System.Convert.ToInt32(__main_n)] = System.Convert.ToInt32((System.Convert.ToDouble(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_sagstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)]).Value)));
var__main_fv[System.Convert.ToInt32(__main_n)] = System.Convert.ToInt32((System.Convert.ToDouble(((Telnorel.EnhancedControls.CEnhancedNumUpDown) htControls["_"+Other.FixRuntimeControlName(var__main_sforstr+ System.Convert.ToString(__main_n, cul),"main").ToLower(cul)]).Value)));
// 100 × Against is an integer, but the divisor is a double, so the quotient keeps its fraction.
// For example 1 Against, 2 For gives 33.33.
__main_pct = __main_pct+ ((100*var__main_av[System.Convert.ToInt32(__main_n)]) /(System.Convert.ToDouble(var__main_av[System.Convert.ToInt32(__main_n)])+System.Convert.ToDouble(var__main_fv[System.Convert.ToInt32(__main_n)])));
}
// Below 100% a combination of stakes exists that profits on every listed winner; at 100% or more,
// the else branch at the end clears the stakes.
if ((__main_pct<100)) {
__main_nobetorwin.Visible = Convert.ToBoolean("false".ToLower(cul));
// a and b are For/Against ratios, and ay and by add 1 to them, giving the total return per unit
// staked. For 2 For, 1 Against, a is 2 and ay is 3.
__main_a = ((System.Convert.ToDouble(var__main_fv[System.Convert.ToInt32(1)]))/(System.Convert.ToDouble(var__main_av[System.Convert.ToInt32(1)])));
__main_b = ((System.Convert.ToDouble(var__main_fv[System.Convert.ToInt32(2)]))/(System.Convert.ToDouble(var__main_av[System.Convert.ToInt32(2)])));
__main_ay = __main_a+1;
__main_by = __main_b+1;
if ((__main_sel3.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_c = ((System.Convert.ToDouble(var__main_fv[System.Convert.ToInt32(3)]))/(System.Convert.ToDouble(var__main_av[System.Convert.ToInt32(3)])));
__main_cy = __main_c+1;
}
// Read as a whole number and used as the total stake or the target win depending on the mode.
__main_st = System.Convert.ToInt32(__main_towinorstake.Value);
// z is the sum of 1/return over the active selections. For returns 3 and 4 it is 1/3 + 1/4 =
// 0.5833.
__main_z = ((1/__main_ay)+(1/__main_by));
if ((__main_sel3.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_z = __main_z+ (1/__main_cy);
}
// Stake i is st / (z × return i). The stakes add up to st, and each one times its return gives st
// / z. Example: st 10, returns 3 and 4 give 5.71 and 4.29, and both win about 17.14 back.
if ((__main_fixedstake.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
__main_stake1.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) ((System.Convert.ToDouble(__main_st)/(__main_z*__main_ay)))).ToString(__main_format, (cul)) : ((System.Convert.ToDouble(__main_st)/(__main_z*__main_ay))).ToString(__main_format, (cul))), cul);
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
__main_stake2.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) ((System.Convert.ToDouble(__main_st)/(__main_z*__main_by)))).ToString(__main_format, (cul)) : ((System.Convert.ToDouble(__main_st)/(__main_z*__main_by))).ToString(__main_format, (cul))), cul);
if ((__main_sel3.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
__main_stake3.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) ((System.Convert.ToDouble(__main_st)/(__main_z*__main_cy)))).ToString(__main_format, (cul)) : ((System.Convert.ToDouble(__main_st)/(__main_z*__main_cy))).ToString(__main_format, (cul))), cul);
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
// The profit is read back from the rounded stake texts: a × stake1 minus the other stakes.
// Example: 2 × 5.71 − 4.29 = 7.13, shown as "That wins 7.13".
__main_nobetorwin.Text = "That wins "+ System.Convert.ToString(((__main_format[0]=='d')? ((int) ((__main_a*System.Convert.ToDouble(__main_stake1.Text, cul)-System.Convert.ToDouble(__main_stake2.Text, cul)-System.Convert.ToDouble(__main_stake3.Text, cul)))).ToString(__main_format, (cul)) : ((__main_a*System.Convert.ToDouble(__main_stake1.Text, cul)-System.Convert.ToDouble(__main_stake2.Text, cul)-System.Convert.ToDouble(__main_stake3.Text, cul))).ToString(__main_format, (cul))), cul);
}
else {
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
// The two-selection profit, using the same read-back of the stake texts but without stake 3.
__main_nobetorwin.Text = "That wins "+ System.Convert.ToString(((__main_format[0]=='d')? ((int) ((__main_a*System.Convert.ToDouble(__main_stake1.Text, cul)-System.Convert.ToDouble(__main_stake2.Text, cul)))).ToString(__main_format, (cul)) : ((__main_a*System.Convert.ToDouble(__main_stake1.Text, cul)-System.Convert.ToDouble(__main_stake2.Text, cul))).ToString(__main_format, (cul))), cul);
}
// The profit line is shown only in fixed stake mode; in target-win mode it stays hidden from the
// start of this branch.
__main_nobetorwin.Visible = Convert.ToBoolean("true".ToLower(cul));
}
else {
// c is reused here to hold 1 − z; its earlier value has already gone into cy. Stake i is st / (c ×
// return i), so every winner returns st / c, and after paying the total stakes st × z / c the
// profit is exactly st.
__main_c = 1-__main_z;
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
// Example: target 10 with returns 3 and 4 gives z = 7/12 and c = 5/12, so the stakes are 8.00 and
// 6.00. A winner returns 24 (8 × 3, or 6 × 4), and after paying 14 in stakes leaves 10.
__main_stake1.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) ((System.Convert.ToDouble(__main_st)/(__main_c*__main_ay)))).ToString(__main_format, (cul)) : ((System.Convert.ToDouble(__main_st)/(__main_c*__main_ay))).ToString(__main_format, (cul))), cul);
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
__main_stake2.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) ((System.Convert.ToDouble(__main_st)/(__main_c*__main_by)))).ToString(__main_format, (cul)) : ((System.Convert.ToDouble(__main_st)/(__main_c*__main_by))).ToString(__main_format, (cul))), cul);
if ((__main_sel3.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
__main_stake3.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) ((System.Convert.ToDouble(__main_st)/(__main_c*__main_cy)))).ToString(__main_format, (cul)) : ((System.Convert.ToDouble(__main_st)/(__main_c*__main_cy))).ToString(__main_format, (cul))), cul);
}
}
}
else {
// All three stake boxes are emptied, so no stale stakes stay on screen next to the message.
__main_nobetorwin.Text = "Can't do it at those odds!";
__main_nobetorwin.Visible = Convert.ToBoolean("true".ToLower(cul));
__main_stake1.Text = "";
__main_stake2.Text = "";
__main_stake3.Text = "";
}
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_dodutch");
return "";
}
}

// Converted: _Sel3_Click 08/04/2017 12:24:25
private string __main_sel3_click() {
// Turns selection 3 on or off and then recalculates. Switched on, it starts at 1 to 1; switched
// off, its For goes back to 1 and its Against to 0 so it adds nothing to the percentage.
try{
if ((__main_sel3.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_sfor3.Enabled = Convert.ToBoolean("true".ToLower(cul));
__main_sag3.Enabled = Convert.ToBoolean("true".ToLower(cul));
// Value is raised to 1 before the minimum is, so the value is never below the new minimum.
__main_sag3.Value = 1;
__main_sag3.Minimum = 1;
}
else {
__main_sfor3.Enabled = Convert.ToBoolean("false".ToLower(cul));
__main_sfor3.Value = 1;
__main_sag3.Enabled = Convert.ToBoolean("false".ToLower(cul));
// The minimum is lowered before the value is set to 0, the same order used in __main_app_start.
__main_sag3.Minimum = 0;
__main_sag3.Value = 0;
}
__main_dodutch();
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_sel3_click");
return "";
}
}

// Converted: _SelectionChanged 08/04/2017 10:01:45
private string __main_tabs_selectionchanged() {
// Recalculates the page being opened: the Round percentage for tab 1 and the Dutch stakes for tab
// 3. Other tabs do nothing. The loop evaluates the selection once, except that an empty value is
// treated as "0" and tested again.
bool var__B = false;
string var__B0;
try{
var__B = false;
// The index is compared as text, for example "3" for the Dutch tab against var__main_dutchtab
// converted to text.
var__B0 = System.Convert.ToString(__main_tabs.SelectedIndex, cul);
while (true) {
if ((var__B0).Equals(var__main_ortab.ToString(cul))) {
__main_doround();
var__B = true;
}
else if ((var__B0).Equals(var__main_dutchtab.ToString(cul))) {
__main_dodutch();
var__B = true;
}
else {
if (var__B0.Equals("")) {
var__B0 = "0";
continue;
}
var__B = true;
}
// Any non-empty value ends the loop after one pass, whether or not a case matched.
if (var__B || !var__B0.Equals("")) break;
var__B0 = "0";
}
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_tabs_selectionchanged");
return "";
}
}

// Converted: _Selection_Changed 06/08/2017 12:58:02
private string __main_bets_selectionchanged(string var__main_colname, string var__main_row) {
// Handles a move to another grid cell. Balance cells are calculated, so the cursor is moved to the
// Return cell of the same row; any other cell is copied into the entry box for editing.
try {
if (CompareEqual(var__main_colname, var__main_balancestr)) {
// The row arrives as text, with "" meaning row 0. Return's column ordinal is 3 in the Venue, Time,
// Bet, Return, Balance order.
__main_bets.CurrentCell = new System.Windows.Forms.DataGridCell(Convert.ToInt32(var__main_row == "" ? 0 : double.Parse(var__main_row,cul)),__main_bets.dataTable.Columns[var__main_returnstr].Ordinal);
return "";
}
else {
// Copies the cell into the entry box and selects all of it, so the next keystrokes overwrite the
// old value.
__main_value.Text = System.Convert.ToString(__main_bets.GetCell(var__main_colname, Convert.ToInt32(var__main_row == "" ? 0 : double.Parse(var__main_row,cul)), true),cul);
__main_value.SelectionLength = (int) (__main_value.Text.Length);
// Focus is handed back to the entry box after 500 ms by the timer tick, rather than straight away
// while the grid is still handling the click.
__main_valuetimer.Enabled = Convert.ToBoolean("true".ToLower(cul));
return "";
}
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_bets_selectionchanged");
return "";
}
}

// Converted: _Tick 08/04/2017 10:01:46
private string __main_valuetimer_tick() {
// One-shot: the timer stops itself before moving focus to the entry box, so each start gives a
// single refocus.
try{
__main_valuetimer.Enabled = Convert.ToBoolean("false".ToLower(cul));
__main_value.Focus();
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_valuetimer_tick");
return "";
}
}

// Converted: _Enter_Click 08/04/2017 10:01:46
private string __main_enter_click() {
// Writes the entry box into the current cell, recalculates Balance for every row that has a Venue,
// adds a row when needed, and saves the CSV.
string __main_v = "";
double __main_n=0, __main_betsrows=0, __main_balance=0;
string __main_format="";
try{
__main_balance = 0;
// The mapping name of the current column is the column name, for example "Bet", so it can be
// compared with the stored column name strings.
__main_v = System.Convert.ToString(__main_bets.TableStyles[0].GridColumnStyles[__main_bets.CurrentCell.ColumnNumber].MappingName, cul);
__main_n = System.Convert.ToInt32(__main_bets.CurrentCell.RowNumber);
// Venue and Time cells take any text. An empty entry deletes that row and appends a blank row at
// the end instead, so the row count stays the same.
if ((CompareEqual(__main_v,var__main_venuestr) || CompareEqual(__main_v,var__main_timestr))) {
if ((__main_value.Text!="")) {
__main_bets.SetCell(__main_v, (int) (__main_n), (__main_value.Text));
}
else {
// Delete only marks the row; AcceptChanges removes it for good before the replacement row is
// added.
__main_bets.dataTable.DefaultView[Convert.ToInt32(__main_n)].Delete();
__main_bets.dataTable.AcceptChanges();
__main_bets.AddRow(new object[]{});
}
}
else if ((Other.IsNumber(__main_value.Text)).ToLower(cul).Equals("true")) {
// Non-zero numbers are stored with two decimals. Any form of zero, such as "0.00", converts to "0"
// and clears the cell instead. Text that is not a number changes nothing.
if ((!LCompareEqual(Convert.ToDouble(__main_value.Text,cul).ToString(cul), "0"))) {
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
__main_bets.SetCell(__main_v, (int) (__main_n), System.Convert.ToString(((__main_format[0]=='d')? ((int) (System.Convert.ToDouble(__main_value.Text, cul))).ToString(__main_format, (cul)) : (System.Convert.ToDouble(__main_value.Text, cul)).ToString(__main_format, (cul))), cul));
}
else {
__main_bets.SetCell(__main_v, (int) (__main_n), ""/**/);
}
// n is reused as the row counter of the balance loop, which runs from 0 to the last row of the
// view.
__main_n = 0;
__main_betsrows = (System.Convert.ToDouble(__main_bets.dataTable.DefaultView.Count))-1;
for (;__main_n <= __main_betsrows;__main_n = __main_n+1) {
// Rows without a Venue are skipped and get no Balance; the running total carries over them
// unchanged.
if ((System.Convert.ToString(__main_bets.GetCell(var__main_venuestr,  (int) (__main_n), true), cul))!="") {
if ((Other.IsNumber(System.Convert.ToString(__main_bets.GetCell(var__main_betstr,  (int) (__main_n), true), cul))).ToLower(cul).Equals("true")) {
// A numeric Bet is subtracted from the running balance and a numeric Return is added. Example: bet
// 10.00 with no return gives -10.00; a next row with bet 5.00 and return 20.00 gives 5.00.
__main_balance = __main_balance- (System.Convert.ToDouble(__main_bets.GetCell(var__main_betstr,  (int) (__main_n), false)));
}
if ((Other.IsNumber(System.Convert.ToString(__main_bets.GetCell(var__main_returnstr,  (int) (__main_n), true), cul))).ToLower(cul).Equals("true")) {
__main_balance = __main_balance+ (System.Convert.ToDouble(__main_bets.GetCell(var__main_returnstr,  (int) (__main_n), false)));
}
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
__main_bets.SetCell(var__main_balancestr, (int) (__main_n), System.Convert.ToString(((__main_format[0]=='d')? ((int) (__main_balance)).ToString(__main_format, (cul)) : (__main_balance).ToString(__main_format, (cul))), cul));
}
}
}
// Compares n + 1 with the row count as text and appends a blank row when they are equal, so the
// grid keeps an empty row after the last edited one.
if ((LCompareEqual(System.Convert.ToString((__main_n+1), cul),__main_bets.dataTable.DefaultView.Count.ToString(cul)))) {
__main_bets.AddRow(new object[]{});
}
// Saved after every entry, with a header line, to the path chosen in __main_app_start.
__main_bets.SaveCSV(var__main_betsfile, char.Parse(","), Convert.ToBoolean("true".ToLower(cul)));
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_enter_click");
return "";
}
}

// Converted: _KeyPress 08/04/2017 10:01:46
private string __main_value_keypress(string var__main_key) {
// Pressing Enter in the entry box acts like the Enter button.
try{
if ((LCompareEqual(var__main_key,('\r').ToString(cul)))) {
__main_enter_click();
// Marked handled so the carriage return is not also passed on to the text box.
__main_value.handled = true;
}
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_value_keypress");
return "";
}
}

// Converted: _LostFocus 08/04/2017 10:01:46
private string __main_value_lostfocus() {
// Starts the refocus timer only while the Today tab is showing. On other tabs focus stays where
// the user put it.
try{
if (RCompareEqual(System.Convert.ToString(__main_tabs.SelectedIndex, cul),var__main_todaytab.ToString(cul))) __main_valuetimer.Enabled = Convert.ToBoolean("true".ToLower(cul));
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_value_lostfocus");
return "";
}
}

// Converted: _Clear_Click 08/04/2017 10:01:45
private string __main_clear_click() {
// Empties the grid, puts back eight blank rows and clears the entry box. The file is not rewritten
// until the next Enter or until the form closes.
try{
__main_bets.dataTable.Clear();
// Accepts the cleared state before new rows are added, so the table holds only the new blank rows.
__main_bets.dataTable.AcceptChanges();
__main_addblankrows();
__main_value.Text = "";
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_clear_click");
return "";
}
}

// Converted: _Private Function EachWayAdvice 08/04/2017 12:23:05
private string __main_eachwayadvice(int var__main_index) {
// Sets the Pays and Bet-when texts for runner-count index 0 to 4. For the two largest field sizes
// the result also depends on the Handicap box. Any other index matches no case and leaves both
// labels as they were.
bool var__B = false;
string var__B0;
try{
var__B = false;
var__B0 = System.Convert.ToString(var__main_index, cul);
while (true) {
// Index 0, fewer than 5 runners: no place terms, and the Bet-when line is blanked.
if ((var__B0).Equals("0")) {
__main_pays.Text = ("No Place Betting");
__main_betwhen.Text = ""/**/;
var__B = true;
}
else if ((var__B0).Equals("1")) {
// Index 1, 5 to 7 runners: "Pays 1/4 odds place 1/2" with "Bet when odds >= 4/1".
__main_pays.Text = var__main_paysstr+ "4"+var__main_oddsstr2;
__main_betwhen.Text = var__main_whenstr+var__main_foursstr;
var__B = true;
}
else if ((var__B0).Equals("2")) {
// Index 2, 8 to 11 runners: "Pays 1/5 odds place 1/2/3" with a 5/1 threshold.
__main_pays.Text = var__main_paysstr+ "5"+var__main_oddsstr3;
__main_betwhen.Text = var__main_whenstr+var__main_fivesstr;
var__B = true;
}
else if ((var__B0).Equals("3")) {
// Index 3, 12 to 15 runners: a handicap gives 1/4 odds on three places with a 4/1 threshold;
// otherwise 1/5 on three places with 5/1.
if ((__main_handicap.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
__main_pays.Text = var__main_paysstr+ "4"+var__main_oddsstr3;
__main_betwhen.Text = var__main_whenstr+var__main_foursstr;
}
else {
__main_pays.Text = var__main_paysstr+ "5"+var__main_oddsstr3;
__main_betwhen.Text = var__main_whenstr+var__main_fivesstr;
}
var__B = true;
}
else if ((var__B0).Equals("4")) {
if ((__main_handicap.Checked.ToString(cul).ToLower(cul).ToLower(cul).Equals("true"))) {
// Index 4, 16 or more runners: a handicap adds a fourth place, giving "Pays 1/4 odds place
// 1/2/3/4" with 4/1; otherwise the same as a non-handicap index 3.
__main_pays.Text = var__main_paysstr+ "4"+var__main_oddsstr3+"/4";
__main_betwhen.Text = var__main_whenstr+var__main_foursstr;
}
else {
__main_pays.Text = var__main_paysstr+ "5"+var__main_oddsstr3;
__main_betwhen.Text = var__main_whenstr+var__main_fivesstr;
}
var__B = true;
}
// A non-empty index always ends the loop after one pass. Only an empty index would be retried as
// "0".
if (var__B || !var__B0.Equals("")) break;
var__B0 = "0";
}
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_eachwayadvice");
return "";
}
}

// Converted: _Click 08/04/2017 12:23:05
private string __main_handicap_click() {
// Re-runs the advice with the combo's current index, since the Handicap box changes the result for
// indexes 3 and 4.
try{
__main_eachwayadvice(System.Convert.ToInt32(__main_runners.SelectedIndex));
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_handicap_click");
return "";
}
}

// Converted: _SelectionChanged 08/04/2017 12:23:05
private string __main_runners_selectionchanged(string var__main_index, string var__main_value) {
try{
// The index arrives as text. An empty string is read as 0, which shows the no-place-betting text.
__main_eachwayadvice(Convert.ToInt32(var__main_index == "" ? 0 : double.Parse(var__main_index,cul)));
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_runners_selectionchanged");
return "";
}
}

// Converted: _Click 08/04/2017 12:23:05
private string __main_calctime_click() {
// Adjusts a time run at another distance to the race distance: other time + (race distance − other
// distance) × 0.06. Each field is checked first, and the first non-numeric one is selected for
// correction.
string __main_format = "";
try{
// IsNumber returns "true" or "false" as text, and this chain is true only when the text is not a
// number.
if ((Other.IsNumber(__main_racedistance.Text)).ToLower(cul).Equals("true").ToString(cul).ToLower(cul).ToLower(cul).Equals("false")) {
__main_racedistance.SelectionStart = 0;
__main_racedistance.SelectionLength = (int) (__main_racedistance.Text.Length);
__main_racedistance.Focus();
return "";
}
if ((Other.IsNumber(__main_otherdistance.Text)).ToLower(cul).Equals("true").ToString(cul).ToLower(cul).ToLower(cul).Equals("false")) {
__main_otherdistance.SelectionStart = 0;
__main_otherdistance.SelectionLength = (int) (__main_otherdistance.Text.Length);
__main_otherdistance.Focus();
return "";
}
if ((Other.IsNumber(__main_othertime.Text)).ToLower(cul).Equals("true").ToString(cul).ToLower(cul).ToLower(cul).Equals("false")) {
__main_othertime.SelectionStart = 0;
__main_othertime.SelectionLength = (int) (__main_othertime.Text.Length);
__main_othertime.Focus();
return "";
}
__main_format = System.Convert.ToString("N2".ToLower(cul), cul);
// Example: another time of 28.50 over 480 with a race distance of 500 gives 28.50 + 20 × 0.06 =
// 29.70. A shorter race distance subtracts time instead.
__main_adjtime.Text = System.Convert.ToString(((__main_format[0]=='d')? ((int) ((System.Convert.ToDouble(__main_othertime.Text, cul)+((System.Convert.ToDouble(__main_racedistance.Text, cul)-System.Convert.ToDouble(__main_otherdistance.Text, cul))*.06)))).ToString(__main_format, (cul)) : ((System.Convert.ToDouble(__main_othertime.Text, cul)+((System.Convert.ToDouble(__main_racedistance.Text, cul)-System.Convert.ToDouble(__main_otherdistance.Text, cul))*.06))).ToString(__main_format, (cul))), cul);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_calctime_click");
return "";
}
}

// Converted: _Click 08/04/2017 13:26:10
private string __main_help_click() {
// Opens the help page for the current tab in the full-screen browser and brings it to the front.
// Close Help hides it again.
string __main_url = "";
bool var__B = false;
string var__B0;
try{
__main_url = "file://";
if ((!cPPC.ToLower(cul).Equals("true")).ToString(cul).ToLower(cul).ToLower(cul).Equals("true")) __main_url = __main_url+ "/";
var__B = false;
// The tab index selects the page: Today, Round, Times, Dutch, Each_Way or Average_SP, each an
// .html file in the program directory.
var__B0 = System.Convert.ToString(__main_tabs.SelectedIndex, cul);
while (true) {
if ((var__B0).Equals(var__main_todaytab.ToString(cul))) {
__main_browser.Navigate(__main_url+ b4pdir+("/Today.html"));
var__B = true;
}
else if ((var__B0).Equals(var__main_ortab.ToString(cul))) {
__main_browser.Navigate(__main_url+ b4pdir+("/Round.html"));
var__B = true;
}
else if ((var__B0).Equals(var__main_timestab.ToString(cul))) {
__main_browser.Navigate(__main_url+ b4pdir+("/Times.html"));
var__B = true;
}
else if ((var__B0).Equals(var__main_dutchtab.ToString(cul))) {
__main_browser.Navigate(__main_url+ b4pdir+("/Dutch.html"));
var__B = true;
}
else if ((var__B0).Equals(var__main_ewtab.ToString(cul))) {
__main_browser.Navigate(__main_url+ b4pdir+("/Each_Way.html"));
var__B = true;
}
else if ((var__B0).Equals(var__main_asptab.ToString(cul))) {
__main_browser.Navigate(__main_url+ b4pdir+("/Average_SP.html"));
var__B = true;
}
// Any non-empty index ends the loop after one pass. An index that matches no tab navigates
// nowhere, but the browser is still brought up.
if (var__B || !var__B0.Equals("")) break;
var__B0 = "0";
}
// Brought to the front before being made visible, so it covers the tab control it shares the form
// with.
__main_browser.BringToFront();
__main_browser.Visible = Convert.ToBoolean("true".ToLower(cul));
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_help_click");
return "";
}
}

// Converted: _Click 08/04/2017 13:27:05
private string __main_closehelp_click() {
// Hiding the browser reveals the tab control underneath again, on whatever page it was showing.
try{
__main_browser.Visible = Convert.ToBoolean("false".ToLower(cul));
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_closehelp_click");
return "";
}
}

// Converted: _About_Click 08/04/2017 13:28:54
private string __main_about_click() {
try{
// Shows the version box. The button result is converted to text and then discarded.
System.Convert.ToString(((int) (MessageBox.Show("V1.9 (c)Jordan P. Example 2017", "Betting", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))).ToString(cul), cul);
return "";
} catch (System.Exception __main_err) {
ShowError(__main_err, "_main_about_click");
return "";
}
}

}
} // End Namespace
