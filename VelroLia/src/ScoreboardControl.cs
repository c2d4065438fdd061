/*
 * Shows a scoreboard as a WinForms table of eight columns, with one row per entry of a separated
 * connection string. Every cell label is named by a fixed prefix plus its row index, and the other
 * methods find it again through Controls.Find. Row values live in the shared Hashtable ArrayAll
 * under prefix-plus-index keys. LoadRecords fills that table from a stored string, the Load*Row
 * methods refresh single rows through CounterSync and write the results back into it, and
 * SaveRecords serialises it for CurrentId through OleDbDataAccess. BuildGrid has to run before any
 * per-row method, because those throw when a row's labels do not exist; BuildGrid itself forces
 * LoadRecords first. The mode fields decide which columns the Show and Load methods touch, and
 * clicks open each label's Tag through set_link.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using System.Web;

public sealed class ScoreboardControl : UserControl
{
	#region Global values

	/// <summary>
	/// Entries split from the connection string by the separator pattern; assigned by BuildGrid,
	/// and also by LoadRecords on a forced load.
	/// </summary>
	private string[] ArrayConn;
	/// <summary>
	/// Length of ArrayConn. It bounds every per-row loop, and LoadRecords accepts stored data only
	/// when the stored entry count equals it.
	/// </summary>
	private int ArrayCount;
	/// <summary>
	/// -1 means no record; SaveRecords refuses ids of zero or below.
	/// </summary>
	public int CurrentId = -1;
	/// <summary>
	/// Shown by ShowTitle and ShowTitleLine, and also passed to CounterSync in LoadFullRow.
	/// </summary>
	public string Title = string.Empty;
	public string Subtitle = string.Empty;
	/// <summary>
	/// Placeholder text that SetEmptyLabel writes into a cell before its value is fetched.
	/// </summary>
	private string SpanText = StringResolver.GetString( 1663043732 );
	/// <summary>
	/// Name of the last value label the mouse moved over; set by label_MouseMove and empty until
	/// then.
	/// </summary>
	private string btnDisplay = string.Empty;
	/// <summary>
	/// Keys are a field prefix plus the row index; LoadRecords writes 15 entries per row.
	/// </summary>
	private Hashtable ArrayAll = new Hashtable();
	/// <summary>
	/// When exactly 1, the Show methods also fill the change label under each value; any other
	/// value leaves those labels untouched.
	/// </summary>
	public int DetailMode = 1;
	/// <summary>
	/// These four flags are on only when exactly 1. Their setters also restyle the matching header
	/// label, while direct field writes do not.
	/// </summary>
	public int HeaderMode = 1;
	public int ScoreMode = 1;
	public int CountMode = 1;
	public int NoteMode = 1;

	#endregion

	#region Form initialize

	/// <summary>
	/// Only the designer controls exist after construction, so the grid has its header row alone
	/// until BuildGrid is called.
	/// </summary>
	public ScoreboardControl()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Wired to Load in InitializeComponent and takes no action, so loading the control does not
	/// build or fill the grid.
	/// </summary>
	private void ScoreboardControl_Load( object sender, EventArgs e )
	{
	}

	#endregion

	#region Set / Get

	// CurrentId
	public int GetCurrentId()
	{
		return this.CurrentId;
	}
	/// <summary>
	/// Changes the record LoadRecords and SaveRecords address and the id passed to CounterSync.
	/// ArrayAll is not cleared, so a later non-forced LoadRecords keeps the previous record's
	/// values.
	/// </summary>
	public void SetCurrentId( int val )
	{
		this.CurrentId = val;
	}

	// Title
	public string GetTitle()
	{
		return this.Title;
	}
	/// <summary>
	/// The value is read at call time by ShowTitleLine and LoadFullRow; the label does not change
	/// until one of the Show methods runs again.
	/// </summary>
	public void SetTitle( string val )
	{
		this.Title = val;
	}

	// Subtitle
	public string GetSubtitle()
	{
		return this.Subtitle;
	}

	public void SetSubtitle( string val )
	{
		this.Subtitle = val;
	}

	/// <summary>
	/// With is_set false the label is cleared; otherwise the title and subtitle are joined with
	/// fixed text.
	/// </summary>
	public void ShowTitleLine( bool is_set )
	{
		if( is_set )
		{
			// The title and subtitle are read when this runs, so a later SetTitle or SetSubtitle
			// shows only after another call.
			lblTag.Text = this.Title + StringResolver.GetString( 1663044106 ) + this.Subtitle + StringResolver.GetString( 1663044113 );
		}
		else
		{
			lblTag.Text = String.Empty;
		}
	}

	/// <summary>
	/// Despite the name, the value is set by mouse movement over a value label, not by a click.
	/// </summary>
	public string GetLastClickedName()
	{
		return this.btnDisplay;
	}

	/// <summary>
	/// Returns the array itself, so callers share it with this control.
	/// </summary>
	public string[] GetLines()
	{
		return this.ArrayConn;
	}

	/// <summary>
	/// Replaces whatever ShowTitleLine wrote with the bare title.
	/// </summary>
	public void ShowTitle()
	{
		lblTag.Text = this.Title;
	}

	/// <summary>
	/// Stores the flag only; no header is restyled, and change labels already drawn keep their text
	/// until the next Show call.
	/// </summary>
	public void SetDetailMode( int val )
	{
		this.DetailMode = val;
	}

	/// <summary>
	/// Each mode setter stores its flag and passes it to SetLabelFont, which turns the header bold
	/// black for 1 and struck-out light grey otherwise; rows already drawn are not redrawn.
	/// </summary>
	public void SetHeaderMode( int val )
	{
		this.HeaderMode = val;
		// Header labels are found by name, so the name passed must match one set in
		// InitializeComponent.
		SetLabelFont( StringResolver.GetString( 1663055330 ), val, true );
	}
	/// <summary>
	/// Same pattern as SetHeaderMode, for the score header label.
	/// </summary>
	public void SetScoreMode( int val )
	{
		this.ScoreMode = val;
		SetLabelFont( StringResolver.GetString( 1663043749 ), val, true );
	}
	/// <summary>
	/// The count flag also gates LoadMarkRow, LoadFullRow and ShowMarkRow, so turning it off stops
	/// three columns from refreshing.
	/// </summary>
	public void SetCountMode( int val )
	{
		this.CountMode = val;
		SetLabelFont( StringResolver.GetString( 1663043767 ), val, true );
	}
	/// <summary>
	/// The note flag gates only ShowLineDetails; LoadFullRow still fetches and stores when this
	/// flag is off, as long as CountMode is 1.
	/// </summary>
	public void SetNoteMode( int val )
	{
		this.NoteMode = val;
		SetLabelFont( StringResolver.GetString( 1663043769 ), val, true );
	}

	/// <summary>
	/// Resets every value label in each row to the placeholder text in black. Show methods only
	/// ever set red or green, so this is what brings a cell back to black. Controls.Find(...)[0]
	/// throws if BuildGrid has not created row i.
	/// </summary>
	public void ClearValueLabels()
	{

		// Eight value labels per row are reset, and each is looked up twice, once for Text and
		// once for ForeColor. The change labels on the second line keep their text and colour.
		for( int i = 0; i < ArrayCount; i++ )
		{
			// One placeholder string is used for all eight labels of every row.
			string sp_txt = StringResolver.GetString( 1663043927 );

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043934 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043934 ) + i, true )[0] ).ForeColor = Color.Black;

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043948 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043948 ) + i, true )[0] ).ForeColor = Color.Black;

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043846 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043846 ) + i, true )[0] ).ForeColor = Color.Black;

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043856 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043856 ) + i, true )[0] ).ForeColor = Color.Black;

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043873 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043873 ) + i, true )[0] ).ForeColor = Color.Black;

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043900 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043900 ) + i, true )[0] ).ForeColor = Color.Black;

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663044041 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663044041 ) + i, true )[0] ).ForeColor = Color.Black;

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663044067 ) + i, true )[0] ).Text = sp_txt;
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663044067 ) + i, true )[0] ).ForeColor = Color.Black;
		}
	}

	/// <summary>
	/// The label name is a prefix, the key, a separator and the index; the label must already
	/// exist.
	/// </summary>
	public void SetEmptyLabel( string key, int index )
	{
		string name = StringResolver.GetString( 1663044095 ) + key + StringResolver.GetString( 1663044412 ) + index;
		( ( Label ) this.Controls.Find( name, true )[0] ).Text = SpanText;
	}

	/// <summary>
	/// Colours one row's header cells. A count below 5 and a position above 1 are red; otherwise the
	/// existing colour stays. For dayDifference, 1 is green, above 3 is red, and anything else (for
	/// example 2, 3, 0) is black.
	/// </summary>
	public void ApplyCellColors( int row, int currentCount, int countChange, int position, int positionChange, string currentValue, int valueDifference, int dayDifference )
	{

		// With HeaderMode off nothing here runs, so neither the values nor the detail arrows of
		// these three cells change.
		if( HeaderMode == 1 )
		{
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043934 ) + row, true )[0] ).Text = StateHolder.LabTextStr( currentCount );

			// Example: a count of 4 turns red, while 5 keeps the current colour. A cell that was
			// red therefore stays red until ClearValueLabels sets it back to black.
			if( currentCount < 5 )
			{
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043934 ) + row, true )[0] ).ForeColor = Color.Red;
			}

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043948 ) + row, true )[0] ).Text = StateHolder.LabTextStr( position );

			// A position of 2 turns red; 1, 0 and negative values keep the current colour.
			if( position > 1 )
			{
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043948 ) + row, true )[0] ).ForeColor = Color.Red;
			}

			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043846 ) + row, true )[0] ).Text = currentValue;
			if( dayDifference == 1 )
			{
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043846 ) + row, true )[0] ).ForeColor = Color.Green;
			}
			else
			{
				if( dayDifference > 3 )
				{
					( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043846 ) + row, true )[0] ).ForeColor = Color.Red;
				}
				else
				{
					( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043846 ) + row, true )[0] ).ForeColor = Color.Black;
				}
			}

			// The second line under each cell is filled only in detail mode.
			if( DetailMode == 1 )
			{
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043971 ) + row, true )[0] ).Text = StateHolder.arrowASC( countChange );
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043971 ) + row, true )[0] ).ForeColor = StateHolder.RedGreen( countChange, StringResolver.GetString( 1663053789 ) );

				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043997 ) + row, true )[0] ).Text = StateHolder.arrowASC( positionChange );
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043997 ) + row, true )[0] ).ForeColor = StateHolder.RedGreen( positionChange, StringResolver.GetString( 1663044548 ) );

				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663044019 ) + row, true )[0] ).Text = StateHolder.arrowASC( valueDifference );
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663044019 ) + row, true )[0] ).ForeColor = StateHolder.RedGreen( valueDifference, StringResolver.GetString( 1663053789 ) );

			}
		}
	}

	/// <summary>
	/// Only a mode value of exactly 1 counts as on; any other value skips the row.
	/// </summary>
	public void ShowScoreRow( int row, int number, int change )
	{

		// The score value is written as a plain integer, and only its change goes through
		// StateHolder.
		if( ScoreMode == 1 )
		{
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043856 ) + row, true )[0] ).Text = number.ToString();

			// The change goes to a separate label below the value; with DetailMode off, that label
			// keeps whatever text it had.
			if( DetailMode == 1 )
			{
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045193 ) + row, true )[0] ).Text = StateHolder.arrowASC( change );
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045193 ) + row, true )[0] ).ForeColor = StateHolder.RedGreen( change, StringResolver.GetString( 1663053789 ) );
			}
		}
	}

	/// <summary>
	/// Same steps as ShowScoreRow on the count cell: the plain number above, and the arrow for the
	/// change below it in detail mode.
	/// </summary>
	public void ShowCountRow( int row, int number, int change )
	{

		if( CountMode == 1 )
		{
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043873 ) + row, true )[0] ).Text = number.ToString();

			if( DetailMode == 1 )
			{
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045222 ) + row, true )[0] ).Text = StateHolder.arrowASC( change );
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045222 ) + row, true )[0] ).ForeColor = StateHolder.RedGreen( change, StringResolver.GetString( 1663053789 ) );
			}
		}
	}

	/// <summary>
	/// Writes the number that BuildGrid places after the separator label in column 6, with its
	/// change arrow below it.
	/// </summary>
	public void ShowMarkRow( int row, int number, int change )
	{

		// Gated by CountMode, the same flag used by ShowCountRow.
		if( CountMode == 1 )
		{
			( ( Label ) this.Controls.Find( StringResolver.GetString( 1663043900 ) + row, true )[0] ).Text = number.ToString();

			if( DetailMode == 1 )
			{
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045245 ) + row, true )[0] ).Text = StateHolder.arrowASC( change );
				( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045245 ) + row, true )[0] ).ForeColor = StateHolder.RedGreen( change, StringResolver.GetString( 1663053789 ) );
			}
		}
	}

	/// <summary>
	/// Fills a row's status, count and note cells and their tooltips.
	/// </summary>
	public void ShowLineDetails( int row, string count, int mark, string status, string extra, string note )
	{

		// All three labels are looked up before any is written, so a missing row throws before any
		// cell changes.
		if( NoteMode == 1 )
		{
			Label lbl_status = ( Label ) this.Controls.Find( StringResolver.GetString( 1663044041 ) + row, true )[0];
			Label lbl_count = ( Label ) this.Controls.Find( StringResolver.GetString( 1663044067 ) + row, true )[0];
			Label lbl_note = ( Label ) this.Controls.Find( StringResolver.GetString( 1663045142 ) + row, true )[0];

			lbl_status.Text = status;
			tooltip.SetToolTip( lbl_status, status );

			// The count is shown as given; its colour is decided below from its numeric value.
			lbl_count.Text = count;

			lbl_note.Text = note;
			tooltip.SetToolTip( lbl_note, note );

			// The status turns red when it appears inside a fixed list string. An empty status
			// matches at position 0 and so is also red.
			if( StringResolver.GetString( 1663045152 ).IndexOf( status ) != -1 )
			{
				lbl_status.ForeColor = Color.Red;
			}
			else
			{
				// Both branches set a colour, so a status that no longer matches goes from red
				// back to the caption colour on the next call.
				lbl_status.ForeColor = SystemColors.ActiveCaption;
			}

			// Convert.ToInt32 throws on non-numeric text, and a null count reads as 0. Only values
			// above 50 turn red.
			if( Convert.ToInt32( count ) > 50 )
			{
				// There is no else branch. Example: 51 turns red, and a later 50 keeps the red
				// until ClearValueLabels sets the label black.
				lbl_count.ForeColor = Color.Red;
			}

			// A note containing the marker becomes clickable and opens a link built from the row's
			// url key.
			if( note.IndexOf( StringResolver.GetString( 1663045325 ) ) != -1 )
			{
				// When a later note lacks the marker, nothing here undoes the hand cursor, handler
				// or Tag, so the label keeps its earlier link.
				lbl_note.Cursor = Cursors.Hand;
				// Removed first, so a row shown again keeps one handler and a click opens one link.
				lbl_note.Click -= new EventHandler( set_link );
				lbl_note.Click += new EventHandler( set_link );
				// The Tag wraps the row's url-key label text in fixed text; set_link opens it only
				// if the result parses as an absolute http or https address.
				lbl_note.Tag = StringResolver.GetString( 1663054495 ) + ( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045330 ) + row, true )[0] ).Text + StringResolver.GetString( 1663054824 );
			}

			// The mark uses arrowDESC, where the other cells use arrowASC, and the same second
			// RedGreen argument as the position change in ApplyCellColors.
			if( this.DetailMode == 1 )
			{
				Label lbl_mark = ( Label ) this.Controls.Find( StringResolver.GetString( 1663045356 ) + row, true )[0];
				lbl_mark.Text = StateHolder.arrowDESC( mark );
				lbl_mark.ForeColor = StateHolder.RedGreen( mark, StringResolver.GetString( 1663044548 ) );
			}
		}
	}

	/// <summary>
	/// Re-reads one row's header values, stores six of them in ArrayAll and colours the cells.
	/// content[6] is used for colouring only and is never stored, so SaveRecords writes what
	/// LoadRecords read for that key.
	/// </summary>
	public void LoadRowValues( int row )
	{
		if( HeaderMode == 1 )
		{
			// The three shown header cells get the placeholder text before the lookup replaces
			// their values.
			SetEmptyLabel( StringResolver.GetString( 1663053726 ), row );
			SetEmptyLabel( StringResolver.GetString( 1663052894 ), row );
			SetEmptyLabel( StringResolver.GetString( 1663052910 ), row );

			// The lookup takes CurrentId and the row's url-key text and must return at least seven
			// entries. Convert.ToInt32 below throws on non-numeric text at indexes 0, 1, 2, 3, 5
			// or 6.
			string[] content = CounterSync.GetBaiduNumRankDate( CurrentId, ( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045330 ) + row, true )[0] ).Text );

			// These six keys are the ones LoadRecords fills from fields 0 to 2, in the same pair
			// order, so SaveRecords writes the fresh values into those slots.
			ArrayAll[StringResolver.GetString( 1663053726 ) + row] = content[0];
			ArrayAll[StringResolver.GetString( 1663043594 ) + row] = content[1];
			ArrayAll[StringResolver.GetString( 1663052894 ) + row] = content[2];
			ArrayAll[StringResolver.GetString( 1663045252 ) + row] = content[3];
			ArrayAll[StringResolver.GetString( 1663052910 ) + row] = content[4];
			ArrayAll[StringResolver.GetString( 1663045264 ) + row] = content[5];
			ApplyCellColors( row, Convert.ToInt32( content[0] ), Convert.ToInt32( content[1] ), Convert.ToInt32( content[2] ), Convert.ToInt32( content[3] ), content[4], Convert.ToInt32( content[5] ), Convert.ToInt32( content[6] ) );
		}
	}
	/// <summary>
	/// Refreshes only the score pair of one row. LoadCountRow and LoadMarkRow follow the same steps
	/// with another third argument to LinkGetPR and other keys.
	/// </summary>
	public void LoadScoreRow( int row )
	{
		if( ScoreMode == 1 )
		{
			SetEmptyLabel( StringResolver.GetString( 1663052926 ), row );
			// Returns two ints: the shown value and the detail value, both stored so that
			// SaveRecords persists them.
			int[] content = CounterSync.LinkGetPR( CurrentId, ( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045330 ) + row, true )[0] ).Text, StringResolver.GetString( 1663053707 ) );
			// These two keys are the pair LoadRecords reads from field 3, so the refreshed values
			// replace that field on save.
			ArrayAll[StringResolver.GetString( 1663052926 ) + row] = content[0];
			ArrayAll[StringResolver.GetString( 1663045292 ) + row] = content[1];
			ShowScoreRow( row, content[0], content[1] );
		}
	}
	public void LoadCountRow( int row )
	{
		if( CountMode == 1 )
		{
			SetEmptyLabel( StringResolver.GetString( 1663052805 ), row );
			// Same call as LoadScoreRow except for the third argument; the result replaces the
			// field-4 pair in ArrayAll.
			int[] content = CounterSync.LinkGetPR( CurrentId, ( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045330 ) + row, true )[0] ).Text, StringResolver.GetString( 1663050724 ) );
			ArrayAll[StringResolver.GetString( 1663052805 ) + row] = content[0];
			ArrayAll[StringResolver.GetString( 1663045311 ) + row] = content[1];
			ShowCountRow( row, content[0], content[1] );
		}
	}
	public void LoadMarkRow( int row )
	{
		// Gated by CountMode, like LoadCountRow.
		if( CountMode == 1 )
		{
			SetEmptyLabel( StringResolver.GetString( 1663052822 ), row );
			// The result replaces the field-5 pair in ArrayAll and is drawn after the separator in
			// column 6.
			int[] content = CounterSync.LinkGetPR( CurrentId, ( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045330 ) + row, true )[0] ).Text, StringResolver.GetString( 1663050738 ) );
			ArrayAll[StringResolver.GetString( 1663052822 ) + row] = content[0];
			ArrayAll[StringResolver.GetString( 1663045452 ) + row] = content[1];
			ShowMarkRow( row, content[0], content[1] );
		}
	}
	/// <summary>
	/// Gated by CountMode although it fills the note column. ShowLineDetails then checks NoteMode,
	/// so with NoteMode off the page is still fetched and ArrayAll still updated.
	/// </summary>
	public void LoadFullRow( int row )
	{
		if( CountMode == 1 )
		{
			SetEmptyLabel( StringResolver.GetString( 1663045467 ), row );
			SetEmptyLabel( StringResolver.GetString( 1663052825 ), row );
			// The url key read from the red label that BuildGrid names with this prefix.
			string code = ( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045330 ) + row, true )[0] ).Text;
			// The hidden label that BuildGrid fills with the row's click target.
			string link = ( ( Label ) this.Controls.Find( StringResolver.GetString( 1663045483 ) + row, true )[0] ).Text;
			// Fetches a page for the row's url key and converts it with the named encoding before
			// scanning.
			string page = ContextBase.RegExpStr( ContextBase.AutoGetHtml( StringResolver.GetString( 1663054495 ) + code + StringResolver.GetString( 1663049969 ) ), StringResolver.GetString( 1663052464 ) );
			// The result must have at least five entries; content[1] is converted to an int for
			// the mark arrow and throws on non-numeric text.
			string[] content = CounterSync.LinkMarkNumAndInfo( CurrentId, Title, page, code, link );
			// The result order differs from the storage order: content[2] goes to the first key,
			// content[0] to the second and content[1] to the third.
			ArrayAll[StringResolver.GetString( 1663045467 ) + row] = content[2];
			// The three keys cover LoadRecords' single field-6 value and its field-7 pair, so they
			// line up with slots 25, 27 and 29 of SaveRecords.
			ArrayAll[StringResolver.GetString( 1663052825 ) + row] = content[0];
			ArrayAll[StringResolver.GetString( 1663045496 ) + row] = content[1];
			// content[4] becomes the note, and ShowLineDetails calls IndexOf on it, so a null
			// entry throws there.
			ShowLineDetails( row, content[0], Convert.ToInt32( content[1] ), content[2], content[3], content[4] );
		}
	}

	/// <summary>
	/// Empties the table and puts one placeholder label in each of the eight header cells of row 0.
	/// </summary>
	public void ResetGridHeaders()
	{
		// Removes every row BuildGrid added along with the designer's header panels, but
		// ArrayCount and ArrayAll stay as they were. Per-row methods called afterwards fail their
		// label lookups.
		tbl_ot.Controls.Clear();

		Label GridLabel01 = new Label();
		GridLabel01.Text = StringResolver.GetString( 1663050495 );
		// TableLayoutPanel.Controls.Add takes the column and then the row, so these eight calls
		// fill columns 0 to 7 of row 0.
		tbl_ot.Controls.Add( GridLabel01, 0, 0 );

		Label GridLabel02 = new Label();
		GridLabel02.Text = StringResolver.GetString( 1663050495 );
		tbl_ot.Controls.Add( GridLabel02, 1, 0 );

		Label GridLabel03 = new Label();
		GridLabel03.Text = StringResolver.GetString( 1663050495 );
		tbl_ot.Controls.Add( GridLabel03, 2, 0 );

		Label GridLabel04 = new Label();
		GridLabel04.Text = StringResolver.GetString( 1663050495 );
		tbl_ot.Controls.Add( GridLabel04, 3, 0 );

		Label GridLabel05 = new Label();
		GridLabel05.Text = StringResolver.GetString( 1663050495 );
		tbl_ot.Controls.Add( GridLabel05, 4, 0 );

		Label GridLabel06 = new Label();
		GridLabel06.Text = StringResolver.GetString( 1663050495 );
		tbl_ot.Controls.Add( GridLabel06, 5, 0 );

		Label GridLabel07 = new Label();
		GridLabel07.Text = StringResolver.GetString( 1663050495 );
		tbl_ot.Controls.Add( GridLabel07, 6, 0 );

		Label GridLabel08 = new Label();
		GridLabel08.Text = StringResolver.GetString( 1663050495 );
		tbl_ot.Controls.Add( GridLabel08, 7, 0 );
	}

	/// <summary>
	/// Rebuilds the grid from a connection string: one row per separated entry, eight columns.
	/// Every cell label is named by a fixed prefix plus the row index, which is how all the
	/// Show/Load/Clear methods find it again with Controls.Find.
	/// </summary>
	public void BuildGrid( string connection, string mid )
	{
		// Clearing also drops the designer's header panels, so after a build row 0 holds the first
		// data entry; a null connection throws on the length check.
		tbl_ot.Controls.Clear();
		tbl_ot.BackColor = Color.Transparent;
		// A connection shorter than 3 characters leaves the grid empty, with no rows to clear or
		// check.
		if( connection.Length < 3 )
		{
			// An empty array rather than null, so GetLines returns zero entries and every per-row
			// loop runs zero times.
			ArrayConn = new string[0];
			ArrayCount = 0;
			return;
		}

		// The separator is a regex pattern matched without regard to case; for example, a string
		// with two separators gives three entries and three rows.
		ArrayConn = Regex.Split( connection, StringResolver.GetString( 1663054659 ), RegexOptions.IgnoreCase );
		ArrayCount = ArrayConn.Length;
		// リンク数を見る。
		tbl_ot.RowCount = ArrayCount;
		// Eight columns, matching the eight ColumnStyles set up in InitializeComponent.
		tbl_ot.ColumnCount = 8;

		// Forced reload, so ArrayAll holds keys for every index before the lookups below. If the
		// stored row count differs from ArrayCount, LoadRecords returns early and those keys may
		// be absent; a missing value reads as null, shown as 0 or empty.
		LoadRecords( mid, true );

		// Each pass builds one row of eight panels at row i, in column order 0 to 7.
		for( int i = 0; i < ArrayCount; i++ )
		{
			string explode_line = ArrayConn[i];

			// Each entry must have at least three '|' fields: text, url and the link opened on
			// click.
			string[] linkdata = explode_line.Split( '|' );

			// A fourth or later '|' field is ignored; only the first three are read.
			string explode_text = linkdata[0];
			string explode_url = linkdata[1];
			string explode_urla = linkdata[2];

			// 値取得
			string currentCount = ArrayAll[StringResolver.GetString( 1663053726 ) + i]?.ToString();
			// Only the count and the position go through Convert.ToInt32 below; the other six
			// values are shown as the stored text.
			string position = ArrayAll[StringResolver.GetString( 1663052894 ) + i]?.ToString();
			string currentValue = ArrayAll[StringResolver.GetString( 1663052910 ) + i]?.ToString();
			string scoreValue = ArrayAll[StringResolver.GetString( 1663052926 ) + i]?.ToString();
			string countValue = ArrayAll[StringResolver.GetString( 1663052805 ) + i]?.ToString();
			string markValue = ArrayAll[StringResolver.GetString( 1663052822 ) + i]?.ToString();
			string lineStatus = ArrayAll[StringResolver.GetString( 1663045467 ) + i]?.ToString();
			string lineCount = ArrayAll[StringResolver.GetString( 1663052825 ) + i]?.ToString();

			// タイトル
			Label lbl_title = new Label();
			// The first column shows the row number starting at 1, so row index 0 displays 1.
			lbl_title.Location = new Point( 4, 15 );
			lbl_title.AutoSize = true;
			lbl_title.Name = StringResolver.GetString( 1663045398 ) + i;
			lbl_title.Text = ( i + 1 ).ToString();

			Panel pnl_title = new Panel();
			pnl_title.Size = new Size( 22, 45 );
			pnl_title.Controls.Add( lbl_title );
			tbl_ot.Controls.Add( pnl_title, 0, i );

			// リンク
			Label lbl_link = new Label();
			lbl_link.Location = new Point( 3, 10 );
			lbl_link.AutoSize = true;
			// Named so it can be found by prefix plus index, like every value cell.
			lbl_link.Name = StringResolver.GetString( 1663045411 ) + i;
			lbl_link.Text = explode_text;
			lbl_link.Cursor = Cursors.Hand;
			// The entry text, the url key and the status label all open the third '|' field when
			// clicked.
			lbl_link.Click += new EventHandler( set_link );
			lbl_link.Tag = explode_urla;
			tooltip.SetToolTip( lbl_link, explode_text );

			Label lbl_linkt1 = new Label();
			lbl_linkt1.Location = new Point( 3, 25 );
			lbl_linkt1.AutoSize = true;
			lbl_linkt1.ForeColor = Color.Red;
			// This label's text is the url key that the Load*Row methods read back for each row.
			lbl_linkt1.Name = StringResolver.GetString( 1663045330 ) + i;
			lbl_linkt1.Text = explode_url;
			lbl_linkt1.Cursor = Cursors.Hand;
			lbl_linkt1.Click += new EventHandler( set_link );
			lbl_linkt1.Tag = explode_urla;
			tooltip.SetToolTip( lbl_linkt1, explode_url );

			// Hidden label that keeps the click target for LoadFullRow to read later.
			Label lbl_linktt = new Label();
			lbl_linktt.Name = StringResolver.GetString( 1663045483 ) + i;
			lbl_linktt.Text = explode_urla;
			lbl_linktt.Visible = false;

			Panel pnl_link = new Panel();
			pnl_link.Size = new Size( 125, 45 );
			pnl_link.Controls.Add( lbl_link );
			pnl_link.Controls.Add( lbl_linkt1 );
			pnl_link.Controls.Add( lbl_linktt );
			// Column 1 holds the visible text, the url key and the hidden click target.
			tbl_ot.Controls.Add( pnl_link, 1, i );

			Label lbl_currentCount = new Label();
			lbl_currentCount.Location = new Point( 3, 15 );
			lbl_currentCount.AutoSize = true;
			// The same name prefix that ClearValueLabels and ApplyCellColors look up, which links
			// this cell to those methods.
			lbl_currentCount.Name = StringResolver.GetString( 1663043934 ) + i;
			lbl_currentCount.Text = StateHolder.LabTextStr( Convert.ToInt32( currentCount ) );
			lbl_currentCount.Cursor = Cursors.Hand;
			lbl_currentCount.Click += new EventHandler( set_link );
			// Mouse movement only records the label name through label_MouseMove and leaves the
			// display unchanged.
			lbl_currentCount.MouseMove += new MouseEventHandler( label_MouseMove );
			// Tag is the link opened by set_link; the url is encoded with the named encoding
			// before being wrapped.
			lbl_currentCount.Tag = StringResolver.GetString( 1663051395 ) + HttpUtility.UrlEncode( StringResolver.GetString( 1663045439 ) + explode_url, Encoding.GetEncoding( StringResolver.GetString( 1663052355 ) ) ) + StringResolver.GetString( 1663051426 );

			// Starts empty and is filled only by ApplyCellColors when DetailMode is 1.
			Label lbl_countChange = new Label();
			lbl_countChange.Location = new Point( 0, 27 );
			lbl_countChange.AutoSize = true;
			lbl_countChange.Name = StringResolver.GetString( 1663043971 ) + i;
			lbl_countChange.Text = string.Empty;

			Panel pnl_currentCount = new Panel();
			pnl_currentCount.Size = new Size( 48, 45 );
			pnl_currentCount.Controls.Add( lbl_currentCount );
			pnl_currentCount.Controls.Add( lbl_countChange );
			tbl_ot.Controls.Add( pnl_currentCount, 2, i );

			Label lbl_position = new Label();
			lbl_position.Location = new Point( 3, 15 );
			lbl_position.AutoSize = true;
			lbl_position.Name = StringResolver.GetString( 1663043948 ) + i;
			lbl_position.Text = StateHolder.LabTextStr( Convert.ToInt32( position ) );
			lbl_position.Cursor = Cursors.Hand;
			lbl_position.Click += new EventHandler( set_link );
			lbl_position.MouseMove += new MouseEventHandler( label_MouseMove );
			// Built the same way as the count cell's Tag, so both cells open the same address.
			lbl_position.Tag = StringResolver.GetString( 1663051395 ) + HttpUtility.UrlEncode( StringResolver.GetString( 1663045439 ) + explode_url, Encoding.GetEncoding( StringResolver.GetString( 1663052355 ) ) ) + StringResolver.GetString( 1663051426 );

			Label lbl_positionChange = new Label();
			lbl_positionChange.Location = new Point( 0, 27 );
			lbl_positionChange.AutoSize = true;
			lbl_positionChange.Name = StringResolver.GetString( 1663043997 ) + i;
			lbl_positionChange.Text = string.Empty;

			Panel pnl_position = new Panel();
			pnl_position.Size = new Size( 25, 45 );
			pnl_position.Controls.Add( lbl_position );
			pnl_position.Controls.Add( lbl_positionChange );
			tbl_ot.Controls.Add( pnl_position, 3, i );

			Label lbl_currentValue = new Label();
			lbl_currentValue.Location = new Point( 3, 15 );
			lbl_currentValue.AutoSize = true;
			lbl_currentValue.Name = StringResolver.GetString( 1663043846 ) + i;
			lbl_currentValue.Text = currentValue;
			lbl_currentValue.Cursor = Cursors.Hand;
			lbl_currentValue.Click += new EventHandler( set_link );
			lbl_currentValue.MouseMove += new MouseEventHandler( label_MouseMove );
			// The third header cell shares that Tag, so all three header values lead to one
			// address.
			lbl_currentValue.Tag = StringResolver.GetString( 1663051395 ) + HttpUtility.UrlEncode( StringResolver.GetString( 1663045439 ) + explode_url, Encoding.GetEncoding( StringResolver.GetString( 1663052355 ) ) ) + StringResolver.GetString( 1663051426 );

			Label lbl_valueDifference = new Label();
			lbl_valueDifference.Location = new Point( 0, 27 );
			lbl_valueDifference.AutoSize = true;
			lbl_valueDifference.Name = StringResolver.GetString( 1663044019 ) + i;
			lbl_valueDifference.Text = string.Empty;

			Panel pnl_currentValue = new Panel();
			pnl_currentValue.Size = new Size( 63, 45 );
			pnl_currentValue.Controls.Add( lbl_currentValue );
			pnl_currentValue.Controls.Add( lbl_valueDifference );
			tbl_ot.Controls.Add( pnl_currentValue, 4, i );

			// Unlike the three cells before it, the score cell has no click handler or Tag.
			Label lbl_score = new Label();
			lbl_score.Location = new Point( 3, 15 );
			lbl_score.AutoSize = true;
			lbl_score.Name = StringResolver.GetString( 1663043856 ) + i;
			lbl_score.Text = scoreValue;
			lbl_score.MouseMove += new MouseEventHandler( label_MouseMove );

			Label lbl_scoreChange = new Label();
			lbl_scoreChange.Location = new Point( 0, 27 );
			lbl_scoreChange.AutoSize = true;
			lbl_scoreChange.Name = StringResolver.GetString( 1663045193 ) + i;
			lbl_scoreChange.Text = string.Empty;

			Panel pnl_score = new Panel();
			pnl_score.Size = new Size( 20, 45 );
			pnl_score.Controls.Add( lbl_score );
			pnl_score.Controls.Add( lbl_scoreChange );
			tbl_ot.Controls.Add( pnl_score, 5, i );

			Label lbl_countValue = new Label();
			lbl_countValue.Location = new Point( 5, 15 );
			lbl_countValue.AutoSize = true;
			lbl_countValue.Name = StringResolver.GetString( 1663043873 ) + i;
			lbl_countValue.Text = countValue;
			lbl_countValue.MouseMove += new MouseEventHandler( label_MouseMove );

			Label lbl_countValueChange = new Label();
			lbl_countValueChange.Location = new Point( 1, 27 );
			lbl_countValueChange.AutoSize = true;
			lbl_countValueChange.Name = StringResolver.GetString( 1663045222 ) + i;
			lbl_countValueChange.Text = string.Empty;

			// Unnamed, so no Controls.Find lookup can reach it; it only separates the count and
			// the mark.
			Label lbl_countSeparator = new Label();
			lbl_countSeparator.Location = new Point( 18, 15 );
			lbl_countSeparator.AutoSize = true;
			lbl_countSeparator.Text = StringResolver.GetString( 1663050458 );

			Label lbl_markValue = new Label();
			lbl_markValue.Location = new Point( 32, 15 );
			lbl_markValue.AutoSize = true;
			lbl_markValue.Name = StringResolver.GetString( 1663043900 ) + i;
			lbl_markValue.Text = markValue;
			lbl_markValue.MouseMove += new MouseEventHandler( label_MouseMove );

			Label lbl_markValueChange = new Label();
			lbl_markValueChange.Location = new Point( 30, 27 );
			lbl_markValueChange.AutoSize = true;
			lbl_markValueChange.Name = StringResolver.GetString( 1663045245 ) + i;
			lbl_markValueChange.Text = string.Empty;

			// Column 6 holds the count, the separator, the mark and the two change labels under
			// them.
			Panel pnl_countAndMark = new Panel();
			pnl_countAndMark.Size = new Size( 50, 45 );
			pnl_countAndMark.Controls.Add( lbl_countValue );
			pnl_countAndMark.Controls.Add( lbl_countSeparator );
			pnl_countAndMark.Controls.Add( lbl_markValue );
			pnl_countAndMark.Controls.Add( lbl_countValueChange );
			pnl_countAndMark.Controls.Add( lbl_markValueChange );
			tbl_ot.Controls.Add( pnl_countAndMark, 6, i );

			// A static caption with no name; its text is the same fixed string the designer uses
			// for the column-7 header caption.
			Label lbl_statusCaption = new Label();
			lbl_statusCaption.Location = new Point( 3, 14 );
			lbl_statusCaption.Size = new Size( 41, 12 );
			lbl_statusCaption.Text = StringResolver.GetString( 1663045571 );

			// Starts in the caption colour; ShowLineDetails recolours it red or back to this
			// colour.
			Label lbl_status = new Label();
			lbl_status.Location = new Point( 42, 14 );
			lbl_status.AutoSize = true;
			lbl_status.ForeColor = SystemColors.ActiveCaption;
			lbl_status.Name = StringResolver.GetString( 1663044041 ) + i;
			lbl_status.Text = lineStatus;
			lbl_status.Cursor = Cursors.Hand;
			lbl_status.Click += new EventHandler( set_link );
			lbl_status.Tag = explode_urla;

			Label lbl_countCaption = new Label();
			lbl_countCaption.Location = new Point( 3, 29 );
			lbl_countCaption.Size = new Size( 53, 12 );
			lbl_countCaption.Text = StringResolver.GetString( 1663045590 );

			// A fixed 17 by 12 size, unlike the AutoSize labels around it.
			Label lbl_count = new Label();
			lbl_count.Location = new Point( 55, 29 );
			lbl_count.Name = StringResolver.GetString( 1663044067 ) + i;
			lbl_count.Size = new Size( 17, 12 );
			lbl_count.Text = lineCount;
			lbl_count.MouseMove += new MouseEventHandler( label_MouseMove );

			// Filled with the mark arrow only by ShowLineDetails in detail mode.
			Label lbl_mark = new Label();
			lbl_mark.Location = new Point( 72, 29 );
			lbl_mark.AutoSize = true;
			lbl_mark.Name = StringResolver.GetString( 1663045356 ) + i;
			lbl_mark.Text = string.Empty;

			// Placed at the top of the details panel in red, and filled by ShowLineDetails with a
			// tooltip and an optional link.
			Label lbl_note = new Label();
			lbl_note.ForeColor = Color.Red;
			lbl_note.Location = new Point( 3, 0 );
			lbl_note.AutoSize = true;
			lbl_note.Name = StringResolver.GetString( 1663045142 ) + i;
			lbl_note.Text = string.Empty;

			Panel pnl_details = new Panel();
			pnl_details.Size = new Size( 153, 45 );
			pnl_details.Controls.Add( lbl_statusCaption );
			pnl_details.Controls.Add( lbl_status );
			pnl_details.Controls.Add( lbl_countCaption );
			pnl_details.Controls.Add( lbl_count );
			pnl_details.Controls.Add( lbl_mark );
			pnl_details.Controls.Add( lbl_note );
			tbl_ot.Controls.Add( pnl_details, 7, i );
		}
		// Runs once after all rows have been added to the table.
		tbl_ot.HorizontalScroll.Visible = false;

	}

	/// <summary>
	/// Fills ArrayAll with 15 keyed values per row. When forceReload is false and values are already
	/// cached, nothing is read.
	/// </summary>
	public void LoadRecords( string mid, bool forceReload )
	{
		// Example: with forceReload false, the first call on an empty table loads, and a second
		// call returns at once even if CurrentId changed in between.
		if( !forceReload && ArrayAll.Count > 0 )
		{
			return;
		}

		OleDbDataAccess db;
		System.Data.DataRow dataRow;
		// With no mid passed in, the stored record for CurrentId supplies it. On a forced load it
		// also supplies the row list, which resets ArrayConn and ArrayCount.
		if( mid.Length == 0 )
		{
			// A new data-access object per call, queried with a fixed prefix followed by
			// CurrentId.
			db = new OleDbDataAccess();
			dataRow = db.GetDataRow( StringResolver.GetString( 1663045607 ) + CurrentId );
			// With no record, mid stays empty, and splitting it below gives one empty entry, so
			// the count check passes only when ArrayCount is 1.
			if( dataRow != null )
			{
				mid = dataRow[StringResolver.GetString( 1663045533 )].ToString();
				if( forceReload )
				{
					// Only a forced load replaces the rows; a plain load keeps the rows that
					// BuildGrid split.
					ArrayConn = Regex.Split( dataRow[StringResolver.GetString( 1663045550 )].ToString(), StringResolver.GetString( 1663054659 ), RegexOptions.IgnoreCase );
					ArrayCount = ArrayConn.Length;
				}
			}
		}

		// The same separator pattern that BuildGrid and SaveRecords use, so stored entries line up
		// with grid rows by index.
		string[] analysis_of_structure = Regex.Split( mid, StringResolver.GetString( 1663054659 ), RegexOptions.IgnoreCase );

		// リンク数と配列数を比較する。

		if( analysis_of_structure.Length != ArrayCount )
		{
			// Example: 4 stored entries against 3 rows shows both counts and returns, and ArrayAll
			// keeps its previous contents.
			MessageBox.Show( StringResolver.GetString( 1663045552 ) + analysis_of_structure.Length + StringResolver.GetString( 1663052112 ) + ArrayCount + StringResolver.GetString( 1663043680 ) );
			return;
		}
		// Cleared first because Hashtable.Add throws on a duplicate key.
		ArrayAll.Clear();

		for( int i = 0; i < ArrayCount; i++ )
		{
			// リンク数の配列値をセットする。
			string row = analysis_of_structure[i] + StringResolver.GetString( 1663044711 );
			string[] content = row.Split( '|' );

			string content0 = content[0];
			// Each field is a comma pair. Only the first item of field 6 is kept; every other
			// field gives two values.
			string[] explode0 = content0.Split( ',' );

			string content1 = content[1];
			string[] explode1 = content1.Split( ',' );

			string content2 = content[2];
			string[] explode2 = content2.Split( ',' );

			string content3 = content[3];
			string[] explode3 = content3.Split( ',' );

			string content4 = content[4];
			string[] explode4 = content4.Split( ',' );

			string content5 = content[5];
			string[] explode5 = content5.Split( ',' );

			string content6 = content[6];
			string[] explode6 = content6.Split( ',' );

			string content7 = content[7];
			string[] explode7 = content7.Split( ',' );

			// Every key is a prefix shared with BuildGrid, the Load*Row methods and SaveRecords,
			// plus the row index; for row 2 each key ends in 2.
			ArrayAll.Add( StringResolver.GetString( 1663053726 ) + i, explode0[0] );
			// Field 0 and every other field except 6 needs a comma, or index 1 throws here.
			ArrayAll.Add( StringResolver.GetString( 1663043594 ) + i, explode0[1] );
			ArrayAll.Add( StringResolver.GetString( 1663052894 ) + i, explode1[0] );
			ArrayAll.Add( StringResolver.GetString( 1663045252 ) + i, explode1[1] );
			ArrayAll.Add( StringResolver.GetString( 1663052910 ) + i, explode2[0] );
			ArrayAll.Add( StringResolver.GetString( 1663045264 ) + i, explode2[1] );
			ArrayAll.Add( StringResolver.GetString( 1663052926 ) + i, explode3[0] );
			ArrayAll.Add( StringResolver.GetString( 1663045292 ) + i, explode3[1] );
			ArrayAll.Add( StringResolver.GetString( 1663052805 ) + i, explode4[0] );
			ArrayAll.Add( StringResolver.GetString( 1663045311 ) + i, explode4[1] );
			ArrayAll.Add( StringResolver.GetString( 1663052822 ) + i, explode5[0] );
			ArrayAll.Add( StringResolver.GetString( 1663045452 ) + i, explode5[1] );
			ArrayAll.Add( StringResolver.GetString( 1663045467 ) + i, explode6[0] );
			ArrayAll.Add( StringResolver.GetString( 1663052825 ) + i, explode7[0] );
			ArrayAll.Add( StringResolver.GetString( 1663045496 ) + i, explode7[1] );
		}
	}

	/// <summary>
	/// Writes ArrayAll back as one string for CurrentId, in the same field order LoadRecords reads.
	/// </summary>
	public void SaveRecords()
	{
		// Any exception ends the save without a message.
		try
		{

			// Nothing is saved with no rows, no loaded values, or a CurrentId of zero or below (-1
			// by default).
			if( ( ArrayCount == 0 ) || ( ArrayAll.Count == 0 ) || ( CurrentId <= 0 ) )
			{
				return;
			}

			string link_txt = string.Empty;

			int i;
			object content;
			object[] txt;
			// Each row is appended to link_txt in row order, so stored entries match grid rows by
			// index.
			for( i = 0; i < ArrayCount; i++ )
			{
				// The text built so far goes into txt[0], so each pass appends one row to
				// link_txt.
				content = link_txt;
				// Thirty slots: the text built so far, then the 15 values with fixed strings
				// between them. Within a pair one string joins the two values and another joins
				// the pairs; slot 26 uses a third string, because field 6 gives a single value.
				txt = new object[30];
				txt[0] = content;
				txt[1] = ArrayAll[StringResolver.GetString( 1663053726 ) + i];
				txt[2] = StringResolver.GetString( 1663050458 );
				txt[3] = ArrayAll[StringResolver.GetString( 1663043594 ) + i];
				txt[4] = StringResolver.GetString( 1663052112 );
				txt[5] = ArrayAll[StringResolver.GetString( 1663052894 ) + i];
				txt[6] = StringResolver.GetString( 1663050458 );
				txt[7] = ArrayAll[StringResolver.GetString( 1663045252 ) + i];
				txt[8] = StringResolver.GetString( 1663052112 );
				txt[9] = ArrayAll[StringResolver.GetString( 1663052910 ) + i];
				txt[10] = StringResolver.GetString( 1663050458 );
				txt[11] = ArrayAll[StringResolver.GetString( 1663045264 ) + i];
				txt[12] = StringResolver.GetString( 1663052112 );
				txt[13] = ArrayAll[StringResolver.GetString( 1663052926 ) + i];
				txt[14] = StringResolver.GetString( 1663050458 );
				txt[15] = ArrayAll[StringResolver.GetString( 1663045292 ) + i];
				txt[16] = StringResolver.GetString( 1663052112 );
				txt[17] = ArrayAll[StringResolver.GetString( 1663052805 ) + i];
				txt[18] = StringResolver.GetString( 1663050458 );
				txt[19] = ArrayAll[StringResolver.GetString( 1663045311 ) + i];
				txt[20] = StringResolver.GetString( 1663052112 );
				txt[21] = ArrayAll[StringResolver.GetString( 1663052822 ) + i];
				txt[22] = StringResolver.GetString( 1663050458 );
				txt[23] = ArrayAll[StringResolver.GetString( 1663045452 ) + i];
				txt[24] = StringResolver.GetString( 1663052112 );
				txt[25] = ArrayAll[StringResolver.GetString( 1663045467 ) + i];
				txt[26] = StringResolver.GetString( 1663044616 );
				txt[27] = ArrayAll[StringResolver.GetString( 1663052825 ) + i];
				txt[28] = StringResolver.GetString( 1663050458 );
				txt[29] = ArrayAll[StringResolver.GetString( 1663045496 ) + i];
				// string.Concat writes a null slot as empty, so a missing key leaves that value
				// blank in the stored text.
				link_txt = string.Concat( txt );

				// The separator goes only between rows, never after the last one.
				if( ( i + 1 ) < ArrayCount )
				{
					link_txt += StringResolver.GetString( 1663054659 );
				}
			}
			// A fresh data-access object for the single update below.
			OleDbDataAccess db = new OleDbDataAccess();
			object[] setValArry = new object[4];
			setValArry[0] = StringResolver.GetString( 1663044638 );
			// The accumulated text goes through StringStr before being joined into the query.
			setValArry[1] = db.StringStr( link_txt );
			setValArry[2] = StringResolver.GetString( 1663051345 );
			setValArry[3] = CurrentId;
			// Updates the record for CurrentId, the same id LoadRecords queries when mid is empty.
			db.ExecuteSQL( string.Concat( setValArry ) );
		}
		catch
		{
		}
	}

	/// <summary>
	/// A mode of 1 shows the header label in black; any other value shows it struck out in light
	/// grey. With bold set, it is bold in both cases.
	/// </summary>
	public void SetLabelFont( string item, int is_visible, bool bold )
	{
		Label linkLabel;
		if( is_visible == 1 )
		{
			// The recursive search uses the first match; a name with no label throws here, and the
			// same happens in the other branch.
			linkLabel = ( Label ) this.Controls.Find( item, true )[0];
			if( bold )
			{
				// Both branches use one fixed font family at 9 points and differ only in style.
				linkLabel.Font = new Font( StringResolver.GetString( 1663055345 ), 9f, FontStyle.Bold );
			}
			else
			{
				linkLabel.Font = new Font( StringResolver.GetString( 1663055345 ), 9f );
			}

			linkLabel.ForeColor = Color.Black;
		}
		else
		{
			linkLabel = ( Label ) this.Controls.Find( item, true )[0];
			if( bold )
			{
				linkLabel.Font = new Font( StringResolver.GetString( 1663055345 ), 9f, FontStyle.Bold | FontStyle.Strikeout );
			}
			else
			{
				linkLabel.Font = new Font( StringResolver.GetString( 1663055345 ), 9f, FontStyle.Strikeout );
			}

			linkLabel.ForeColor = Color.LightGray;
		}
	}
	/// <summary>
	/// Opens only absolute http or https links from the label's Tag; any other value is ignored.
	/// </summary>
	private void set_link( object Sender, EventArgs e )
	{
		// Every handler wiring in BuildGrid and ShowLineDetails sets a Tag before a click can
		// arrive, and ToString would throw on a null Tag.
		Uri target;
		if( Uri.TryCreate( ( ( Label ) Sender ).Tag.ToString(), UriKind.Absolute, out target )
			&& ( target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps ) )
		{
			// The normalised AbsoluteUri is started, not the raw Tag text.
			System.Diagnostics.Process.Start( target.AbsoluteUri );
		}
	}
	private void label_MouseMove( object Sender, MouseEventArgs e )
	{
		// Remembers the last hovered label name for GetLastClickedName.
		btnDisplay = ( ( Label ) Sender ).Name.ToString();
		// Each mouse move over a value label raises this control's TabIndex by one, which shifts
		// its place in the parent's tab order.
		this.TabIndex += 1;
	}

	#endregion

	#region initializecomponent
	/// <summary>
	/// Disposes designer components such as the tooltip before the base control.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing && ( components != null ) )
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}


	/// <summary>
	/// Owns the tooltip, so Dispose releases it along with the control.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// The grid table: BuildGrid and ResetGridHeaders clear it and add rows, and the header panels
	/// occupy its row 0 until then.
	/// </summary>
	private System.Windows.Forms.TableLayoutPanel tbl_ot;
	private System.Windows.Forms.Panel pnlHeaderParam1;
	private System.Windows.Forms.Label lblNotice1;
	private System.Windows.Forms.Label lblNotice2;
	private System.Windows.Forms.Panel pnlHeaderParam7;
	private System.Windows.Forms.Label lblRestrictionsNotice3;
	private System.Windows.Forms.Label lblRestrictionNotice2;
	private System.Windows.Forms.Label lblRestrictionNotice1;
	private System.Windows.Forms.Label lblRestrictionNotice;
	private System.Windows.Forms.Panel pnlHeaderParam8;
	private System.Windows.Forms.Label lblSecondaryStatus2;
	private System.Windows.Forms.Label lblSecondaryStatus1;
	private System.Windows.Forms.Label lblSecondaryStatus;
	private System.Windows.Forms.Panel pnl_table_header2;
	private System.Windows.Forms.Panel pnl_table_header3;
	private System.Windows.Forms.Panel pnl_table_header4;
	private System.Windows.Forms.Panel pnl_table_header5;
	/// <summary>
	/// The title label written by ShowTitle and ShowTitleLine.
	/// </summary>
	private System.Windows.Forms.Label lblTag;
	private System.Windows.Forms.Label lbl_livetest_4;
	private System.Windows.Forms.Label lbl_livetest_3;
	private System.Windows.Forms.Label lbl_livetest_2;
	private System.Windows.Forms.Label lbl_livetest_1;
	private System.Windows.Forms.Label lbl_header_param3;
	private System.Windows.Forms.Label lbl_header_param4;
	private System.Windows.Forms.Label lbl_header_param5;
	private System.Windows.Forms.Label lbl_header_param6;
	private System.Windows.Forms.Label lbl_header_param1;
	/// <summary>
	/// Shared by every row: BuildGrid sets tooltips on the link labels, and ShowLineDetails on the
	/// status and note labels.
	/// </summary>
	private System.Windows.Forms.ToolTip tooltip;

	/// <summary>
	/// Builds the fixed layout: the table with eight absolute-width columns and one 55-pixel header
	/// row holding seven panels, three of them hidden, and the header labels above it whose names
	/// the mode setters pass to SetLabelFont. Layout is suspended while children are added and
	/// resumed at the end.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.tbl_ot = new System.Windows.Forms.TableLayoutPanel();
		this.pnlHeaderParam1 = new System.Windows.Forms.Panel();
		this.lblNotice1 = new System.Windows.Forms.Label();
		this.lblNotice2 = new System.Windows.Forms.Label();
		this.pnlHeaderParam7 = new System.Windows.Forms.Panel();
		this.lblRestrictionsNotice3 = new System.Windows.Forms.Label();
		this.lblRestrictionNotice2 = new System.Windows.Forms.Label();
		this.lblRestrictionNotice1 = new System.Windows.Forms.Label();
		this.lblRestrictionNotice = new System.Windows.Forms.Label();
		this.pnlHeaderParam8 = new System.Windows.Forms.Panel();
		this.lblSecondaryStatus2 = new System.Windows.Forms.Label();
		this.lblSecondaryStatus1 = new System.Windows.Forms.Label();
		this.lblSecondaryStatus = new System.Windows.Forms.Label();
		this.pnl_table_header2 = new System.Windows.Forms.Panel();
		this.pnl_table_header3 = new System.Windows.Forms.Panel();
		this.pnl_table_header4 = new System.Windows.Forms.Panel();
		this.pnl_table_header5 = new System.Windows.Forms.Panel();
		this.lblTag = new System.Windows.Forms.Label();
		this.lbl_livetest_4 = new System.Windows.Forms.Label();
		this.lbl_livetest_3 = new System.Windows.Forms.Label();
		this.lbl_livetest_2 = new System.Windows.Forms.Label();
		this.lbl_livetest_1 = new System.Windows.Forms.Label();
		this.lbl_header_param3 = new System.Windows.Forms.Label();
		this.lbl_header_param4 = new System.Windows.Forms.Label();
		this.lbl_header_param5 = new System.Windows.Forms.Label();
		this.lbl_header_param6 = new System.Windows.Forms.Label();
		this.lbl_header_param1 = new System.Windows.Forms.Label();
		this.tooltip = new System.Windows.Forms.ToolTip( this.components );
		this.tbl_ot.SuspendLayout();
		this.pnlHeaderParam1.SuspendLayout();
		this.pnlHeaderParam7.SuspendLayout();
		this.pnlHeaderParam8.SuspendLayout();
		this.SuspendLayout();
		// 
		// tbl_ot
		// 
		this.tbl_ot.AutoScroll = true;
		this.tbl_ot.AutoSize = true;
		this.tbl_ot.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
		this.tbl_ot.ColumnCount = 8;
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 29F ) );
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 132F ) );
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 54F ) );
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 31F ) );
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 69F ) );
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 26F ) );
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 57F ) );
		this.tbl_ot.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 160F ) );
		this.tbl_ot.Controls.Add( this.pnlHeaderParam1, 1, 0 );
		this.tbl_ot.Controls.Add( this.pnlHeaderParam7, 7, 0 );
		this.tbl_ot.Controls.Add( this.pnlHeaderParam8, 6, 0 );
		this.tbl_ot.Controls.Add( this.pnl_table_header2, 2, 0 );
		this.tbl_ot.Controls.Add( this.pnl_table_header3, 3, 0 );
		this.tbl_ot.Controls.Add( this.pnl_table_header4, 4, 0 );
		this.tbl_ot.Controls.Add( this.pnl_table_header5, 5, 0 );
		this.tbl_ot.Location = new System.Drawing.Point( 5, 46 );
		this.tbl_ot.Margin = new System.Windows.Forms.Padding( 0 );
		this.tbl_ot.Name = StringResolver.GetString( 1663044665 );
		this.tbl_ot.RowCount = 1;
		this.tbl_ot.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 55F ) );
		this.tbl_ot.Size = new System.Drawing.Size( 576, 59 );
		this.tbl_ot.TabIndex = 205;
		// 
		// pnlHeaderParam1
		// 
		this.pnlHeaderParam1.Controls.Add( this.lblNotice1 );
		this.pnlHeaderParam1.Controls.Add( this.lblNotice2 );
		this.pnlHeaderParam1.Location = new System.Drawing.Point( 36, 5 );
		this.pnlHeaderParam1.Name = StringResolver.GetString( 1663044811 );
		this.pnlHeaderParam1.Size = new System.Drawing.Size( 126, 45 );
		this.pnlHeaderParam1.TabIndex = 0;
		this.pnlHeaderParam1.Visible = false;
		// 
		// lblNotice1
		// 
		this.lblNotice1.AutoSize = true;
		this.lblNotice1.ForeColor = System.Drawing.Color.Red;
		this.lblNotice1.Location = new System.Drawing.Point( 36, 24 );
		this.lblNotice1.Name = StringResolver.GetString( 1663044830 );
		this.lblNotice1.Size = new System.Drawing.Size( 53, 12 );
		this.lblNotice1.TabIndex = 1;
		this.lblNotice1.Text = StringResolver.GetString( 1663044833 );
		// 
		// lblNotice2
		// 
		this.lblNotice2.AutoSize = true;
		this.lblNotice2.Location = new System.Drawing.Point( 14, 9 );
		this.lblNotice2.Name = StringResolver.GetString( 1663044850 );
		this.lblNotice2.Size = new System.Drawing.Size( 101, 12 );
		this.lblNotice2.TabIndex = 0;
		this.lblNotice2.Text = StringResolver.GetString( 1663044741 );
		// 
		// pnlHeaderParam7
		// 
		this.pnlHeaderParam7.Controls.Add( this.lblRestrictionsNotice3 );
		this.pnlHeaderParam7.Controls.Add( this.lblRestrictionNotice2 );
		this.pnlHeaderParam7.Controls.Add( this.lblRestrictionNotice1 );
		this.pnlHeaderParam7.Controls.Add( this.lblRestrictionNotice );
		this.pnlHeaderParam7.Location = new System.Drawing.Point( 417, 5 );
		this.pnlHeaderParam7.Name = StringResolver.GetString( 1663044766 );
		this.pnlHeaderParam7.Size = new System.Drawing.Size( 153, 45 );
		this.pnlHeaderParam7.TabIndex = 1;
		this.pnlHeaderParam7.Visible = false;
		// 
		// lblRestrictionsNotice3
		// 
		this.lblRestrictionsNotice3.AutoSize = true;
		this.lblRestrictionsNotice3.Location = new System.Drawing.Point( 55, 28 );
		this.lblRestrictionsNotice3.Name = StringResolver.GetString( 1663044769 );
		this.lblRestrictionsNotice3.Size = new System.Drawing.Size( 17, 12 );
		this.lblRestrictionsNotice3.TabIndex = 3;
		this.lblRestrictionsNotice3.Text = StringResolver.GetString( 1663044788 );
		// 
		// lblRestrictionNotice2
		// 
		this.lblRestrictionNotice2.AutoSize = true;
		this.lblRestrictionNotice2.Location = new System.Drawing.Point( 3, 28 );
		this.lblRestrictionNotice2.Name = StringResolver.GetString( 1663044795 );
		this.lblRestrictionNotice2.Size = new System.Drawing.Size( 53, 12 );
		this.lblRestrictionNotice2.TabIndex = 2;
		this.lblRestrictionNotice2.Text = StringResolver.GetString( 1663045590 );
		// 
		// lblRestrictionNotice1
		// 
		this.lblRestrictionNotice1.AutoSize = true;
		this.lblRestrictionNotice1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		this.lblRestrictionNotice1.Location = new System.Drawing.Point( 42, 13 );
		this.lblRestrictionNotice1.Name = StringResolver.GetString( 1663044942 );
		this.lblRestrictionNotice1.Size = new System.Drawing.Size( 101, 12 );
		this.lblRestrictionNotice1.TabIndex = 1;
		this.lblRestrictionNotice1.Text = StringResolver.GetString( 1663044945 );
		// 
		// lblRestrictionNotice
		// 
		this.lblRestrictionNotice.AutoSize = true;
		this.lblRestrictionNotice.Location = new System.Drawing.Point( 3, 13 );
		this.lblRestrictionNotice.Name = StringResolver.GetString( 1663044970 );
		this.lblRestrictionNotice.Size = new System.Drawing.Size( 41, 12 );
		this.lblRestrictionNotice.TabIndex = 0;
		this.lblRestrictionNotice.Text = StringResolver.GetString( 1663045571 );
		// 
		// pnlHeaderParam8
		// 
		this.pnlHeaderParam8.Controls.Add( this.lblSecondaryStatus2 );
		this.pnlHeaderParam8.Controls.Add( this.lblSecondaryStatus1 );
		this.pnlHeaderParam8.Controls.Add( this.lblSecondaryStatus );
		this.pnlHeaderParam8.Location = new System.Drawing.Point( 358, 5 );
		this.pnlHeaderParam8.Name = StringResolver.GetString( 1663044989 );
		this.pnlHeaderParam8.Size = new System.Drawing.Size( 50, 45 );
		this.pnlHeaderParam8.TabIndex = 2;
		this.pnlHeaderParam8.Visible = false;
		// 
		// lblSecondaryStatus2
		// 
		this.lblSecondaryStatus2.AutoSize = true;
		this.lblSecondaryStatus2.Location = new System.Drawing.Point( 29, 13 );
		this.lblSecondaryStatus2.Name = StringResolver.GetString( 1663044864 );
		this.lblSecondaryStatus2.Size = new System.Drawing.Size( 17, 12 );
		this.lblSecondaryStatus2.TabIndex = 2;
		this.lblSecondaryStatus2.Text = StringResolver.GetString( 1663044882 );
		// 
		// lblSecondaryStatus1
		// 
		this.lblSecondaryStatus1.AutoSize = true;
		this.lblSecondaryStatus1.Location = new System.Drawing.Point( 21, 13 );
		this.lblSecondaryStatus1.Name = StringResolver.GetString( 1663044889 );
		this.lblSecondaryStatus1.Size = new System.Drawing.Size( 11, 12 );
		this.lblSecondaryStatus1.TabIndex = 1;
		this.lblSecondaryStatus1.Text = StringResolver.GetString( 1663050458 );
		// 
		// lblSecondaryStatus
		// 
		this.lblSecondaryStatus.AutoSize = true;
		this.lblSecondaryStatus.Location = new System.Drawing.Point( 5, 13 );
		this.lblSecondaryStatus.Name = StringResolver.GetString( 1663044907 );
		this.lblSecondaryStatus.Size = new System.Drawing.Size( 17, 12 );
		this.lblSecondaryStatus.TabIndex = 0;
		this.lblSecondaryStatus.Text = StringResolver.GetString( 1663044926 );
		// 
		// pnl_table_header2
		// 
		this.pnl_table_header2.Location = new System.Drawing.Point( 170, 5 );
		this.pnl_table_header2.Name = StringResolver.GetString( 1663045061 );
		this.pnl_table_header2.Size = new System.Drawing.Size( 48, 45 );
		this.pnl_table_header2.TabIndex = 3;
		// 
		// pnl_table_header3
		// 
		this.pnl_table_header3.Location = new System.Drawing.Point( 226, 5 );
		this.pnl_table_header3.Name = StringResolver.GetString( 1663045064 );
		this.pnl_table_header3.Size = new System.Drawing.Size( 25, 45 );
		this.pnl_table_header3.TabIndex = 4;
		// 
		// pnl_table_header4
		// 
		this.pnl_table_header4.Location = new System.Drawing.Point( 259, 5 );
		this.pnl_table_header4.Name = StringResolver.GetString( 1663045083 );
		this.pnl_table_header4.Size = new System.Drawing.Size( 63, 45 );
		this.pnl_table_header4.TabIndex = 5;
		// 
		// pnl_table_header5
		// 
		this.pnl_table_header5.Location = new System.Drawing.Point( 330, 5 );
		this.pnl_table_header5.Name = StringResolver.GetString( 1663045102 );
		this.pnl_table_header5.Size = new System.Drawing.Size( 20, 45 );
		this.pnl_table_header5.TabIndex = 6;
		// 
		// lblTag
		// 
		this.lblTag.AutoSize = true;
		this.lblTag.Location = new System.Drawing.Point( 10, 6 );
		this.lblTag.Name = StringResolver.GetString( 1663055259 );
		this.lblTag.Size = new System.Drawing.Size( 0, 12 );
		this.lblTag.TabIndex = 204;
		// 
		// lbl_livetest_4
		// 
		this.lbl_livetest_4.AutoSize = true;
		this.lbl_livetest_4.Location = new System.Drawing.Point( 534, 6 );
		this.lbl_livetest_4.Name = StringResolver.GetString( 1663055276 );
		this.lbl_livetest_4.Size = new System.Drawing.Size( 47, 12 );
		this.lbl_livetest_4.TabIndex = 203;
		this.lbl_livetest_4.Text = StringResolver.GetString( 1663055294 );
		this.lbl_livetest_4.Visible = false;
		// 
		// lbl_livetest_3
		// 
		this.lbl_livetest_3.AutoSize = true;
		this.lbl_livetest_3.Location = new System.Drawing.Point( 464, 6 );
		this.lbl_livetest_3.Name = StringResolver.GetString( 1663044173 );
		this.lbl_livetest_3.Size = new System.Drawing.Size( 59, 12 );
		this.lbl_livetest_3.TabIndex = 202;
		this.lbl_livetest_3.Text = StringResolver.GetString( 1663044189 );
		this.lbl_livetest_3.Visible = false;
		// 
		// lbl_livetest_2
		// 
		this.lbl_livetest_2.AutoSize = true;
		this.lbl_livetest_2.Font = new System.Drawing.Font( StringResolver.GetString( 1663055345 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 134 ) ) );
		this.lbl_livetest_2.Location = new System.Drawing.Point( 8, 28 );
		this.lbl_livetest_2.Name = StringResolver.GetString( 1663055238 );
		this.lbl_livetest_2.Size = new System.Drawing.Size( 31, 12 );
		this.lbl_livetest_2.TabIndex = 196;
		this.lbl_livetest_2.Text = StringResolver.GetString( 1663045105 );
		// 
		// lbl_livetest_1
		// 
		this.lbl_livetest_1.AutoSize = true;
		this.lbl_livetest_1.Font = new System.Drawing.Font( StringResolver.GetString( 1663055345 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 134 ) ) );
		this.lbl_livetest_1.Location = new System.Drawing.Point( 56, 28 );
		this.lbl_livetest_1.Name = StringResolver.GetString( 1663044998 );
		this.lbl_livetest_1.Size = new System.Drawing.Size( 90, 12 );
		this.lbl_livetest_1.TabIndex = 206;
		this.lbl_livetest_1.Text = StringResolver.GetString( 1663045001 );
		// 
		// lbl_header_param3
		// 
		this.lbl_header_param3.AutoSize = true;
		this.lbl_header_param3.Font = new System.Drawing.Font( StringResolver.GetString( 1663055345 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 134 ) ) );
		this.lbl_header_param3.Location = new System.Drawing.Point( 170, 28 );
		this.lbl_header_param3.Name = StringResolver.GetString( 1663055330 );
		this.lbl_header_param3.Size = new System.Drawing.Size( 149, 12 );
		this.lbl_header_param3.TabIndex = 207;
		this.lbl_header_param3.Text = StringResolver.GetString( 1663045028 );
		// 
		// lbl_header_param4
		// 
		this.lbl_header_param4.AutoSize = true;
		this.lbl_header_param4.Font = new System.Drawing.Font( StringResolver.GetString( 1663055345 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 134 ) ) );
		this.lbl_header_param4.Location = new System.Drawing.Point( 339, 28 );
		this.lbl_header_param4.Name = StringResolver.GetString( 1663043749 );
		this.lbl_header_param4.Size = new System.Drawing.Size( 19, 12 );
		this.lbl_header_param4.TabIndex = 209;
		this.lbl_header_param4.Text = StringResolver.GetString( 1663052926 );
		// 
		// lbl_header_param5
		// 
		this.lbl_header_param5.AutoSize = true;
		this.lbl_header_param5.Font = new System.Drawing.Font( StringResolver.GetString( 1663055345 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 134 ) ) );
		this.lbl_header_param5.Location = new System.Drawing.Point( 360, 28 );
		this.lbl_header_param5.Name = StringResolver.GetString( 1663043767 );
		this.lbl_header_param5.Size = new System.Drawing.Size( 57, 12 );
		this.lbl_header_param5.TabIndex = 210;
		this.lbl_header_param5.Text = StringResolver.GetString( 1663042117 );
		// 
		// lbl_header_param6
		// 
		this.lbl_header_param6.AutoSize = true;
		this.lbl_header_param6.Font = new System.Drawing.Font( StringResolver.GetString( 1663055345 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 134 ) ) );
		this.lbl_header_param6.Location = new System.Drawing.Point( 433, 28 );
		this.lbl_header_param6.Name = StringResolver.GetString( 1663043769 );
		this.lbl_header_param6.Size = new System.Drawing.Size( 135, 12 );
		this.lbl_header_param6.TabIndex = 211;
		this.lbl_header_param6.Text = StringResolver.GetString( 1663042134 );
		// 
		// lbl_header_param1
		// 
		this.lbl_header_param1.AutoSize = true;
		this.lbl_header_param1.Location = new System.Drawing.Point( 361, 14 );
		this.lbl_header_param1.Name = StringResolver.GetString( 1663042155 );
		this.lbl_header_param1.Size = new System.Drawing.Size( 59, 12 );
		this.lbl_header_param1.TabIndex = 213;
		this.lbl_header_param1.Text = StringResolver.GetString( 1663042174 );
		// 
		// ScoreboardControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add( this.lbl_header_param1 );
		this.Controls.Add( this.lbl_header_param6 );
		this.Controls.Add( this.lbl_header_param5 );
		this.Controls.Add( this.lbl_header_param4 );
		this.Controls.Add( this.lbl_header_param3 );
		this.Controls.Add( this.lbl_livetest_1 );
		this.Controls.Add( this.tbl_ot );
		this.Controls.Add( this.lblTag );
		this.Controls.Add( this.lbl_livetest_4 );
		this.Controls.Add( this.lbl_livetest_3 );
		this.Controls.Add( this.lbl_livetest_2 );
		this.Name = StringResolver.GetString( 1663042061 );
		this.Size = new System.Drawing.Size( 590, 113 );
		this.Load += new System.EventHandler( this.ScoreboardControl_Load );
		this.tbl_ot.ResumeLayout( false );
		this.pnlHeaderParam1.ResumeLayout( false );
		this.pnlHeaderParam1.PerformLayout();
		this.pnlHeaderParam7.ResumeLayout( false );
		this.pnlHeaderParam7.PerformLayout();
		this.pnlHeaderParam8.ResumeLayout( false );
		this.pnlHeaderParam8.PerformLayout();
		this.ResumeLayout( false );
		this.PerformLayout();

	}
	#endregion
}
