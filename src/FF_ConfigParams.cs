/// <summary>
/// Extends the base settings with a gore flag, saved as 1 or 0 under "UseGore"; loading passes 1 as
/// the fallback, so gore starts enabled.
/// </summary>
public class FF_ConfigParams : ConfigParams
{
	public override void SaveSettings()
	{
		base.SaveSettings();
		PlayerPrefsWrapper.SetInt( "UseGore", ( useGore ) ? 1 : 0 );
	}

	public void SetGore( bool gore )
	{
		useGore = gore;
	}

	public bool UseGore()
	{
		return useGore;
	}


	public override void LoadSettings()
	{
		base.LoadSettings();
		useGore = ( PlayerPrefsWrapper.GetInt( "UseGore", 1 ) == 1 );
	}

	private const bool ENABLE_GORE = true;
	private bool useGore = ENABLE_GORE;


}
