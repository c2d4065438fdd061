/*
 * Keeps program-wide static state that any form can read or change, and starts the application by
 * running MainForm on an STA thread with visual styles.
 */
using System;
using System.Windows.Forms;

internal static class Session
{
	public static string FilterText      = string.Empty;
	public static string SearchText      = string.Empty;
	public static string SelectedText    = string.Empty;
	public static string NoteText        = string.Empty;
	public static int SelectedRowId      = -1;
	public static int SelectedRowIndex   = -1;
	public static DateTime StartDate     = DateTime.Parse(StringResolver.GetString(1663063189));
	/// <summary>
	/// Static fields initialize in textual order, so StartDate is already parsed when CurrentDate
	/// copies it.
	/// </summary>
	public static DateTime CurrentDate   = StartDate;
	public static DateTime MaximumDate   = DateTime.MaxValue;
	// The signed-in user, as LoginForm sets it.
	public static int _Role;
	public static string _Username;
	public static string _SchoolName;
	public static string _CountryName;
	public static string _SchoolPhone;
	public static int _SchoolID;
	public static DateTime _SchoolMemberExpireDate;

	[STAThread]
	private static void Main()
	{
		Application.EnableVisualStyles();
		// This must run before any window is created, so it precedes Application.Run.
		Application.SetCompatibleTextRenderingDefault(false);
		Application.Run(new MainForm());
	}
}
