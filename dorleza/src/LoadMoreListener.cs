namespace dorleza
{
	/// <summary>
	/// Implemented by the activity that hosts the home list fragments; they cast their activity
	/// to it.
	/// </summary>
	public interface LoadMoreListener
	{
		void DownloadPromoData (DownloadModes mode);
		void DownloadListData (DownloadModes mode);
		void ChangeCat (long _cat);
	}
}
