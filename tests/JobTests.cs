using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Scenes are reset for each test, but the clock, PlayerPrefs and Program's static fields carry
	/// over between tests.
	/// </summary>
	public JobTests() => Program.SetBuildScenes();

	[Fact]
	public void SplashLoadsMainMenuTwoSecondsAfterItStarts()
	{
		Assert.Equal(2f, Program.PlaySplash());
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ArrowsBrowseTheVehiclesAndHideAtTheEnds()
	{
		Program.LoadVehicleSelection(new[] { "Cab", "Van", "Limo" });
		Assert.Equal("Cab, Cab details, right, select, back", Program.Shown());
		Assert.False(Program.Press("left"));
		Program.Press("right");
		Assert.Equal("Van, Van details, left, right, select, back", Program.Shown());
		Program.Press("right");
		Assert.Equal("Limo, Limo details, left, select, back", Program.Shown());
		Program.Press("left");
		Assert.Equal("Van, Van details, left, right, select, back", Program.Shown());
		// With two vehicles, one step right reaches the end, and both arrows must still work from
		// there.
		Program.LoadVehicleSelection(new[] { "Cab", "Van" });
		Program.Press("right");
		Assert.True(Program.Press("left"));
		Assert.True(Program.Press("right"));
	}

	[Fact]
	public void SelectSavesTheTaxiAndLoadsLevelSelection()
	{
		Program.LoadVehicleSelection(new[] { "Cab", "Van", "Limo" });
		Program.Press("right");
		Program.Press("select");
		// One step right from Cab saves index 1.
		Assert.Equal(1, PlayerPrefs.GetInt("Taxi"));
		Assert.Equal("LevelSelection", Application.loadedLevelName);
	}

	[Fact]
	public void BackLoadsTheSceneBeforeInTheBuild()
	{
		Program.LoadVehicleSelection(new[] { "Cab", "Van" });
		Program.Press("back");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
