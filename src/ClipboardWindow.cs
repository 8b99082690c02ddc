/*
 * Shows a borderless window that lists three kinds of receiver items (controllers, schedules and
 * schedule exceptions) in three stacked grids, lets the user tick rows, and hands the ticked rows
 * to a caller-supplied callback. The constructor fills all three grids once from the passed lists,
 * applies theme colors and localized texts, then shows the page chosen by source. The page buttons
 * change the shared source field and call Set_page. The CellClick handlers keep one list of ticked
 * row indices per grid, and the remove button sends the current page's list to the delegate. No
 * code here deletes grid rows; the grids keep their contents after the callback.
 */
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Help;
using PELLEBEX.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
	/// <summary>
	/// Page index is used the same way throughout: 0 is remotes, 1 is schedules, 2 is exceptions
	/// (source, Set_page, the remove handler and the delegate's src).
	/// </summary>
	public class ClipboardWindow : Form
	{
		/// <summary>
		/// src is the page index; positionList holds the ticked grid row indices in ascending
		/// order; isEmpty is true when the ticked count equals the row count of the current grid
		/// and the other two grids have no rows.
		/// </summary>
		public delegate void RemoveDelegate(int src, int[] positionList, bool isEmpty);

		/// <summary>
		/// Supplied by the caller and invoked once per remove-button click; it is assigned only in
		/// the constructor.
		/// </summary>
		private RemoveDelegate removeDelegate;

		/// <summary>
		/// Theme slot 2; used for the active page button and for the text of ticked rows.
		/// </summary>
		private Color accentColor;

		/// <summary>
		/// Theme slot 4; used for inactive page buttons and for the text of unticked rows.
		/// </summary>
		private Color normalColor;

		/// <summary>
		/// Theme slot 1; background of ticked rows.
		/// </summary>
		private Color mainLColor;

		/// <summary>
		/// Theme slot 0; background of unticked rows, the same color Set_theme gives the grid
		/// background.
		/// </summary>
		private Color mainDColor;

		/// <summary>
		/// Indices of ticked rows in remotesGrid, rebuilt on every click in that grid and copied
		/// into an array on remove.
		/// </summary>
		private List<int> remotesSelectedRows;

		/// <summary>
		/// Indices of ticked rows in schedulersGrid, maintained like remotesSelectedRows.
		/// </summary>
		private List<int> schedulesSelectedRows;

		/// <summary>
		/// Indices of ticked rows in exceptionsGrid, maintained like remotesSelectedRows.
		/// </summary>
		private List<int> exceptionsSelectedRows;

		/// <summary>
		/// Page currently shown (0, 1 or 2); also the src value passed to the delegate.
		/// </summary>
		private int source;

		/// <summary>
		/// Select-all toggle for a header click in remotesGrid: false means the next header click
		/// ticks every row.
		/// </summary>
		private bool rSelState;

		private bool sSelState;

		private bool eSelState;

		private IContainer components;

		private DataGridView remotesGrid;

		private Label clipboardLabel;

		private FlowLayoutPanel remoteButtonsPanel;

		private Button remoteCloseButton;

		private Button remoteRemoveButton;

		private DataGridView schedulersGrid;

		private DataGridViewCheckBoxColumn Column1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column6;

		private DataGridView exceptionsGrid;

		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;

		private FlowLayoutPanel flowLayoutPanel1;

		private Button remotePageButton;

		private Button schedulePageButton;

		private Button exceptionPageButton;

		private Panel backPanel;

		private DataGridViewCheckBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn pos;

		private DataGridViewTextBoxColumn num;

		private DataGridViewTextBoxColumn opis;

		private DataGridViewTextBoxColumn typ;

		/// <summary>
		/// Order matters. InitializeComponent creates the controls that Set_theme and Set_language
		/// touch. Set_theme must run before Set_page and before rows are added, because Set_page
		/// reads accentColor and normalColor and new rows copy the row template styles. All three
		/// grids are moved to one point so that only the grid made visible by Set_page is seen.
		/// </summary>
		public ClipboardWindow(int source, List<ReceiverController> rcs, List<ReceiverSchedule> sch, List<ReceiverScheduleException> exc, RemoveDelegate removeDelegate)
		{
			InitializeComponent();
			Set_theme(Main.Default.Theme);
			Set_language();
			this.removeDelegate = removeDelegate;
			remotesGrid.Location = new Point(12, 92);
			schedulersGrid.Location = new Point(12, 92);
			exceptionsGrid.Location = new Point(12, 92);
			remotesSelectedRows = new List<int>();
			schedulesSelectedRows = new List<int>();
			exceptionsSelectedRows = new List<int>();
			remotesGrid.Rows.Clear();
			// num holds the index returned by Rows.Add, so each item's cells go into the row just
			// added. Every row's column 0 starts as false, which the CellClick handlers rely on
			// when they cast that cell to bool.
			int num = 0;
			foreach (ReceiverController rc in rcs)
			{
				num = remotesGrid.Rows.Add();
				remotesGrid.Rows[num].Cells[0].Value = false;
				remotesGrid.Rows[num].Cells[1].Value = rc.Position.ToString();
				remotesGrid.Rows[num].Cells[2].Value = rc.SerialNumber;
				remotesGrid.Rows[num].Cells[3].Value = rc.Description;
				remotesGrid.Rows[num].Cells[4].Value = ControllerTypeHelper.Get_controller_type_name(rc);
			}
			num = 0;
			foreach (ReceiverSchedule item in sch)
			{
				// Schedules with a null Description get no row, so a schedule's row index can
				// differ from its index in sch.
				if (item.Description != null)
				{
					num = schedulersGrid.Rows.Add();
					schedulersGrid.Rows[num].Cells[0].Value = false;
					schedulersGrid.Rows[num].Cells[1].Value = item.Number.ToString();
					schedulersGrid.Rows[num].Cells[2].Value = item.Description;
					if (item.IsActive)
					{
						schedulersGrid.Rows[num].Cells[3].Value = Messages.Yes;
					}
					else
					{
						schedulersGrid.Rows[num].Cells[3].Value = Messages.Not;
					}
					schedulersGrid.Rows[num].Cells[4].Value = item.Time.ToString();
					// week_days is a bit mask: 1 Monday, 2 Tuesday, 4 Wednesday, 8 Thursday, 0x10
					// Friday, 0x20 Saturday, 0x40 Sunday. Each set bit appends the day name plus a
					// comma and space to cell 5. The cell starts null, so Value?.ToString() yields
					// null and the first append gives only the name. Example: 0x15 = 1 + 4 + 0x10
					// gives Monday, Wednesday and Friday, each followed by a comma and a space.
					byte week_days = DaysConverter.Get_week_days(item.DaysOfWeek.ToString());
					if ((week_days & 1) != 0)
					{
						DataGridViewCell dataGridViewCell = schedulersGrid.Rows[num].Cells[5];
						dataGridViewCell.Value = dataGridViewCell.Value?.ToString() + Messages.Monday + ", ";
					}
					if ((week_days & 2) != 0)
					{
						DataGridViewCell dataGridViewCell2 = schedulersGrid.Rows[num].Cells[5];
						dataGridViewCell2.Value = dataGridViewCell2.Value?.ToString() + Messages.Tuesday + ", ";
					}
					if ((week_days & 4) != 0)
					{
						DataGridViewCell dataGridViewCell3 = schedulersGrid.Rows[num].Cells[5];
						dataGridViewCell3.Value = dataGridViewCell3.Value?.ToString() + Messages.Wednesday + ", ";
					}
					if ((week_days & 8) != 0)
					{
						DataGridViewCell dataGridViewCell4 = schedulersGrid.Rows[num].Cells[5];
						dataGridViewCell4.Value = dataGridViewCell4.Value?.ToString() + Messages.Thursday + ", ";
					}
					if ((week_days & 0x10) != 0)
					{
						DataGridViewCell dataGridViewCell5 = schedulersGrid.Rows[num].Cells[5];
						dataGridViewCell5.Value = dataGridViewCell5.Value?.ToString() + Messages.Friday + ", ";
					}
					if ((week_days & 0x20) != 0)
					{
						DataGridViewCell dataGridViewCell6 = schedulersGrid.Rows[num].Cells[5];
						dataGridViewCell6.Value = dataGridViewCell6.Value?.ToString() + Messages.Saturday + ", ";
					}
					if ((week_days & 0x40) != 0)
					{
						DataGridViewCell dataGridViewCell7 = schedulersGrid.Rows[num].Cells[5];
						dataGridViewCell7.Value = dataGridViewCell7.Value?.ToString() + Messages.Sunday + ", ";
					}
					if (item.IncludeExceptions)
					{
						schedulersGrid.Rows[num].Cells[6].Value = Messages.Yes;
					}
					else
					{
						schedulersGrid.Rows[num].Cells[6].Value = Messages.Not;
					}
					// Indices 0 to 3 map to Disable, Enable, Unlock and Lock; any other index
					// leaves cell 7 empty.
					switch (ActionConverter.Get_action_index(item.Action.ToString()))
					{
					case 0:
						schedulersGrid.Rows[num].Cells[7].Value = Messages.Disable;
						break;
					case 1:
						schedulersGrid.Rows[num].Cells[7].Value = Messages.Enable;
						break;
					case 2:
						schedulersGrid.Rows[num].Cells[7].Value = Messages.Unlock;
						break;
					case 3:
						schedulersGrid.Rows[num].Cells[7].Value = Messages.Lock;
						break;
					}
					// A schedule without a channel shows an empty output cell.
					if (item.Channel != null)
					{
						schedulersGrid.Rows[num].Cells[8].Value = item.Channel.Number.ToString();
					}
					else
					{
						schedulersGrid.Rows[num].Cells[8].Value = "";
					}
				}
			}
			num = 0;
			foreach (ReceiverScheduleException item2 in exc)
			{
				// As with schedules, exceptions with a null Description are skipped, so row
				// indices can differ from list indices.
				if (item2.Description != null)
				{
					num = exceptionsGrid.Rows.Add();
					exceptionsGrid.Rows[num].Cells[0].Value = false;
					exceptionsGrid.Rows[num].Cells[1].Value = item2.Number.ToString();
					exceptionsGrid.Rows[num].Cells[2].Value = item2.Description;
					// Keeps only the first 10 characters of each date's ToString result.
					exceptionsGrid.Rows[num].Cells[3].Value = item2.StartDate.ToString().Substring(0, 10);
					exceptionsGrid.Rows[num].Cells[4].Value = item2.EndDate.ToString().Substring(0, 10);
					if (item2.EveryYear)
					{
						exceptionsGrid.Rows[num].Cells[5].Value = Messages.Yes;
					}
					else
					{
						exceptionsGrid.Rows[num].Cells[5].Value = Messages.Not;
					}
				}
			}
			// The chosen page is stored before Set_page so that the remove button acts on that
			// page even if no page button is ever clicked.
			this.source = source;
			Set_page(source);
		}

		/// <summary>
		/// Makes one grid visible, hides the other two, and gives the matching page button the
		/// accent color while the other buttons get the normal color. Any index other than 0, 1 or
		/// 2 changes nothing.
		/// </summary>
		private void Set_page(int index)
		{
			switch (index)
			{
			case 0:
				schedulePageButton.ForeColor = normalColor;
				exceptionPageButton.ForeColor = normalColor;
				remotePageButton.ForeColor = accentColor;
				schedulersGrid.Visible = false;
				exceptionsGrid.Visible = false;
				remotesGrid.Visible = true;
				// BringToFront keeps the visible grid above the others, because all three sit at
				// the same point.
				remotesGrid.BringToFront();
				break;
			case 1:
				exceptionPageButton.ForeColor = normalColor;
				remotePageButton.ForeColor = normalColor;
				schedulePageButton.ForeColor = accentColor;
				exceptionsGrid.Visible = false;
				remotesGrid.Visible = false;
				schedulersGrid.Visible = true;
				schedulersGrid.BringToFront();
				break;
			case 2:
				schedulePageButton.ForeColor = normalColor;
				remotePageButton.ForeColor = normalColor;
				exceptionPageButton.ForeColor = accentColor;
				remotesGrid.Visible = false;
				schedulersGrid.Visible = false;
				exceptionsGrid.Visible = true;
				exceptionsGrid.BringToFront();
				break;
			}
		}

		/// <summary>
		/// Reads six color slots from ThemeHelper for theme tId and keeps four of them in fields
		/// for Set_page and the CellClick handlers. The form takes the accent color and backPanel
		/// takes slot 0. backPanel is 920 by 576 at (2, 2) inside a 924 by 580 client area, which
		/// leaves a 2-pixel accent-colored frame around the borderless form.
		/// </summary>
		private void Set_theme(int tId)
		{
			Color color = ThemeHelper.Set_main_color(tId, 0);
			Color color2 = ThemeHelper.Set_main_color(tId, 1);
			Color color3 = ThemeHelper.Set_main_color(tId, 2);
			Color color4 = ThemeHelper.Set_main_color(tId, 3);
			Color color5 = ThemeHelper.Set_main_color(tId, 4);
			Color color6 = ThemeHelper.Set_main_color(tId, 5);
			accentColor = color3;
			normalColor = color5;
			mainLColor = color2;
			mainDColor = color;
			BackColor = color3;
			backPanel.BackColor = color;
			clipboardLabel.ForeColor = color5;
			remotePageButton.BackColor = color;
			remotePageButton.ForeColor = color5;
			schedulePageButton.BackColor = color;
			schedulePageButton.ForeColor = color5;
			exceptionPageButton.BackColor = color;
			exceptionPageButton.ForeColor = color5;
			remoteButtonsPanel.BackColor = color;
			remoteRemoveButton.BackColor = color;
			remoteRemoveButton.ForeColor = color5;
			remoteCloseButton.BackColor = color;
			remoteCloseButton.ForeColor = color5;
			remotesGrid.BackgroundColor = color;
			remotesGrid.GridColor = color;
			// Row template styles affect only rows added afterwards; the constructor adds every
			// row after Set_theme, so all rows get these colors.
			remotesGrid.RowTemplate.DefaultCellStyle.BackColor = color;
			remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = color;
			remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = color5;
			remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = color5;
			remotesGrid.ColumnHeadersDefaultCellStyle.BackColor = color2;
			remotesGrid.ColumnHeadersDefaultCellStyle.ForeColor = color5;
			schedulersGrid.BackgroundColor = color;
			schedulersGrid.GridColor = color;
			schedulersGrid.RowTemplate.DefaultCellStyle.BackColor = color;
			schedulersGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = color;
			schedulersGrid.RowTemplate.DefaultCellStyle.ForeColor = color5;
			schedulersGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = color5;
			schedulersGrid.ColumnHeadersDefaultCellStyle.BackColor = color2;
			schedulersGrid.ColumnHeadersDefaultCellStyle.ForeColor = color5;
			exceptionsGrid.BackgroundColor = color;
			exceptionsGrid.GridColor = color;
			exceptionsGrid.RowTemplate.DefaultCellStyle.BackColor = color;
			exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = color;
			exceptionsGrid.RowTemplate.DefaultCellStyle.ForeColor = color5;
			exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = color5;
			exceptionsGrid.ColumnHeadersDefaultCellStyle.BackColor = color2;
			exceptionsGrid.ColumnHeadersDefaultCellStyle.ForeColor = color5;
		}

		/// <summary>
		/// Column indices here match the column order set in InitializeComponent. Column 0 of each
		/// grid is the tick column, and its header is left as set there.
		/// </summary>
		private void Set_language()
		{
			clipboardLabel.Text = Messages.Clipboard;
			remotePageButton.Text = Messages.Remotes;
			schedulePageButton.Text = Messages.Schedulers;
			exceptionPageButton.Text = Messages.Exceptions;
			remoteRemoveButton.Text = Messages.Delete_selected;
			remoteCloseButton.Text = Messages.Close;
			remotesGrid.Columns[1].HeaderText = Messages.Position;
			remotesGrid.Columns[2].HeaderText = Messages.Serial_number;
			remotesGrid.Columns[3].HeaderText = Messages.Description;
			remotesGrid.Columns[4].HeaderText = Messages.Type;
			schedulersGrid.Columns[1].HeaderText = Messages.No;
			schedulersGrid.Columns[2].HeaderText = Messages.Description;
			schedulersGrid.Columns[3].HeaderText = Messages.Active;
			schedulersGrid.Columns[4].HeaderText = Messages.Hour;
			schedulersGrid.Columns[5].HeaderText = Messages.Day;
			schedulersGrid.Columns[6].HeaderText = Messages.Exceptions;
			schedulersGrid.Columns[7].HeaderText = Messages.Action;
			schedulersGrid.Columns[8].HeaderText = Messages.Output;
			exceptionsGrid.Columns[1].HeaderText = Messages.No;
			exceptionsGrid.Columns[2].HeaderText = Messages.Description;
			exceptionsGrid.Columns[3].HeaderText = Messages.From;
			exceptionsGrid.Columns[4].HeaderText = Messages.To;
			exceptionsGrid.Columns[5].HeaderText = Messages.Every_year;
		}

		/// <summary>
		/// The page buttons only set source and switch pages; each grid's ticks and selection list
		/// are kept when the page changes.
		/// </summary>
		private void remotePageButton_Click(object sender, EventArgs e)
		{
			source = 0;
			Set_page(source);
		}

		private void schedulePageButton_Click(object sender, EventArgs e)
		{
			source = 1;
			Set_page(source);
		}

		private void exceptionPageButton_Click(object sender, EventArgs e)
		{
			source = 2;
			Set_page(source);
		}

		/// <summary>
		/// remoteCloseButton also carries DialogResult.Cancel, so in a modal display the click sets
		/// that result as well.
		/// </summary>
		private void remoteCloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Copies the current page's selection list into an array, so the caller gets a snapshot
		/// that later clicks cannot change, then computes isEmpty from counts alone. Example: 3
		/// remote rows all ticked, with empty schedule and exception grids, gives array length 3
		/// equal to RowCount 3, so isEmpty is true; one schedule row present keeps it false. When
		/// source is outside 0 to 2, an empty array and false are sent. The button's
		/// DialogResult.OK also sets the form's result in a modal display.
		/// </summary>
		private void remoteRemoveButton_Click(object sender, EventArgs e)
		{
			int[] array = new int[0];
			bool flag = false;
			if (source == 0)
			{
				array = new int[remotesSelectedRows.Count];
				remotesSelectedRows.CopyTo(array);
				if (array.Length == remotesGrid.RowCount && schedulersGrid.RowCount == 0 && exceptionsGrid.RowCount == 0)
				{
					flag = true;
				}
			}
			else if (source == 1)
			{
				array = new int[schedulesSelectedRows.Count];
				schedulesSelectedRows.CopyTo(array);
				if (remotesGrid.RowCount == 0 && schedulersGrid.RowCount == array.Length && exceptionsGrid.RowCount == 0)
				{
					flag = true;
				}
			}
			else if (source == 2)
			{
				array = new int[exceptionsSelectedRows.Count];
				exceptionsSelectedRows.CopyTo(array);
				if (remotesGrid.RowCount == 0 && schedulersGrid.RowCount == 0 && exceptionsGrid.RowCount == array.Length)
				{
					flag = true;
				}
			}
			removeDelegate(source, array, flag);
		}

		/// <summary>
		/// A click on a data row (RowIndex 0 or more) flips that row's tick and colors, then
		/// rebuilds remotesSelectedRows by scanning every row, so the list stays in ascending
		/// order. A negative RowIndex, which a header click gives, ticks or unticks all rows at
		/// once according to rSelState.
		/// </summary>
		private void remotesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Cleared first in both branches, then refilled only from rows whose tick is set.
			remotesSelectedRows.Clear();
			if (e.RowIndex >= 0)
			{
				if (!(bool)remotesGrid.Rows[e.RowIndex].Cells[0].Value)
				{
					remotesGrid.Rows[e.RowIndex].Cells[0].Value = true;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainLColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = accentColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainLColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = accentColor;
				}
				else
				{
					remotesGrid.Rows[e.RowIndex].Cells[0].Value = false;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainDColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = normalColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainDColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = normalColor;
				}
				for (int i = 0; i < remotesGrid.RowCount; i = checked(i + 1))
				{
					if ((bool)remotesGrid.Rows[i].Cells[0].Value)
					{
						remotesSelectedRows.Add(i);
					}
				}
				return;
			}
			// flag captures rSelState before the loop, so every row gets the same action even
			// though rSelState is written inside the loop. Example with 4 rows and rSelState
			// false: all four rows are ticked, the list becomes 0, 1, 2, 3, and rSelState becomes
			// true; the next header click unticks all and leaves the list empty. With no rows, the
			// toggle stays unchanged.
			bool flag = rSelState;
			int num = 0;
			while (num < remotesGrid.RowCount)
			{
				if (!flag)
				{
					remotesGrid.Rows[num].Cells[0].Value = true;
					remotesGrid.Rows[num].DefaultCellStyle.BackColor = mainLColor;
					remotesGrid.Rows[num].DefaultCellStyle.ForeColor = accentColor;
					remotesGrid.Rows[num].DefaultCellStyle.SelectionBackColor = mainLColor;
					remotesGrid.Rows[num].DefaultCellStyle.SelectionForeColor = accentColor;
					remotesSelectedRows.Add(num);
					rSelState = true;
				}
				else
				{
					remotesGrid.Rows[num].Cells[0].Value = false;
					remotesGrid.Rows[num].DefaultCellStyle.BackColor = mainDColor;
					remotesGrid.Rows[num].DefaultCellStyle.ForeColor = normalColor;
					remotesGrid.Rows[num].DefaultCellStyle.SelectionBackColor = mainDColor;
					remotesGrid.Rows[num].DefaultCellStyle.SelectionForeColor = normalColor;
					rSelState = false;
				}
				num = checked(num + 1);
			}
		}

		/// <summary>
		/// Same logic as remotesGrid_CellClick, applied to schedulersGrid, schedulesSelectedRows
		/// and sSelState.
		/// </summary>
		private void schedulersGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			schedulesSelectedRows.Clear();
			if (e.RowIndex >= 0)
			{
				if (!(bool)schedulersGrid.Rows[e.RowIndex].Cells[0].Value)
				{
					schedulersGrid.Rows[e.RowIndex].Cells[0].Value = true;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainLColor;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = accentColor;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainLColor;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = accentColor;
				}
				else
				{
					schedulersGrid.Rows[e.RowIndex].Cells[0].Value = false;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainDColor;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = normalColor;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainDColor;
					schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = normalColor;
				}
				for (int i = 0; i < schedulersGrid.RowCount; i = checked(i + 1))
				{
					if ((bool)schedulersGrid.Rows[i].Cells[0].Value)
					{
						schedulesSelectedRows.Add(i);
					}
				}
				return;
			}
			bool flag = sSelState;
			int num = 0;
			while (num < schedulersGrid.RowCount)
			{
				if (!flag)
				{
					schedulersGrid.Rows[num].Cells[0].Value = true;
					schedulersGrid.Rows[num].DefaultCellStyle.BackColor = mainLColor;
					schedulersGrid.Rows[num].DefaultCellStyle.ForeColor = accentColor;
					schedulersGrid.Rows[num].DefaultCellStyle.SelectionBackColor = mainLColor;
					schedulersGrid.Rows[num].DefaultCellStyle.SelectionForeColor = accentColor;
					schedulesSelectedRows.Add(num);
					sSelState = true;
				}
				else
				{
					schedulersGrid.Rows[num].Cells[0].Value = false;
					schedulersGrid.Rows[num].DefaultCellStyle.BackColor = mainDColor;
					schedulersGrid.Rows[num].DefaultCellStyle.ForeColor = normalColor;
					schedulersGrid.Rows[num].DefaultCellStyle.SelectionBackColor = mainDColor;
					schedulersGrid.Rows[num].DefaultCellStyle.SelectionForeColor = normalColor;
					sSelState = false;
				}
				num = checked(num + 1);
			}
		}

		/// <summary>
		/// Same logic as remotesGrid_CellClick, applied to exceptionsGrid, exceptionsSelectedRows
		/// and eSelState.
		/// </summary>
		private void exceptionsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			exceptionsSelectedRows.Clear();
			if (e.RowIndex >= 0)
			{
				if (!(bool)exceptionsGrid.Rows[e.RowIndex].Cells[0].Value)
				{
					exceptionsGrid.Rows[e.RowIndex].Cells[0].Value = true;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainLColor;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = accentColor;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainLColor;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = accentColor;
				}
				else
				{
					exceptionsGrid.Rows[e.RowIndex].Cells[0].Value = false;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainDColor;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = normalColor;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainDColor;
					exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = normalColor;
				}
				for (int i = 0; i < exceptionsGrid.RowCount; i = checked(i + 1))
				{
					if ((bool)exceptionsGrid.Rows[i].Cells[0].Value)
					{
						exceptionsSelectedRows.Add(i);
					}
				}
				return;
			}
			bool flag = eSelState;
			int num = 0;
			while (num < exceptionsGrid.RowCount)
			{
				if (!flag)
				{
					exceptionsGrid.Rows[num].Cells[0].Value = true;
					exceptionsGrid.Rows[num].DefaultCellStyle.BackColor = mainLColor;
					exceptionsGrid.Rows[num].DefaultCellStyle.ForeColor = accentColor;
					exceptionsGrid.Rows[num].DefaultCellStyle.SelectionBackColor = mainLColor;
					exceptionsGrid.Rows[num].DefaultCellStyle.SelectionForeColor = accentColor;
					exceptionsSelectedRows.Add(num);
					eSelState = true;
				}
				else
				{
					exceptionsGrid.Rows[num].Cells[0].Value = false;
					exceptionsGrid.Rows[num].DefaultCellStyle.BackColor = mainDColor;
					exceptionsGrid.Rows[num].DefaultCellStyle.ForeColor = normalColor;
					exceptionsGrid.Rows[num].DefaultCellStyle.SelectionBackColor = mainDColor;
					exceptionsGrid.Rows[num].DefaultCellStyle.SelectionForeColor = normalColor;
					eSelState = false;
				}
				num = checked(num + 1);
			}
		}

		/// <summary>
		/// Disposes the components container only on an explicit Dispose call (disposing true),
		/// then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds all controls. The column order set here fixes the cell indices used elsewhere:
		/// remotesGrid has the tick column plus 4 text columns (0 to 4), schedulersGrid the tick
		/// column plus 8 (0 to 8), exceptionsGrid the tick column plus 5 (0 to 5). All three grids
		/// start hidden, their row templates are read-only and users cannot add or delete rows, so
		/// ticks change only through the CellClick handlers wired here. Set_theme and Set_language
		/// later replace the colors and texts set here.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			remotesGrid = new DataGridView();
			clipboardLabel = new Label();
			remoteButtonsPanel = new FlowLayoutPanel();
			remoteCloseButton = new Button();
			remoteRemoveButton = new Button();
			schedulersGrid = new DataGridView();
			Column1 = new DataGridViewCheckBoxColumn();
			dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			Column4 = new DataGridViewTextBoxColumn();
			Column5 = new DataGridViewTextBoxColumn();
			Column6 = new DataGridViewTextBoxColumn();
			exceptionsGrid = new DataGridView();
			dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
			dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
			flowLayoutPanel1 = new FlowLayoutPanel();
			remotePageButton = new Button();
			schedulePageButton = new Button();
			exceptionPageButton = new Button();
			backPanel = new Panel();
			dataGridViewTextBoxColumn1 = new DataGridViewCheckBoxColumn();
			pos = new DataGridViewTextBoxColumn();
			num = new DataGridViewTextBoxColumn();
			opis = new DataGridViewTextBoxColumn();
			typ = new DataGridViewTextBoxColumn();
			((ISupportInitialize)remotesGrid).BeginInit();
			remoteButtonsPanel.SuspendLayout();
			((ISupportInitialize)schedulersGrid).BeginInit();
			((ISupportInitialize)exceptionsGrid).BeginInit();
			flowLayoutPanel1.SuspendLayout();
			backPanel.SuspendLayout();
			SuspendLayout();
			remotesGrid.AllowUserToAddRows = false;
			remotesGrid.AllowUserToDeleteRows = false;
			remotesGrid.AllowUserToResizeColumns = false;
			remotesGrid.AllowUserToResizeRows = false;
			remotesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			remotesGrid.BackgroundColor = Color.FromArgb(38, 48, 59);
			remotesGrid.BorderStyle = BorderStyle.None;
			remotesGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			remotesGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = Color.FromArgb(45, 57, 70);
			dataGridViewCellStyle.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle.ForeColor = Color.DarkGray;
			dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
			dataGridViewCellStyle.SelectionForeColor = Color.DarkGray;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			remotesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			remotesGrid.ColumnHeadersHeight = 40;
			remotesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			remotesGrid.Columns.AddRange(dataGridViewTextBoxColumn1, pos, num, opis, typ);
			remotesGrid.EnableHeadersVisualStyles = false;
			remotesGrid.GridColor = Color.FromArgb(64, 64, 64);
			remotesGrid.Location = new Point(10, 90);
			remotesGrid.MultiSelect = false;
			remotesGrid.Name = "remotesGrid";
			remotesGrid.RowHeadersVisible = false;
			remotesGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			remotesGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(38, 48, 59);
			remotesGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.LightGray;
			remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
			remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.LightGray;
			remotesGrid.RowTemplate.Height = 40;
			remotesGrid.RowTemplate.ReadOnly = true;
			remotesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			remotesGrid.Size = new Size(900, 420);
			remotesGrid.TabIndex = 11;
			remotesGrid.Visible = false;
			remotesGrid.CellClick += remotesGrid_CellClick;
			clipboardLabel.AutoSize = true;
			clipboardLabel.Font = new Font("Calibri", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			clipboardLabel.ForeColor = Color.LightGray;
			clipboardLabel.Location = new Point(10, 7);
			clipboardLabel.Name = "clipboardLabel";
			clipboardLabel.Size = new Size(118, 36);
			clipboardLabel.TabIndex = 12;
			clipboardLabel.Text = "Schowek";
			remoteButtonsPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			remoteButtonsPanel.Controls.Add(remoteCloseButton);
			remoteButtonsPanel.Controls.Add(remoteRemoveButton);
			remoteButtonsPanel.FlowDirection = FlowDirection.RightToLeft;
			remoteButtonsPanel.Location = new Point(434, 524);
			remoteButtonsPanel.Name = "remoteButtonsPanel";
			remoteButtonsPanel.Size = new Size(476, 48);
			remoteButtonsPanel.TabIndex = 23;
			remoteCloseButton.AutoSize = true;
			remoteCloseButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			remoteCloseButton.DialogResult = DialogResult.Cancel;
			remoteCloseButton.FlatAppearance.BorderSize = 0;
			remoteCloseButton.FlatStyle = FlatStyle.Flat;
			remoteCloseButton.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			remoteCloseButton.ForeColor = Color.Black;
			remoteCloseButton.Location = new Point(385, 3);
			remoteCloseButton.Margin = new Padding(10, 3, 10, 3);
			remoteCloseButton.MinimumSize = new Size(70, 0);
			remoteCloseButton.Name = "remoteCloseButton";
			remoteCloseButton.Size = new Size(81, 33);
			remoteCloseButton.TabIndex = 23;
			remoteCloseButton.Text = "Zamknij";
			remoteCloseButton.UseVisualStyleBackColor = true;
			remoteCloseButton.Click += remoteCloseButton_Click;
			remoteRemoveButton.AutoSize = true;
			remoteRemoveButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			remoteRemoveButton.DialogResult = DialogResult.OK;
			remoteRemoveButton.FlatAppearance.BorderSize = 0;
			remoteRemoveButton.FlatStyle = FlatStyle.Flat;
			remoteRemoveButton.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			remoteRemoveButton.ForeColor = Color.Black;
			remoteRemoveButton.Location = new Point(212, 3);
			remoteRemoveButton.Margin = new Padding(10, 3, 10, 3);
			remoteRemoveButton.MinimumSize = new Size(70, 0);
			remoteRemoveButton.Name = "remoteRemoveButton";
			remoteRemoveButton.Size = new Size(153, 33);
			remoteRemoveButton.TabIndex = 22;
			remoteRemoveButton.Text = "Usuń zaznaczone";
			remoteRemoveButton.UseVisualStyleBackColor = true;
			remoteRemoveButton.Click += remoteRemoveButton_Click;
			schedulersGrid.AllowUserToAddRows = false;
			schedulersGrid.AllowUserToDeleteRows = false;
			schedulersGrid.AllowUserToResizeColumns = false;
			schedulersGrid.AllowUserToResizeRows = false;
			schedulersGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			schedulersGrid.BackgroundColor = Color.FromArgb(38, 48, 59);
			schedulersGrid.BorderStyle = BorderStyle.None;
			schedulersGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			schedulersGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(45, 57, 70);
			dataGridViewCellStyle2.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle2.ForeColor = Color.DarkGray;
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(38, 48, 59);
			dataGridViewCellStyle2.SelectionForeColor = Color.DarkGray;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			schedulersGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			schedulersGrid.ColumnHeadersHeight = 40;
			schedulersGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			schedulersGrid.Columns.AddRange(Column1, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn6, Column2, Column3, Column4, Column5, Column6);
			schedulersGrid.EnableHeadersVisualStyles = false;
			schedulersGrid.GridColor = Color.FromArgb(64, 64, 64);
			schedulersGrid.Location = new Point(33, 125);
			schedulersGrid.MultiSelect = false;
			schedulersGrid.Name = "schedulersGrid";
			schedulersGrid.RowHeadersVisible = false;
			schedulersGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			schedulersGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(38, 48, 59);
			schedulersGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			schedulersGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.LightGray;
			schedulersGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
			schedulersGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.LightGray;
			schedulersGrid.RowTemplate.Height = 40;
			schedulersGrid.RowTemplate.ReadOnly = true;
			schedulersGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			schedulersGrid.Size = new Size(892, 420);
			schedulersGrid.TabIndex = 12;
			schedulersGrid.Visible = false;
			schedulersGrid.CellClick += schedulersGrid_CellClick;
			Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column1.FillWeight = 5f;
			Column1.HeaderText = "";
			Column1.Name = "Column1";
			dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn5.FillWeight = 5f;
			dataGridViewTextBoxColumn5.HeaderText = "Nr";
			dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			dataGridViewTextBoxColumn5.ReadOnly = true;
			dataGridViewTextBoxColumn5.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn7.FillWeight = 20f;
			dataGridViewTextBoxColumn7.HeaderText = "Opis";
			dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			dataGridViewTextBoxColumn7.ReadOnly = true;
			dataGridViewTextBoxColumn7.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn6.FillWeight = 12f;
			dataGridViewTextBoxColumn6.HeaderText = "Aktywny";
			dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			dataGridViewTextBoxColumn6.ReadOnly = true;
			dataGridViewTextBoxColumn6.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column2.FillWeight = 12f;
			Column2.HeaderText = "Godzina";
			Column2.Name = "Column2";
			Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column3.FillWeight = 12f;
			Column3.HeaderText = "Dzień";
			Column3.Name = "Column3";
			Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column4.FillWeight = 12f;
			Column4.HeaderText = "Wyjątki";
			Column4.Name = "Column4";
			Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column5.FillWeight = 12f;
			Column5.HeaderText = "Akcja";
			Column5.Name = "Column5";
			Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column6.FillWeight = 10f;
			Column6.HeaderText = "Wyjście";
			Column6.Name = "Column6";
			exceptionsGrid.AllowUserToAddRows = false;
			exceptionsGrid.AllowUserToDeleteRows = false;
			exceptionsGrid.AllowUserToResizeColumns = false;
			exceptionsGrid.AllowUserToResizeRows = false;
			exceptionsGrid.BackgroundColor = Color.FromArgb(38, 48, 59);
			exceptionsGrid.BorderStyle = BorderStyle.None;
			exceptionsGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			exceptionsGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(45, 57, 70);
			dataGridViewCellStyle3.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			dataGridViewCellStyle3.ForeColor = Color.DarkGray;
			dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(38, 48, 59);
			dataGridViewCellStyle3.SelectionForeColor = Color.DarkGray;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			exceptionsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			exceptionsGrid.ColumnHeadersHeight = 40;
			exceptionsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			exceptionsGrid.Columns.AddRange(dataGridViewCheckBoxColumn1, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn10, dataGridViewTextBoxColumn11, dataGridViewTextBoxColumn12);
			exceptionsGrid.EnableHeadersVisualStyles = false;
			exceptionsGrid.GridColor = Color.FromArgb(64, 64, 64);
			exceptionsGrid.Location = new Point(52, 168);
			exceptionsGrid.MultiSelect = false;
			exceptionsGrid.Name = "exceptionsGrid";
			exceptionsGrid.RowHeadersVisible = false;
			exceptionsGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			exceptionsGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(38, 48, 59);
			exceptionsGrid.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			exceptionsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.LightGray;
			exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(38, 48, 59);
			exceptionsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.LightGray;
			exceptionsGrid.RowTemplate.Height = 40;
			exceptionsGrid.RowTemplate.ReadOnly = true;
			exceptionsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			exceptionsGrid.Size = new Size(875, 391);
			exceptionsGrid.TabIndex = 12;
			exceptionsGrid.Visible = false;
			exceptionsGrid.CellClick += exceptionsGrid_CellClick;
			dataGridViewCheckBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCheckBoxColumn1.FillWeight = 5f;
			dataGridViewCheckBoxColumn1.HeaderText = "";
			dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn8.FillWeight = 5f;
			dataGridViewTextBoxColumn8.HeaderText = "Nr";
			dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			dataGridViewTextBoxColumn8.ReadOnly = true;
			dataGridViewTextBoxColumn8.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn9.FillWeight = 30f;
			dataGridViewTextBoxColumn9.HeaderText = "Opis wyjątku";
			dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			dataGridViewTextBoxColumn9.ReadOnly = true;
			dataGridViewTextBoxColumn9.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn10.FillWeight = 20f;
			dataGridViewTextBoxColumn10.HeaderText = "Od";
			dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			dataGridViewTextBoxColumn10.ReadOnly = true;
			dataGridViewTextBoxColumn10.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn11.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn11.FillWeight = 20f;
			dataGridViewTextBoxColumn11.HeaderText = "Do";
			dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			dataGridViewTextBoxColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn12.FillWeight = 20f;
			dataGridViewTextBoxColumn12.HeaderText = "Powtarzaj co roku";
			dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			flowLayoutPanel1.Controls.Add(remotePageButton);
			flowLayoutPanel1.Controls.Add(schedulePageButton);
			flowLayoutPanel1.Controls.Add(exceptionPageButton);
			flowLayoutPanel1.Location = new Point(10, 46);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new Size(900, 43);
			flowLayoutPanel1.TabIndex = 26;
			remotePageButton.AutoSize = true;
			remotePageButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			remotePageButton.FlatAppearance.BorderSize = 0;
			remotePageButton.FlatStyle = FlatStyle.Flat;
			remotePageButton.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			remotePageButton.ForeColor = Color.Black;
			remotePageButton.Location = new Point(10, 3);
			remotePageButton.Margin = new Padding(10, 3, 10, 3);
			remotePageButton.MinimumSize = new Size(70, 0);
			remotePageButton.Name = "remotePageButton";
			remotePageButton.Size = new Size(70, 33);
			remotePageButton.TabIndex = 23;
			remotePageButton.Text = "Piloty";
			remotePageButton.UseVisualStyleBackColor = true;
			remotePageButton.Click += remotePageButton_Click;
			schedulePageButton.AutoSize = true;
			schedulePageButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			schedulePageButton.FlatAppearance.BorderSize = 0;
			schedulePageButton.FlatStyle = FlatStyle.Flat;
			schedulePageButton.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			schedulePageButton.ForeColor = Color.Black;
			schedulePageButton.Location = new Point(100, 3);
			schedulePageButton.Margin = new Padding(10, 3, 10, 3);
			schedulePageButton.MinimumSize = new Size(70, 0);
			schedulePageButton.Name = "schedulePageButton";
			schedulePageButton.Size = new Size(142, 33);
			schedulePageButton.TabIndex = 24;
			schedulePageButton.Text = "Harmonogramy";
			schedulePageButton.UseVisualStyleBackColor = true;
			schedulePageButton.Click += schedulePageButton_Click;
			exceptionPageButton.AutoSize = true;
			exceptionPageButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			exceptionPageButton.FlatAppearance.BorderSize = 0;
			exceptionPageButton.FlatStyle = FlatStyle.Flat;
			exceptionPageButton.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			exceptionPageButton.ForeColor = Color.Black;
			exceptionPageButton.Location = new Point(262, 3);
			exceptionPageButton.Margin = new Padding(10, 3, 10, 3);
			exceptionPageButton.MinimumSize = new Size(70, 0);
			exceptionPageButton.Name = "exceptionPageButton";
			exceptionPageButton.Size = new Size(79, 33);
			exceptionPageButton.TabIndex = 25;
			exceptionPageButton.Text = "Wyjątki";
			exceptionPageButton.UseVisualStyleBackColor = true;
			exceptionPageButton.Click += exceptionPageButton_Click;
			backPanel.Controls.Add(flowLayoutPanel1);
			backPanel.Controls.Add(clipboardLabel);
			backPanel.Controls.Add(remoteButtonsPanel);
			backPanel.Controls.Add(remotesGrid);
			backPanel.Controls.Add(exceptionsGrid);
			backPanel.Controls.Add(schedulersGrid);
			backPanel.Location = new Point(2, 2);
			backPanel.Name = "backPanel";
			backPanel.Size = new Size(920, 576);
			backPanel.TabIndex = 27;
			dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewTextBoxColumn1.FillWeight = 5f;
			dataGridViewTextBoxColumn1.HeaderText = " ";
			dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
			pos.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			pos.FillWeight = 15f;
			pos.HeaderText = "Pozycja";
			pos.Name = "pos";
			pos.ReadOnly = true;
			pos.Resizable = DataGridViewTriState.False;
			pos.SortMode = DataGridViewColumnSortMode.Programmatic;
			num.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			num.FillWeight = 25f;
			num.HeaderText = "Numer seryjny";
			num.Name = "num";
			num.ReadOnly = true;
			num.Resizable = DataGridViewTriState.False;
			num.SortMode = DataGridViewColumnSortMode.NotSortable;
			opis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			opis.FillWeight = 35f;
			opis.HeaderText = "Opis";
			opis.Name = "opis";
			opis.ReadOnly = true;
			opis.Resizable = DataGridViewTriState.False;
			opis.SortMode = DataGridViewColumnSortMode.NotSortable;
			typ.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			typ.FillWeight = 20f;
			typ.HeaderText = "Typ";
			typ.Name = "typ";
			typ.ReadOnly = true;
			typ.Resizable = DataGridViewTriState.False;
			typ.SortMode = DataGridViewColumnSortMode.NotSortable;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(924, 580);
			Controls.Add(backPanel);
			FormBorderStyle = FormBorderStyle.None;
			Name = "ClipboardWindow";
			StartPosition = FormStartPosition.CenterParent;
			Text = "LocalFlex 2";
			((ISupportInitialize)remotesGrid).EndInit();
			remoteButtonsPanel.ResumeLayout(false);
			remoteButtonsPanel.PerformLayout();
			((ISupportInitialize)schedulersGrid).EndInit();
			((ISupportInitialize)exceptionsGrid).EndInit();
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			backPanel.ResumeLayout(false);
			backPanel.PerformLayout();
			ResumeLayout(false);
		}
	}
}
