// Stand-in for the Windows shell's COM automation types (the Shell32 and SHDocVw interop
// assemblies) that FenlaLia's Explorer names for the selection of the Explorer window in front.
// They are declarations only, so that branch compiles: on Windows the shell itself implements them,
// and the branch creates the Shell from its CLSID with Marshal.GetTypeFromCLSID, which Mono does not
// support. The desktop's selection, read through user32, works here (stubs/desktop).
using System.Collections;

namespace Shell32
{
	public interface Shell
	{
		/// <summary>The open shell windows (an SHDocVw.IShellWindows), late-bound as in the interop assembly.</summary>
		dynamic Windows();
	}

	public interface FolderItem
	{
		bool IsLink { get; }
		string Name { get; }
		string Path { get; }
	}

	public interface FolderItems : IEnumerable
	{
		int Count { get; }
	}

	public interface IShellFolderViewDual
	{
		FolderItem FocusedItem { get; }
		FolderItems SelectedItems();
	}

	public interface ShellFolderView : IShellFolderViewDual
	{
	}
}

namespace SHDocVw
{
	public interface IShellWindows : IEnumerable
	{
		int Count { get; }
	}

	public interface ShellBrowserWindow
	{
		int HWND { get; }
		object Document { get; }
	}
}
