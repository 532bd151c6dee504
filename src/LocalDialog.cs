using System;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// The system's file and folder dialogs (Windows). Where there is none, each takes the system's next answer
/// (SystemDialog); without one the folder dialog gives back the starting folder and the file dialog leaves the
/// file as it was.
/// </summary>
public static class LocalDialog
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	private class BrowseInfo
	{
		public IntPtr hwndOwner = IntPtr.Zero;
		public IntPtr pidlRoot = IntPtr.Zero;
		public string pszDisplayName;
		public string lpszTitle;
		public uint ulFlags;
		public IntPtr lpfn = IntPtr.Zero;
		public IntPtr lParam = IntPtr.Zero;
		public int iImage;
	}

	[DllImport("Comdlg32.dll", SetLastError = true, ThrowOnUnmappableChar = true, CharSet = CharSet.Auto)]
	private static extern bool GetOpenFileName([In, Out] OpenFileName ofn);

	[DllImport("shell32.dll", CharSet = CharSet.Auto)]
	private static extern IntPtr SHBrowseForFolder([In, Out] BrowseInfo bi);

	[DllImport("shell32.dll", CharSet = CharSet.Auto)]
	private static extern bool SHGetPathFromIDList(IntPtr pidl, [Out] char[] path);

	public static bool GetUnityOpenFileName([In, Out] OpenFileName openFileName)
	{
		if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
		{
			if (!SystemDialog.TryTake(out string file) || file.Length == 0)
				return false;
			openFileName.file = file;
			return true;
		}
		bool ok = GetOpenFileName(openFileName);
		openFileName.file = openFileName.file?.TrimEnd('\0');
		return ok;
	}

	/// <summary>
	/// The folder the player picks, or "" when the dialog is cancelled.
	/// </summary>
	public static string GetUnitySaveDir(string title, string startPath)
	{
		if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			return SystemDialog.TryTake(out string folder) ? folder : Directory.Exists(startPath) ? startPath : string.Empty;
		BrowseInfo info = new BrowseInfo { pszDisplayName = new string('\0', 260), lpszTitle = title, ulFlags = 0x00000040 | 0x00000010 };
		IntPtr pidl = SHBrowseForFolder(info);
		if (pidl == IntPtr.Zero)
			return string.Empty;
		char[] path = new char[260];
		SHGetPathFromIDList(pidl, path);
		Marshal.FreeCoTaskMem(pidl);
		return new string(path).TrimEnd('\0');
	}
}
