/*
 * Runs three scenes in order and asserts the Sound, Low, High states each returns after earlier
 * scenes' clicks.
 */
using System.Linq;
using Xunit;

public class ExampleTests
{
	[Fact]
	public void PickedOptionsComeBackInTheNextScene()
	{
		Example.Play("Sound", "High");
		Assert.Equal(new[] { true, true, true }, Example.Play("Low").Select(c => c.isChecked));
		Assert.Equal(new[] { true, true, false }, Example.Play().Select(c => c.isChecked));
	}
}
