namespace System.Windows.Forms
{
	/// <summary>
	/// The list view of the details window; it is used with ListView's own members only.
	/// </summary>
	public class ListViewEx : ListView
	{
	}
}
