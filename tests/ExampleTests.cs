using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ExampleTests {

	static string[] Run(params string[] args) {
		// PlayerPrefs is static and shared, so each run starts from empty saved values.
		PlayerPrefs.DeleteAll();
		StringWriter output = new();
		Console.SetOut(output);
		Example.Main(args);
		return output.ToString().Split('\n');
	}

	[Theory]
	[InlineData("Tilt: BrakeOnLeft AccelButton")]
	[InlineData("Tilt: BrakeOnLeft AccelButton", "Tilt")]
	[InlineData("Buttons: LeftButton RightButton BrakeOnRight AccelButton", "Buttons")]
	[InlineData("Wheel: BrakeOnRight AccelButton SteeringWheel", "Wheel")]
	public void SavedChoiceSetsControls(string shown, params string[] args) {
		Assert.Equal(shown, Run(args)[0]);
	}

	[Fact]
	public void EachVideoPaysFiveToNineCoinsAndShowsThem() {
		// Output entries 2 and 3 are the credits after the second and third video press.
		int[] credits = Run().Skip(2).Take(2).Select(line => int.Parse(line.Split(' ')[1])).ToArray();
		Assert.InRange(credits[0], 5, 9);
		Assert.InRange(credits[1] - credits[0], 5, 9);
		Assert.Equal(PlayerPrefs.GetInt("Money"), credits[1]);
	}

	[Fact]
	public void ExitQuitsOnTheSecondPress() {
		// Index 5 sits after the controls line and four press lines.
		Assert.Equal("Quit", Run()[5]);
	}

	[Fact]
	public void LinkOpensOnlyWhenGiven() {
		Assert.Contains("OpenURL https://example.org/", Run("Tilt", "https://example.org/"));
		Assert.DoesNotContain(Run(), line => line.StartsWith("OpenURL"));
	}
}
