/*
 * Checks that gore is on when nothing has been saved, and that a saved false reaches a new
 * instance when it loads.
 */
using Xunit;

public class ConfigTests
{
	[Fact]
	public void GoreIsOnUntilSavedOff()
	{
		FF_ConfigParams config = new FF_ConfigParams();
		config.LoadSettings();
		Assert.True( config.UseGore() );

		config.SetGore( false );
		config.SaveSettings();
		FF_ConfigParams reloaded = new FF_ConfigParams();
		reloaded.LoadSettings();
		Assert.False( reloaded.UseGore() );
	}
}
