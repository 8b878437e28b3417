namespace Velrevex.Base.DevTools
{
	/// <summary>
	/// Levels leave gaps: Onemsiz is zero, the default, then five and ten.
	/// </summary>
	public enum ValidateSeviye
	{
		Onemsiz,
		BeforeMigration = 5,
		AfterMigration = 10
	}
}
