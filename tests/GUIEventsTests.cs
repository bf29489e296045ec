/*
 * Runs the built example as a separate dotnet process and writes each click to it as one input
 * line. It then checks that the expected output lines appear together and in order. The '|'
 * separators in both arguments become newlines. Closing standard input makes ReadLine return null
 * and ends the program's loop.
 */
using System.Diagnostics;
using Xunit;

public class GUIEventsTests
{
	const string Intent = "android.content.Intent";
	/// <summary>
	/// This is the text the stub AndroidJavaObject echoes for the chooser call, in its
	/// name.method(args) form.
	/// </summary>
	const string Chooser = $"{Intent}.createChooser({Intent}, Share Via)";

	[Theory]
	[InlineData ("Jail", "Play Click|Open https://play.google.com/store/apps/details?id=com.example.appone")]
	[InlineData ("Pause|Resume|Restart", "Play Click|Pause panel shown|Ads: paused|Play Click|Pause panel hidden|Play Click|Pause panel hidden|Scene Level loaded")]
	[InlineData ("GotoMenu true|MapPlay_click|GotoMenu false", "Play Click|Scene Menu loaded|Play Click|Scene Level loaded|Play Click|Scene Menu loaded|Main panel hidden|Level map shown")]
	[InlineData ("MenuStartButton_Click|ClimbNow|ClimbNow|ShowMap true|ShowMap false", "Scene Menu loaded|Main panel hidden|Level map shown|Moved to (0, 2, 0)|Moved to (0, 4, 0)|Play Click|Map shown|Play Click")]
	[InlineData ("Share_click true", $"Play Click|{Intent}.setAction({Intent}.ACTION_SEND)|{Intent}.setType(text/plain)|{Intent}.putExtra({Intent}.EXTRA_SUBJECT, Best Commando Game)|{Intent}.putExtra({Intent}.EXTRA_TEXT, https://play.google.com/store/apps/details?id=com.example.appfour)|{Chooser}|currentActivity.startActivity({Chooser})")]
	[InlineData ("MenuSettings_click|MenuBackButton_Click|MenuBackButton_Click|MenuQuitNo_click|MenuQuitYes_click", "Play Click|Settings panel shown|Play Click|Ads: back pressed|Level map hidden|Settings panel hidden|Main panel shown|Play Click|Ads: back pressed|Quit dialog shown|Play Click|Quit dialog hidden|Play Click|Quit")]
	[InlineData ("MenuSound_click false|MenuMusic_click true", "Play Click|Click muted|Play Click|Music unmuted")]
	public void Clicks_print_their_effects (string clicks, string lines)
	{
		using var program = Process.Start (new ProcessStartInfo ("dotnet", typeof (GUIEvents).Assembly.Location) { RedirectStandardInput = true, RedirectStandardOutput = true });
		program.StandardInput.Write (clicks.Replace ('|', '\n'));
		program.StandardInput.Close ();
		// Wrapping the expected block in newlines makes it match whole lines only. The newline put
		// before the output lets a match begin at its first line, as in the menu-start case, since
		// every run opens with Scene Menu loaded.
		Assert.Contains ($"\n{lines.Replace ('|', '\n')}\n", "\n" + program.StandardOutput.ReadToEnd ());
	}
}
