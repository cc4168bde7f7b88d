namespace dorleza
{
	/// <summary>
	/// How OfferActivity opens the scanner: WithPrice shows the typed bill above the viewfinder.
	/// </summary>
	public enum ScanModes
	{
		WithPrice
	}
}
