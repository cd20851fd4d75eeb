/*
 * Runs the scene once with console output captured, then checks the text for the arrow hit,
 * spinner angle, Flurry session, level event and closing ad sequence.
 */
using Xunit;

public class Tests
{
	/// <summary>
	/// Static, so the scene runs once and every fact reads the same capture.
	/// </summary>
	static readonly string output = Run();

	static string Run()
	{
		StringWriter writer = new();
		Console.SetOut(writer);
		Scene.Main();
		return writer.ToString();
	}

	[Fact]
	public void ArrowSticksWhereItHitsAndPlaysItsSound() => Assert.Contains("hit at <0, 0, 9.5>", output);

	[Fact]
	public void SpinnerTurnsNinetyDegreesAboutXInOneSecond() => Assert.Contains("<90, 0, 0>", output);

	[Fact]
	public void FlurrySessionStartsWithItsKey() => Assert.Contains("Flurry YOUR_FLURRY_API_KEY", output);

	[Fact]
	public void LevelEventLogsLevelstateThenFlurrylevel() => Assert.Contains("levelstate [Name, AL], [Level, 1]\nFlurrylevel\n", output);

	[Fact]
	public void ClosedAdIsDestroyedSoASecondClickShowsNothing() => Assert.EndsWith("Flurrylevel\nad ca-app-pub-0000000000000000/0000000000\nHandleAdClosed event received\n", output);
}
