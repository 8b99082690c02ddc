/*
 * Runs the remotes sheet of the main window along with a set of smaller form helpers. These cover
 * input checks that reset a bad box to a default, a reset of every settings control, selection
 * handling for the remotes, schedules and exceptions grids, and a background check for a newer app
 * version. The remotes grid is filled from corePresenter one page at a time, and currentRemotePage
 * with Properties.Main.Default.RemotesPerPage decides which slice is shown. remotesSelectedRows,
 * allMemoryControlsSelected and the row colours change together: ticked rows are light with accent
 * text and the rest are dark. Most public methods marshal to the UI thread, mostly by checking
 * InvokeRequired and re-entering through Invoke, which blocks the caller until the UI work ends.
 * Updates and removals find a row by the position text in column 1, not by row index.
 */
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLEBEX
{
	public partial class Form1 : Form, IMainMenu, IHidService
	{
		/// <summary>
		/// Reverts the box to "0" whenever its text does not parse as a 32-bit integer, so empty
		/// text, letters or a value past Int32 range such as "3000000000" never stay; an edit such
		/// as "12" or "-5" is kept.
		/// </summary>
		private void chTimeCh1Box1_TextChanged(object sender, EventArgs e)
		{
			bool readed = false;
			try
			{
				int tmp = Convert.ToInt32(((TextBox)sender).Text);
				readed = true;
			}
			catch (Exception)
			{ }
			if (!readed)
			{
				((TextBox)sender).Text = "0";
			}
		}

		/// <summary>
		/// Plays the sound file from the working directory without waiting for it to end; a failure
		/// to load or play it is swallowed, so the call stays silent instead of throwing.
		/// </summary>
		public void Play_sound()
		{
			try
			{
				var player = new SoundPlayer("beep.wav");
				player.Play();
			}
			catch (Exception) { }
		}

		public void Clear_all_ui_data()
		{
			// Off the UI thread the reset re-enters itself through Invoke and the caller waits
			// until it is done.
			if (descBox.InvokeRequired)
			{
				SetReloadCallback d = new SetReloadCallback(Clear_all_ui_data);
				Invoke(d, new object[] { });
			}
			else
			{
				descBox.Text = "";

				pinCheck.Checked = false;
				netTimeCheck.Checked = false;
				summerTimeCheck.Checked = false;
				remoteAddCheck.Checked = false;
				eventsLockCheck.Checked = false;
				gCodeCheck.Checked = false;
				// PIN defaults to "0000" and the group code to "FFFF", the same value
				// gCodeBox_Leave falls back to for bad hex.
				pinBox.Text = "0000";
				gCodeBox.Text = "FFFF";
				chDescCh1Box.Text = "";
				chDescCh2Box.Text = "";
				chDescCh3Box.Text = "";
				chDescCh4Box.Text = "";

				// Index 1 is the default mode for each channel; each combo must already hold at
				// least two items or this assignment throws.
				chModeCh1Combo.SelectedIndex = 1;
				chModeCh2Combo.SelectedIndex = 1;
				chModeCh3Combo.SelectedIndex = 1;
				chModeCh4Combo.SelectedIndex = 1;

				chClickCh1Check.Checked = false;
				chClickCh2Check.Checked = false;
				chClickCh3Check.Checked = false;
				chClickCh4Check.Checked = false;
				// Each channel gets three time boxes set to 0, 0 and 5, all integer text, so they
				// pass the kind of check chTimeCh1Box1_TextChanged makes.
				chTimeCh1Box1.Text = "0";
				chTimeCh1Box2.Text = "0";
				chTimeCh1Box3.Text = "5";
				chTimeCh2Box1.Text = "0";
				chTimeCh2Box2.Text = "0";
				chTimeCh2Box3.Text = "5";
				chTimeCh3Box1.Text = "0";
				chTimeCh3Box2.Text = "0";
				chTimeCh3Box3.Text = "5";
				chTimeCh4Box1.Text = "0";
				chTimeCh4Box2.Text = "0";
				chTimeCh4Box3.Text = "5";

				inModeControlRadio.Checked = true;
				inModeSignalizeRadio.Checked = false;

				inNoRadio.Checked = true;
				inNcRadio.Checked = false;

				inDescBox.Text = "";
				inActivationTimeBox.Text = "1";
				inNoneViolatedDescBox.Text = "";
				inViolatedDescBox.Text = "";

				// All four grids lose their rows here, but the selected-row lists are not touched
				// by this method.
				remotesGrid.Rows.Clear();
				schedulersGrid.Rows.Clear();
				exceptionsGrid.Rows.Clear();
				eventsGrid.Rows.Clear();

				synchroNeedInfoLabel.Visible = true;
			}
		}

		/// <summary>
		/// Sets the virtual remote panel's visibility and keeps the last requested state in
		/// showVirtualControl as well as on the control.
		/// </summary>
		public void ShowVirtualControl(bool show)
		{
			if (pilotPanel.InvokeRequired)
			{
				Action<bool> d = ShowVirtualControl;
				Invoke(d, new object[] { show });
			}
			else
			{
				pilotPanel.Visible = show;
				showVirtualControl = show;
			}
		}

		/// <summary>
		/// On leaving the PIN box the text and the PIN checkbox state go to corePresenter for
		/// validation; this handler changes nothing in the box itself.
		/// </summary>
		private void pinBox_Leave(object sender, EventArgs e)
		{
			corePresenter.ViewValidatePassedPin((((TextBox)sender).Text), pinCheck.Checked);
		}
		/// <summary>
		/// Hex version of the integer check, run on focus loss instead of on every edit: "ff" or
		/// "1A2B" parse and stay, while "G1", empty text or more than eight hex digits revert to
		/// "FFFF".
		/// </summary>
		private void gCodeBox_Leave(object sender, EventArgs e)
		{
			bool readed = false;
			try
			{
				int tmp = Convert.ToInt32(((TextBox)sender).Text, 16);
				readed = true;
			}
			catch (Exception)
			{ }
			if (!readed)
			{
				((TextBox)sender).Text = "FFFF";
			}
		}
		/// <summary>
		/// The code box is only visible while its checkbox is ticked; its text is kept while
		/// hidden.
		/// </summary>
		private void gCodeCheck_CheckedChanged(object sender, EventArgs e)
		{
			gCodeBox.Visible = gCodeCheck.Checked;
		}
		/// <summary>
		/// Copies the master box state to each of ev1Check to ev20Check.
		/// </summary>
		private void evCheckAll_CheckedChanged(object sender, EventArgs e)
		{
			if (evCheckAll.Checked)
			{
				ev1Check.Checked = true;
				ev2Check.Checked = true;
				ev3Check.Checked = true;
				ev4Check.Checked = true;
				ev5Check.Checked = true;
				ev6Check.Checked = true;
				ev7Check.Checked = true;
				ev8Check.Checked = true;
				ev9Check.Checked = true;
				ev10Check.Checked = true;
				ev11Check.Checked = true;
				ev12Check.Checked = true;
				ev13Check.Checked = true;
				ev14Check.Checked = true;
				ev15Check.Checked = true;
				ev16Check.Checked = true;
				ev17Check.Checked = true;
				ev18Check.Checked = true;
				ev19Check.Checked = true;
				ev20Check.Checked = true;
			}
			else
			{
				ev1Check.Checked = false;
				ev2Check.Checked = false;
				ev3Check.Checked = false;
				ev4Check.Checked = false;
				ev5Check.Checked = false;
				ev6Check.Checked = false;
				ev7Check.Checked = false;
				ev8Check.Checked = false;
				ev9Check.Checked = false;
				ev10Check.Checked = false;
				ev11Check.Checked = false;
				ev12Check.Checked = false;
				ev13Check.Checked = false;
				ev14Check.Checked = false;
				ev15Check.Checked = false;
				ev16Check.Checked = false;
				ev17Check.Checked = false;
				ev18Check.Checked = false;
				ev19Check.Checked = false;
				ev20Check.Checked = false;
			}
		}
		private void checkFirmwareVersionButton_Click(object sender, EventArgs e)
		{
			// BeginInvoke runs Sprawdz_najnowszy_firmware with argument false on a thread-pool
			// thread, so the click returns at once; Sprawdzanie_zakonczone is then called on that
			// worker thread, not on the UI thread.
			Searcher M = Sprawdz_najnowszy_firmware;
			IAsyncResult R = M.BeginInvoke(false, new AsyncCallback(Sprawdzanie_zakonczone), null);
		}
		/// <summary>
		/// Unticks every schedule row, recolours it dark and disables the four schedule action
		/// buttons; there is no InvokeRequired check, so callers must already be on the UI thread.
		/// </summary>
		public void Clear_all_schedule_selection()
		{
			schedulesSelectedRows.Clear();
			editScheduleButton.Enabled = false;
			copyScheduleButton.Enabled = false;
			cutScheduleButton.Enabled = false;
			deleteScheduleButton.Enabled = false;

			for (int i = 0; i < schedulersGrid.RowCount; i++)
			{
				schedulersGrid.Rows[i].Cells[0].Value = false;
				schedulersGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
				schedulersGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
				schedulersGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
				schedulersGrid.Rows[i].DefaultCellStyle.SelectionForeColor = fontLightColor;
			}
		}

		/// <summary>
		/// Same reset for the exceptions grid and its buttons, also UI-thread only.
		/// </summary>
		public void Clear_all_exception_selection()
		{
			exceptionsSelectedRows.Clear();
			editExceptionButton.Enabled = false;
			copyExceptionButton.Enabled = false;
			cutExceptionButton.Enabled = false;
			deleteExceptionButton.Enabled = false;

			for (int i = 0; i < exceptionsGrid.RowCount; i++)
			{
				exceptionsGrid.Rows[i].Cells[0].Value = false;
				exceptionsGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
				exceptionsGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
				exceptionsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
				exceptionsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = fontLightColor;
			}
		}
		/// <summary>
		/// Removes all event rows; like the two methods above it does not marshal to the UI thread.
		/// </summary>
		public void Clear_all_events()
		{
			eventsGrid.Rows.Clear();
		}
		/// <summary>
		/// Invoke runs the modal PIN window on the UI thread, and because ShowDialog blocks, the
		/// calling thread stays blocked until the user closes the dialog.
		/// </summary>
		public void Show_pin_required(string pin, PinWindow.PinInfo pinInfo)
		{
			Invoke(new Action(() =>
			{
				Show_pin(pin, pinInfo);
			}));
		}
		private void Show_pin(string pin, PinWindow.PinInfo pinInfo)
		{
			PinWindow pinWindow = new PinWindow(pin, pinInfo);
			pinWindow.ShowDialog();
		}

		/// <summary>
		/// Opens the drop-down list on any click on the combo, not only on its arrow.
		/// </summary>
		private void chModeCh1Combo_Click(object sender, EventArgs e)
		{
			((ComboBox)sender).DroppedDown = true;
		}

		/// <summary>
		/// Ticks or unticks every row on the current page to match the header box and recolours it.
		/// It enables edit, copy, cut and delete only when rows are selected. allControlProtect
		/// lets a re-entered call of this handler skip its body while the box is being forced back
		/// to unchecked.
		/// </summary>
		private void allRemotesCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (!allControlProtect)
			{
				if (remotesGrid.RowCount > 0)
				{
					var flag = allRemotesCheck.Checked;
					remotesSelected = flag;
					for (int i = 0; i < remotesGrid.RowCount; i++)
					{
						remotesGrid.Rows[i].Cells[0].Value = flag;
						if (flag)
						{
							remotesSelectedRows.Add(i);
							remotesGrid.Rows[i].DefaultCellStyle.BackColor = mainLightColor;
							remotesGrid.Rows[i].DefaultCellStyle.ForeColor = mainAccentColor;
							remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainLightColor;
							remotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = mainAccentColor;
						}
						else
						{
							remotesGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
							remotesGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
							remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
							remotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = fontLightColor;
						}
					}
					if (flag)
					{
						remoteEditButton.Enabled = true;
						remoteCopyButton.Enabled = true;
						remoteCutButton.Enabled = true;
						remoteDeleteButton.Enabled = true;
					}
					else
					{
						remoteEditButton.Enabled = false;
						remoteCopyButton.Enabled = false;
						remoteCutButton.Enabled = false;
						remoteDeleteButton.Enabled = false;
						remotesSelectedRows.Clear();
					}
				}
				else
				{
					// With no rows the box cannot stay ticked; the flag is raised around the reset
					// so a re-entered call of this handler does nothing.
					allControlProtect = true;
					allRemotesCheck.Checked = false;
					allControlProtect = false;
				}
			}
		}
		/// <summary>
		/// The checks run one after another without else, so when rc matches several of these types
		/// the last matching check decides the text; a controller of none of them gives an empty
		/// string.
		/// </summary>
		private string GetControllerTypeString(RemoteController rc)
		{
			string typeString = string.Empty;
			if (rc is Standard)
			{
				typeString = "Standard";
			}
			if (rc is MotionPlus)
			{
				typeString = "Motion Plus";
			}
			if (rc is Hex)
			{
				typeString = "Hex";
			}
			if (rc is Mix)
			{
				typeString = "Mix";
			}
			if (rc is Default)
			{
				typeString = "Default";
			}
			if (rc is Standard433)
			{
				typeString = "Standard 433";
			}
			return typeString;
		}
		/// <summary>
		/// Rows start at currentRemotePage * RemotesPerPage, e.g. page 2 at 20 per page starts at
		/// 40. New rows take allMemoryControlsSelected, so an all-memory selection carries over to
		/// every page, and the selected rows are those of the new page.
		/// </summary>
		private void ReloadControllersPage()
		{
			if (remotesGrid.InvokeRequired)
			{
				Action d = ReloadControllersPage;
				Invoke(d, new object[] { });
				return;
			}
			int firstPosition = currentRemotePage * Properties.Main.Default.RemotesPerPage;
			List<RemoteController> pageList = corePresenter.GetControllers(firstPosition, Properties.Main.Default.RemotesPerPage);
			int index = -1;
			remotesGrid.Rows.Clear();
			remotesSelectedRows.Clear();
			foreach (RemoteController rc in pageList)
			{
				// Rows.Add returns the new row's index, which is what remotesSelectedRows stores
				// for a selected row.
				index = remotesGrid.Rows.Add();
				remotesGrid.Rows[index].Cells[0].Value = allMemoryControlsSelected;
				remotesGrid.Rows[index].Cells[1].Value = rc.Position.ToString();
				remotesGrid.Rows[index].Cells[2].Value = rc.SerialNumber;
				remotesGrid.Rows[index].Cells[3].Value = rc.Description;
				remotesGrid.Rows[index].Cells[4].Value = GetControllerTypeString(rc);
				if (!allMemoryControlsSelected)
				{
					remotesGrid.Rows[index].DefaultCellStyle.BackColor = mainDarkColor;
					remotesGrid.Rows[index].DefaultCellStyle.ForeColor = fontLightColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionBackColor = mainDarkColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionForeColor = fontLightColor;
				}
				else
				{
					remotesSelectedRows.Add(index);
					remotesGrid.Rows[index].DefaultCellStyle.BackColor = mainLightColor;
					remotesGrid.Rows[index].DefaultCellStyle.ForeColor = mainAccentColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionBackColor = mainLightColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionForeColor = mainAccentColor;
				}
			}
		}
		/// <summary>
		/// Finds the row whose column 1 holds the position as text, so position 17 matches "17",
		/// and rewrites all five cells. With no match, the record is appended only while the page
		/// holds fewer than RemotesPerPage rows; on a full page it is not added.
		/// </summary>
		public void UpdateControllerRecord(RemoteController remoteRecord)
		{
			if (remotesGrid.InvokeRequired)
			{
				Action<RemoteController> d = UpdateControllerRecord;
				Invoke(d, new object[] { remoteRecord });
				return;
			}
			int index = -1;
			for (int i = 0; i < remotesGrid.RowCount; i++)
			{
				if (remotesGrid.Rows[i].Cells[1].Value.ToString().Equals(remoteRecord.Position.ToString()))
				{
					index = i;
					break;
				}
			}
			if (index >= 0)
			{
				// The updated row is shown unticked and dark, whatever its selection state was
				// before.
				remotesGrid.Rows[index].Cells[0].Value = false;
				remotesGrid.Rows[index].Cells[1].Value = remoteRecord.Position.ToString();
				remotesGrid.Rows[index].Cells[2].Value = remoteRecord.SerialNumber;
				remotesGrid.Rows[index].Cells[3].Value = remoteRecord.Description;
				remotesGrid.Rows[index].Cells[4].Value = GetControllerTypeString(remoteRecord);
				remotesGrid.Rows[index].DefaultCellStyle.BackColor = mainDarkColor;
				remotesGrid.Rows[index].DefaultCellStyle.ForeColor = fontLightColor;
				remotesGrid.Rows[index].DefaultCellStyle.SelectionBackColor = mainDarkColor;
				remotesGrid.Rows[index].DefaultCellStyle.SelectionForeColor = fontLightColor;
			}
			else
			{
				if (remotesGrid.RowCount < Properties.Main.Default.RemotesPerPage)
				{
					index = remotesGrid.Rows.Add();
					remotesGrid.Rows[index].Cells[0].Value = false;
					remotesGrid.Rows[index].Cells[1].Value = remoteRecord.Position.ToString();
					remotesGrid.Rows[index].Cells[2].Value = remoteRecord.SerialNumber;
					remotesGrid.Rows[index].Cells[3].Value = remoteRecord.Description;
					remotesGrid.Rows[index].Cells[4].Value = GetControllerTypeString(remoteRecord);
					remotesGrid.Rows[index].DefaultCellStyle.BackColor = mainDarkColor;
					remotesGrid.Rows[index].DefaultCellStyle.ForeColor = fontLightColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionBackColor = mainDarkColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionForeColor = fontLightColor;
				}
			}
		}
		/// <summary>
		/// Replaces the grid contents with the list in order, at most RemotesPerPage rows; the loop
		/// breaks at the first extra entry, so with 20 per page a list of 35 shows items 0 to 19.
		/// Every row starts unticked and dark, and allMemoryControlsSelected is not applied here as
		/// it is in ReloadControllersPage.
		/// </summary>
		public void FillControllersSheet(List<RemoteController> remotes)
		{
			if (remotesGrid.InvokeRequired)
			{
				Action<List<RemoteController>> d = FillControllersSheet;
				Invoke(d, new object[] { remotes });
				return;
			}
			int index = -1;
			remotesGrid.Rows.Clear();
			foreach (RemoteController rc in remotes)
			{
				if (remotesGrid.RowCount < Properties.Main.Default.RemotesPerPage)
				{
					index = remotesGrid.Rows.Add();
					remotesGrid.Rows[index].Cells[0].Value = false;
					remotesGrid.Rows[index].Cells[1].Value = rc.Position.ToString();
					remotesGrid.Rows[index].Cells[2].Value = rc.SerialNumber;
					remotesGrid.Rows[index].Cells[3].Value = rc.Description;
					remotesGrid.Rows[index].Cells[4].Value = GetControllerTypeString(rc);
					remotesGrid.Rows[index].DefaultCellStyle.BackColor = mainDarkColor;
					remotesGrid.Rows[index].DefaultCellStyle.ForeColor = fontLightColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionBackColor = mainDarkColor;
					remotesGrid.Rows[index].DefaultCellStyle.SelectionForeColor = fontLightColor;
				}
				else
				{
					break;
				}
			}
		}
		/// <summary>
		/// Removes the first row whose column 1 equals the position text; an unknown position
		/// leaves the grid unchanged, and rows below a removed one move up one index.
		/// </summary>
		public void RemoveControllerRecord(int position)
		{
			if (remotesGrid.InvokeRequired)
			{
				Action<int> d = RemoveControllerRecord;
				Invoke(d, new object[] { position });
				return;
			}
			int index = -1;
			for (int i = 0; i < remotesGrid.RowCount; i++)
			{
				if (remotesGrid.Rows[i].Cells[1].Value.ToString().Equals(position.ToString()))
				{
					index = i;
					break;
				}
			}
			if (index >= 0)
			{
				remotesGrid.Rows.RemoveAt(index);
			}
		}
		/// <summary>
		/// Empties the remotes grid on the UI thread; selection state is left to
		/// ClearControllersSelection.
		/// </summary>
		public void ClearControllersSheet()
		{
			if (remotesGrid.InvokeRequired)
			{
				Action d = ClearControllersSheet;
				Invoke(d, new object[] { });
				return;
			}
			remotesGrid.Rows.Clear();
		}

		/// <summary>
		/// Resets only the rows listed in remotesSelectedRows and skips any index no longer inside
		/// the grid, such as 7 after the page shrank to 5 rows. It then empties the list, disables
		/// the action buttons and turns off both the page-wide and the all-memory selection,
		/// including the all-memory button image.
		/// </summary>
		public void ClearControllersSelection()
		{
			if (remotesGrid.InvokeRequired)
			{
				Action d = ClearControllersSelection;
				Invoke(d, new object[] { });
				return;
			}
			foreach (int rowIndex in remotesSelectedRows)
			{
				if (remotesGrid.RowCount > rowIndex)
				{
					remotesGrid.Rows[rowIndex].Cells[0].Value = false;
					remotesGrid.Rows[rowIndex].DefaultCellStyle.BackColor = mainDarkColor;
					remotesGrid.Rows[rowIndex].DefaultCellStyle.ForeColor = fontLightColor;
					remotesGrid.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = mainDarkColor;
					remotesGrid.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = fontLightColor;
				}
			}
			remotesSelectedRows.Clear();
			remoteEditButton.Enabled = false;
			remoteCopyButton.Enabled = false;
			remoteCutButton.Enabled = false;
			remoteDeleteButton.Enabled = false;
			allRemotesCheck.Checked = false;
			allMemoryControlsSelected = false;
			SetAllMemoryControlsSelection(false);
		}

		/// <summary>
		/// Writes the count into the fifth menu row, so 12 controllers show the Remotes text
		/// followed by "(12)"; the menu must already have at least five rows.
		/// </summary>
		public void UpdateControllersQty(int controllersQty)
		{
			if (menuGrid.InvokeRequired)
			{
				Action<int> d = UpdateControllersQty;
				Invoke(d, new object[] { controllersQty });
				return;
			}
			menuGrid.Rows[4].Cells[0].Value = $"{Properties.Messages.Remotes} ({controllersQty})";
		}
		/// <summary>
		/// The events entry is the sixth menu row and may be absent, so the count is written only
		/// when the menu has six or more rows.
		/// </summary>
		public void UpdateEventsQty(int eventsQty)
		{
			if (menuGrid.InvokeRequired)
			{
				Action<int> d = UpdateEventsQty;
				Invoke(d, new object[] { eventsQty });
				return;
			}
			if (menuGrid.RowCount >= 6)
			{
				menuGrid.Rows[5].Cells[0].Value = $"{Properties.Messages.Events} ({eventsQty})";
			}

		}
		public void UpdateControllerNavigator(int controllerQty)
		{
			if (remoteNavigationPanel.InvokeRequired)
			{
				Action<int> d = UpdateControllerNavigator;
				Invoke(d, new object[] { controllerQty });
				return;
			}
			// With no controllers there is one empty page: both arrows off, label 1/1, page reset
			// to 0.
			if (controllerQty == 0)
			{
				prevRemotePageButton.Enabled = false;
				nextRemotePageButton.Enabled = false;
				pageLabel.Text = "1/1";
				currentRemotePage = 0;
				return;
			}
			// maxPage is zero-based: 45 controllers at 20 per page give (45 - 1) / 20 = 2, so
			// pages 0 to 2, while exactly 40 give 39 / 20 = 1.
			int maxPage = (controllerQty - 1) / Properties.Main.Default.RemotesPerPage;
			// When the list shrinks below the current page, for example on page 2 when maxPage
			// drops to 1, the view moves to the last page and reloads it.
			if (currentRemotePage > maxPage)
			{
				currentRemotePage = maxPage;
				ReloadControllersPage();
			}
			if (currentRemotePage > 0)
			{
				prevRemotePageButton.Enabled = true;
			}
			else
			{
				prevRemotePageButton.Enabled = false;
			}
			if (currentRemotePage < maxPage)
			{
				nextRemotePageButton.Enabled = true;
			}
			else
			{
				nextRemotePageButton.Enabled = false;
			}
			// The label shows one-based numbers, such as "3/3" on the last of three pages.
			pageLabel.Text = $"{currentRemotePage + 1}/{maxPage + 1}";
		}

		/// <summary>
		/// Jumps back to the first page, recomputes the page count from controllersQty as
		/// UpdateControllerNavigator does, and marks the filter button with accent text and a
		/// one-pixel border while a filter is active. It does not reload the grid, and with a zero
		/// count it returns before the filter button is restyled.
		/// </summary>
		public void SetControllersFilterActive(bool isActive, int controllersQty)
		{
			if (remoteNavigationPanel.InvokeRequired)
			{
				Action<bool, int> d = SetControllersFilterActive;
				Invoke(d, new object[] { isActive, controllersQty });
				return;
			}
			currentRemotePage = 0;

			if (controllersQty == 0)
			{
				prevRemotePageButton.Enabled = false;
				nextRemotePageButton.Enabled = false;
				pageLabel.Text = "1/1";
				return;
			}
			int maxPage = (controllersQty - 1) / Properties.Main.Default.RemotesPerPage;

			// With the page just set to 0 this test is false, so the previous-page arrow ends
			// disabled; the next arrow depends only on whether more than one page exists.
			if (currentRemotePage > 0)
			{
				prevRemotePageButton.Enabled = true;
			}
			else
			{
				prevRemotePageButton.Enabled = false;
			}
			if (currentRemotePage < maxPage)
			{
				nextRemotePageButton.Enabled = true;
			}
			else
			{
				nextRemotePageButton.Enabled = false;
			}
			pageLabel.Text = $"{currentRemotePage + 1}/{maxPage + 1}";
			if (isActive)
			{
				remotesFilterButton.ForeColor = mainAccentColor;
				remotesFilterButton.FlatAppearance.BorderSize = 1;
			}
			else
			{
				remotesFilterButton.ForeColor = fontLightColor;
				remotesFilterButton.FlatAppearance.BorderSize = 0;
			}
		}

		/// <summary>
		/// Ctrl+L reveals the debug button; nothing in this handler hides it again.
		/// </summary>
		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.L)
			{
				debugButton.Visible = true;
			}
		}

		/// <summary>
		/// Toggles allMemoryControlsSelected instead of reading a checkbox state, but only when the
		/// presenter reports at least one controller; otherwise the flag is forced off and a
		/// message is shown. The button image and current page rows are then set to match, and
		/// ReloadControllersPage carries the flag to pages loaded later.
		/// </summary>
		private void allMemoryControlsCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (corePresenter.GetControllersCount() > 0)
			{
				allMemoryControlsSelected = !allMemoryControlsSelected;
			}
			else
			{
				allMemoryControlsSelected = false;
				Show_message(-1, Properties.Messages.No_controls_on_list);
			}
			SetAllMemoryControlsSelection(allMemoryControlsSelected);
			SelectAllMemoryControls(allMemoryControlsSelected);
		}

		/// <summary>
		/// Shows the on or the off image on the all-memory button and marshals itself, so it can be
		/// called from any thread.
		/// </summary>
		private void SetAllMemoryControlsSelection(bool isSelected)
		{
			if (allMemoryControlCheckButton.InvokeRequired)
			{
				Action<bool> d = SetAllMemoryControlsSelection;
				Invoke(d, new object[] { isSelected });
				return;
			}
			if (isSelected)
			{
				allMemoryControlCheckButton.Image = Properties.Resources._2xon;
				
			}
			else
			{
				allMemoryControlCheckButton.Image = Properties.Resources._2xoff;
			}
		}

		/// <summary>
		/// Applies one selection state to every row on the current page and to the action buttons;
		/// it has no InvokeRequired check, so it must run on the UI thread, and deselecting empties
		/// remotesSelectedRows after the loop.
		/// </summary>
		private void SelectAllMemoryControls(bool isSelected)
		{
			for (int i = 0; i < remotesGrid.RowCount; i++)
			{
				remotesGrid.Rows[i].Cells[0].Value = isSelected;
				if (isSelected)
				{
					remotesSelectedRows.Add(i);
					remotesGrid.Rows[i].DefaultCellStyle.BackColor = mainLightColor;
					remotesGrid.Rows[i].DefaultCellStyle.ForeColor = mainAccentColor;
					remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainLightColor;
					remotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = mainAccentColor;
				}
				else
				{
					remotesGrid.Rows[i].DefaultCellStyle.BackColor = mainDarkColor;
					remotesGrid.Rows[i].DefaultCellStyle.ForeColor = fontLightColor;
					remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = mainDarkColor;
					remotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = fontLightColor;
				}
			}
			if (isSelected)
			{
				remoteEditButton.Enabled = true;
				remoteCopyButton.Enabled = true;
				remoteCutButton.Enabled = true;
				remoteDeleteButton.Enabled = true;
			}
			else
			{
				remoteEditButton.Enabled = false;
				remoteCopyButton.Enabled = false;
				remoteCutButton.Enabled = false;
				remoteDeleteButton.Enabled = false;
				remotesSelectedRows.Clear();
			}
		}

		/// <summary>
		/// Compares the downloaded version with APP_VERSION and shows a notice only when it is
		/// higher. F1 keeps one decimal and the comma replace covers cultures that format decimals
		/// with a comma, so 2.0 shows as "2.0" everywhere. A failed download yields 1, so no notice
		/// appears then unless APP_VERSION is below 1.
		/// </summary>
		private async void CheckForUpdate()
		{
			var latestVersion = await GetAvailableAppVersion();
			if (latestVersion > APP_VERSION)
			{
				Show_new_lf_version_available(latestVersion.ToString("F1").Replace(',', '.'));
			}
		}

		/// <summary>
		/// Downloads the version text on a worker thread with a five-second request timeout and
		/// returns the value from the last parsable line containing "ver:"; any network or read
		/// failure leaves the default of 1.
		/// </summary>
		private async Task<double> GetAvailableAppVersion()
		{
			double availableVersion = 1;
			string appVersionPath = Properties.Main.Default.AppVersionUrl;
			await Task.Run(() =>
			{
				try
				{
					HttpWebRequest req = (HttpWebRequest)WebRequest.Create(appVersionPath);
					req.Method = "GET";
					req.Timeout = 5000;
					HttpWebResponse res = (HttpWebResponse)req.GetResponse();
					Stream str = res.GetResponseStream();
					Encoding enc = Encoding.ASCII;
					byte[] buf = new byte[2];
					string memory = "";
					int cnt = 0;
					do
					{
						// Reads one byte per call into the two-byte buffer and appends it as ASCII
						// until the stream reports its end, so bytes outside ASCII become '?'.
						cnt = str.Read(buf, 0, 1);
						if (cnt > 0)
						{
							memory += enc.GetString(buf, 0, cnt);
						}
					}
					while (cnt > 0);

					string[] lines = memory.Split('\n');
					foreach (string line in lines)
					{
						if (line.Contains("ver:"))
						{
							try
							{
								// Drops the first four characters, the "ver:" prefix when the line
								// starts with it, and parses the rest with the invariant culture
								// after mapping comma to dot, so "ver: 2,3" gives 2.3; a line that
								// fails to parse keeps the value found so far.
								availableVersion = Convert.ToDouble(line.Substring(4).Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
							}
							catch { }
						}
					}

					str.Close();
					res.Close();

				}
				catch
				{

				}
			});
			return availableVersion;
		}

		/// <summary>
		/// Opens the product page with the system's default handler. When Process.Start cannot open
		/// the address directly and throws Win32Exception, it retries through xdg-open; other
		/// exception types and a failed retry are not caught here.
		/// </summary>
		private void bootModeInfoLabel_Click(object sender, EventArgs e)
		{
			string address = "https://vendor.example/produkty/flex-odbiornik-radiowy/";
			try
			{
				System.Diagnostics.Process.Start(address);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				System.Diagnostics.Process.Start("xdg-open", address);
			}
		}

		private void testBT_Click(object sender, EventArgs e)
		{
			// Passes the raw text of adminBox to the presenter's Test_incomming_data entry point.
			corePresenter.Test_incomming_data(adminBox.Text);
		}

		/// <summary>
		/// Designer components are disposed only on an explicit Dispose, not during finalization,
		/// while the base Form cleanup runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
