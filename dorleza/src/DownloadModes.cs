namespace dorleza
{
	/// <summary>
	/// How a home list is downloaded. The fragments ask for OnStart and HomeActivity handles
	/// Standard: both name the first download, so they are one value.
	/// </summary>
	public enum DownloadModes
	{
		OnStart,
		Standard = OnStart,
		ChangeRegion,
		Pull,
		LoadMore
	}
}
