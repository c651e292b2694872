/// <summary>
/// The game's settings; no setting of its own yet, so subclasses save and load theirs.
/// </summary>
public class ConfigParams
{
	public virtual void SaveSettings()
	{
	}

	public virtual void LoadSettings()
	{
	}
}
