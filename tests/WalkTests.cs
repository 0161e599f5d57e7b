/*
 * Drives scene 2-Walk through Player.Frame with typed input lines, then checks each returned
 * frame's printed draws and the active flags of named objects. xUnit builds a new WalkTests for
 * each test, so each test starts from a freshly loaded scene. Clicks are points inside the button
 * rects that frames print. A click's frame returns the paint pass that follows the click pass, so
 * asserts see the state after the click.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// Scene 2-Walk on a 1280x720 screen, driven by typed clicks at the buttons' printed rects.
public class WalkTests {
	/// <summary>
	/// Each point lies inside its button's printed rect: Info 40,40 in UIinfo1 at (5, 5, 75, 75),
	/// WalkButton 1125,55 in UIwalk3 at (1075, 5, 100, 100), and CamButton 1225,55 in UIcam3 at
	/// (1175, 5, 100, 100).
	/// </summary>
	const string Close = "click 640 545", Info = "click 40 40", WalkButton = "click 1125 55",
		CamButton = "click 1225 55", Logo = "click 60 660";
	/// <summary>
	/// These are matched as whole printed lines, so text, texture name and rect must all agree with
	/// the GUI stub's format.
	/// </summary>
	const string DomeTitle = "label \"Dome Camera Mode\" at (140, 40, 1280, 200)",
		WalkTitle = "label \"Free Roaming Camera Mode\" at (140, 40, 1280, 200)",
		GeneralHelp = "texture infopromptGI at (265, 135, 750, 450)",
		DomeHelp = "texture infopromptDM at (265, 135, 750, 450)",
		WalkHelp = "texture infopromptFR at (265, 135, 750, 450)";
	/// <summary>
	/// Click heights for a selected dome's pair: 568 falls in the Exterior rect's 543 to 593, and
	/// 618 in the Interior rect's 593 to 643.
	/// </summary>
	const int Exterior = 568, Interior = 618;

	readonly Player player = new Player();

	/// <summary>
	/// Screen is static, so the size is set before Load calls Start.
	/// </summary>
	public WalkTests() {
		Screen.SetResolution(1280, 720, true);
		player.Load("2-Walk");
	}

	// Dome n's button in the bottom row, or its Exterior or Interior button above it.
	static string Dome(int n, int y = 668) => $"click {80 + 120 * n} {y}";

	/// <summary>
	/// Counts printed lines that contain part anywhere, so "terior" counts Exterior and Interior
	/// buttons together.
	/// </summary>
	static int Count(List<string> screen, string part) => screen.Count(l => l.Contains(part));

	/// <summary>
	/// Reads the object's own flag only, not its parents', unlike the player's active line.
	/// </summary>
	bool On(string name) => player[name].active;

	[Fact]
	public void StartsInDomeModeWithTheGeneralHelpOpen() {
		var screen = player.Frame();
		Assert.Contains(DomeTitle, screen);
		Assert.Contains("texture UIlongwhtbox at (-50, 20, 1536, 50)", screen);
		Assert.Contains("texture UIbar at (150, 695, 1130, 25)", screen);
		Assert.Contains("texture UIcorner at (150, 660, -150, 60)", screen);
		Assert.Contains("button UIwalk3 at (1075, 5, 100, 100)", screen);
		Assert.Contains("button UIinfo1 at (5, 5, 75, 75)", screen);
		Assert.Contains("button 6vdometext at (740, 643, 120, 50)", screen);
		// There is one button per dome. The sixth is at x 740, and Dome(6) hits it at 80 + 120 * 6
		// = 800.
		Assert.Equal(6, Count(screen, "vdometext"));
		Assert.Contains(GeneralHelp, screen);
		Assert.DoesNotContain(GeneralHelp, player.Frame(Close));
	}

	// Help overlays: the info button's click is used by the button that opens, so it stays open.
	[Fact]
	public void InfoOpensAndClosesTheHelpOfTheMode() {
		// One Info click both replaces the general help and opens the dome help.
		var screen = player.Frame(Info);
		Assert.Contains(DomeHelp, screen);
		Assert.DoesNotContain(GeneralHelp, screen);
		Assert.DoesNotContain(DomeHelp, player.Frame(Info));
		player.Frame(Info);
		Assert.DoesNotContain(DomeHelp, player.Frame(Close));

		// In walk mode the same Info click opens the walk help instead.
		player.Frame(WalkButton);
		Assert.Contains(WalkHelp, player.Frame(Info));
		Assert.DoesNotContain(WalkHelp, player.Frame(Info));
		player.Frame(Info);
		Assert.DoesNotContain(WalkHelp, player.Frame(Close));
	}

	// The logo's two buttons trade places without toggling back in the same pass.
	[Fact]
	public void LogoHidesAndShowsTheDomeButtons() {
		Assert.Equal(0, Count(player.Frame(Logo), "vdometext"));
		var screen = player.Frame(Logo);
		Assert.Equal(6, Count(screen, "vdometext"));
		Assert.Contains(DomeTitle, screen);
	}

	// The logo in walk mode: the key indicators hide, and the walk panel comes back.
	[Fact]
	public void LogoHidesAndShowsTheKeyIndicatorsInWalkMode() {
		player.Frame(WalkButton);
		var screen = player.Frame(Logo);
		Assert.Equal(0, Count(screen, "UIcontrol"));
		Assert.Contains(WalkTitle, screen);
		screen = player.Frame(Logo);
		Assert.Equal(5, Count(screen, "UIcontrol"));
		Assert.Equal(0, Count(screen, "vdometext"));
	}

	[Fact]
	public void WalkAndCameraButtonsSwitchModes() {
		var screen = player.Frame(WalkButton);
		Assert.Contains(WalkTitle, screen);
		Assert.Contains("button UIcam3 at (1175, 5, 100, 100)", screen);
		Assert.DoesNotContain(GeneralHelp, screen);
		// Walk mode moves the active camera object from CentralCam to WalkCam.
		Assert.True(On("WalkCam"));
		Assert.False(On("CentralCam"));

		Assert.Contains(DomeTitle, player.Frame(CamButton));
		Assert.True(On("CentralCam"));
		Assert.False(On("WalkCam"));
	}

	// Switching modes releases every dome and ends its close-up.
	[Fact]
	public void SwitchingModesReleasesTheSelectedDome() {
		player.Frame(Dome(3));
		player.Frame(Dome(3, Exterior));
		player.Frame(WalkButton);
		// The dome that was in close-up is put back: its camera rig is off and its plants are on.
		Assert.False(On("Domev3extcam"));
		Assert.True(On("Dome3vplants"));
		var screen = player.Frame(CamButton);
		Assert.Contains(DomeTitle, screen);
		Assert.Equal(0, Count(screen, "terior"));
		// One click shows the pair again, which a dome still selected would hide instead.
		Assert.Equal(2, Count(player.Frame(Dome(3)), "terior"));
	}

	[Fact]
	public void DomeButtonSelectsAndReleasesItsDome() {
		var screen = player.Frame(Dome(3));
		Assert.Contains("button \"Exterior\" at (380, 543, 120, 50)", screen);
		Assert.Contains("button \"Interior\" at (380, 593, 120, 50)", screen);
		Assert.Equal(2, Count(screen, "terior"));
		Assert.Equal(0, Count(player.Frame(Dome(3)), "terior"));
	}

	// Selecting another dome takes the one in close-up back to the overview.
	[Fact]
	public void SelectingAnotherDomeEndsTheCloseUp() {
		player.Frame(Dome(2));
		player.Frame(Dome(2, Exterior));
		var screen = player.Frame(Dome(4));
		Assert.False(On("Domev2extcam"));
		Assert.True(On("Dome2vplants"));
		Assert.True(On("CentralCam"));
		Assert.Contains(DomeTitle, screen);
		Assert.Contains("button \"Exterior\" at (500, 543, 120, 50)", screen);
		Assert.Equal(2, Count(screen, "terior"));
	}

	// Exterior and Interior, for domes 2 to 6.
	[Theory]
	[InlineData(2, 6)]
	[InlineData(3, 9)]
	[InlineData(4, 12)]
	[InlineData(5, 15)]
	[InlineData(6, 18)]
	public void ExteriorAndInteriorSwitchTheDomesCamera(int n, int metres) {
		// The distance grows by three per dome, so dome 4 gives 12 metres.
		var title = $"label \"Dome Camera Mode: Dome {n}v, {metres} metres\" at (140, 40, 1280, 200)";
		// Closes the general help that the scene opens with, before the dome clicks.
		player.Frame(Close);
		player.Frame(Dome(n));
		Assert.Contains(title, player.Frame(Dome(n, Exterior)));
		Assert.False(On("CentralCam"));
		Assert.False(On($"Dome{n}vplants"));
		Assert.True(On($"Domev{n}extcam"));
		Assert.True(On($"dome{n}vextcam"));
		Assert.False(On($"dome{n}vintcam"));

		Assert.Contains(title, player.Frame(Dome(n, Interior)));
		Assert.True(On($"dome{n}vintcam"));
		Assert.False(On($"dome{n}vextcam"));

		// A second Interior click leaves the close-up for the overview.
		Assert.Contains(DomeTitle, player.Frame(Dome(n, Interior)));
		Assert.True(On("CentralCam"));
		Assert.True(On($"Dome{n}vplants"));
		Assert.False(On($"Domev{n}extcam"));
	}

	// Dome 1: one Exterior toggle, in the Interior slot.
	[Fact]
	public void DomeOneHasOneExteriorToggle() {
		var screen = player.Frame(Dome(1));
		// Dome 1's lone Exterior button sits in the lower slot at y 593, so Dome(1, Interior) at y
		// 618 hits it.
		Assert.Contains("button \"Exterior\" at (140, 593, 120, 50)", screen);
		Assert.Equal(1, Count(screen, "terior"));
		Assert.Contains("label \"Dome Camera Mode: Dome 1v, 4 metres\" at (140, 40, 1280, 200)", player.Frame(Dome(1, Interior)));
		Assert.False(On("CentralCam"));
		Assert.False(On("Dome1vplants"));
		Assert.True(On("Domev1extcam"));

		Assert.Contains(DomeTitle, player.Frame(Dome(1, Interior)));
		Assert.True(On("CentralCam"));
		Assert.False(On("Domev1extcam"));
	}

	[Theory]
	[InlineData("UpArrow", "up", "215, 545")]
	[InlineData("W", "up", "215, 545")]
	[InlineData("DownArrow", "down", "215, 620")]
	[InlineData("S", "down", "215, 620")]
	[InlineData("LeftArrow", "left", "140, 620")]
	[InlineData("A", "left", "140, 620")]
	[InlineData("RightArrow", "right", "290, 620")]
	[InlineData("D", "right", "290, 620")]
	public void KeysShowTheirIndicatorsInWalkMode(string key, string arrow, string at) {
		player.Frame(WalkButton);
		// Down shows the pressed image, and the next empty frame still shows it, so the indicator
		// lasts until the key goes up rather than only for the frame of the key event.
		Assert.Contains($"texture UIcontrol{arrow}2 at ({at}, 75, 75)", player.Frame("down " + key));
		Assert.Contains($"texture UIcontrol{arrow}2 at ({at}, 75, 75)", player.Frame());
		Assert.Contains($"texture UIcontrol{arrow}1 at ({at}, 75, 75)", player.Frame("up " + key));
	}
}
