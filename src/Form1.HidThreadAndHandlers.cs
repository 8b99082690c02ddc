/*
 * Runs the background loop that talks to the Flex device over 65-byte HID reports, and holds the
 * form's handlers for the remotes, schedules, exceptions and log panels. The presenter and the UI
 * set boolean fields through Set_communication_flag and the two Set_hid_task_flag overloads.
 * ReadWriteThread_DoWork polls those fields, clears each one-shot flag and writes the matching
 * report. HidTaskTimer_Tick runs on the UI thread and hands queued work back to the presenter once
 * the worker has sent the pending data. The grid handlers keep a list of checked row indexes that
 * the edit, copy, cut, paste and delete buttons read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using System.Threading;

namespace PELLEBEX
{
	public partial class Form1 : Form, IMainMenu, IHidService
	{
		/// <summary>
		/// Endless worker loop. While the device is attached and communication is maintained, it
		/// either polls the device or, during data processing, sends the 80 report. It then sends
		/// every pending one-shot request in a fixed order: condition check, boot mode, normal
		/// mode, time, disconnect, then data. Otherwise it sleeps 5 ms per pass. Exceptions are
		/// shown in a message box and the loop keeps running.
		/// </summary>
		private void ReadWriteThread_DoWork(object sender, DoWorkEventArgs e)
		{
			// array is the outgoing report and array2 the incoming one. Both are reused on every
			// pass, so each branch rewrites byte 1 and its payload bytes before writing.
			byte[] array = new byte[65];
			byte[] array2 = new byte[65];
			while (true)
			{
				try
				{
					if (AttachedState && maintainCommunication)
					{
						uint num = 0u;
						uint num2 = 0u;
						// Polling happens only while no received frame is being processed. Reply
						// code 129 sets dataProcessing, and the loop then sends 80 reports until
						// the presenter clears the flag through Set_communication_flag.
						if (!dataProcessing)
						{
							// Byte 0 is the report ID and stays 0 in every report. Byte 1 carries
							// the command code and bytes 2 to 64 are padded with 0xFF.
							array[0] = 0;
							array[1] = 129;
							for (uint num3 = 2u; num3 < 65; num3++)
							{
								array[(int)num3] = byte.MaxValue;
							}
							// The read is attempted only after a successful poll write, and the
							// reply code in array2[1] picks the status to report.
							if (WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero))
							{
								array2[0] = 0;
								if (ReadFileManagedBuffer(ReadHandleToUSBDevice, array2, 65u, ref num2, IntPtr.Zero))
								{
									if (array2[1] == 80)
									{
										corePresenter.HidSet_flex_status(FLEX_STATUS.READY, state: true);
										Show_in_log_box("Flex connection established");
									}
									if (array2[1] == 81)
									{
										corePresenter.HidSet_flex_status(FLEX_STATUS.BOOTMODE, state: true);
										Show_in_log_box("Flex in bootmode");
									}
									if (array2[1] == 130)
									{
										corePresenter.HidSet_flex_status(FLEX_STATUS.CARD_DISCONNECTED, state: true);
										Show_in_log_box("PELLEBEX <-> Flex disconnected");
									}
									if (array2[1] == 131)
									{
										corePresenter.HidSet_flex_status(FLEX_STATUS.NEED_TIME, state: true);
										Show_in_log_box("Flex need current time");
									}
									if (array2[1] == 129)
									{
										// The frame is copied into copyOfInputBuffer so
										// HidTaskTimer_Tick can hand it to the presenter again
										// when PARSE_DATA is set.
										dataProcessing = true;
										for (int i = 0; i < 65; i++)
										{
											copyOfInputBuffer[i] = array2[i];
										}
										corePresenter.HidProvide_flex_data(array2);
									}
								}
							}
						}
						else
						{
							array[0] = 0;
							array[1] = 80;
							for (uint num4 = 2u; num4 < 65; num4++)
							{
								array[(int)num4] = byte.MaxValue;
							}
							WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero);
						}
						// Each request flag below is cleared before its report is written, so a
						// request is sent once even if the write fails.
						if (checkFlexCondition)
						{
							checkFlexCondition = false;
							array[0] = 0;
							array[1] = 81;
							for (uint num5 = 2u; num5 < 65; num5++)
							{
								array[(int)num5] = byte.MaxValue;
							}
							WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero);
							Show_in_log_box("Sending: Connection request");
						}
						if (switchPellebexToBootMode)
						{
							switchPellebexToBootMode = false;
							array[0] = 0;
							array[1] = 85;
							for (uint num6 = 2u; num6 < 65; num6++)
							{
								array[(int)num6] = byte.MaxValue;
							}
							WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero);
							Show_in_log_box("Sending: Info for pellebex - flex in bootmode");
						}
						// Normal mode is held back while a data frame is pending, so that frame
						// goes out first.
						if (switchPellebexToNormalMode && !sendDataToFlex)
						{
							switchPellebexToNormalMode = false;
							array[0] = 0;
							array[1] = 96;
							for (uint num7 = 2u; num7 < 65; num7++)
							{
								array[(int)num7] = byte.MaxValue;
							}
							WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero);
							Show_in_log_box("Sending: Info for pellebex - flex in workmode");
						}
						if (sendCurrentTimeToFlex)
						{
							sendCurrentTimeToFlex = false;
							// Seconds since the Unix epoch in UTC, sent as UTF-8 decimal text
							// (code page 65001). For a ten-digit value, array[2] becomes 10 and
							// the digits fill array[3] to array[12]. Bytes after the text keep
							// whatever the last report left there.
							DateTime universalTime = DateTime.UtcNow;
							DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
							long ticks = universalTime.Ticks - dateTime.Ticks;
							ticks /= TimeSpan.TicksPerSecond;
							string s = ticks.ToString();
							byte[] bytes = Encoding.GetEncoding(65001).GetBytes(s);
							array[0] = 0;
							array[1] = 131;
							array[2] = (byte)bytes.Length;
							for (int j = 0; j < bytes.Length; j++)
							{
								array[j + 3] = bytes[j];
							}
							WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero);
							Show_in_log_box("Sending: Current time");
						}
						if (sendDisconnectRequest)
						{
							sendDisconnectRequest = false;
							array[0] = 0;
							array[1] = 130;
							for (uint num8 = 2u; num8 < 65; num8++)
							{
								array[(int)num8] = byte.MaxValue;
							}
							WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero);
							Show_in_log_box("Sending: Disconnect request");
						}
						// Sends hidPayload bytes of hidOutBuffer after a three-byte header: report
						// ID, code 128 and the length. Resetting pingCounter here is what stops
						// HidTaskTimer_Tick from sending a ping while traffic keeps flowing.
						if (sendDataToFlex)
						{
							// array3 holds only the payload so the log line shows the sent bytes
							// decoded as UTF-8.
							byte[] array3 = new byte[hidPayload];
							pingCounter = 0;
							sendDataToFlex = false;
							array[0] = 0;
							array[1] = 128;
							array[2] = hidPayload;
							for (int k = 0; k < hidPayload; k++)
							{
								array[k + 3] = hidOutBuffer[k];
								array3[k] = hidOutBuffer[k];
							}
							WriteFile(WriteHandleToUSBDevice, array, 65u, ref num, IntPtr.Zero);
							string s2 = Encoding.GetEncoding(65001).GetString(array3);
							Show_in_log_box("Data sended: " + s2);
						}
					}
					else
					{
						Thread.Sleep(5);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + " (Hid interface)");
				}
			}
		}

		/// <summary>
		/// Reads through a temporary unmanaged buffer of nNumberOfBytesToRead bytes and copies only
		/// the bytes actually read into INBuffer. The buffer is freed on success, on failure and on
		/// an exception. Any failure returns false and leaves INBuffer as it was.
		/// </summary>
		public bool ReadFileManagedBuffer(SafeFileHandle hFile, byte[] INBuffer, uint nNumberOfBytesToRead, ref uint lpNumberOfBytesRead, IntPtr lpOverlapped)
		{
			IntPtr intPtr = IntPtr.Zero;
			try
			{
				intPtr = Marshal.AllocHGlobal((int)nNumberOfBytesToRead);
				if (ReadFile(hFile, intPtr, nNumberOfBytesToRead, ref lpNumberOfBytesRead, lpOverlapped))
				{
					Marshal.Copy(intPtr, INBuffer, 0, (int)lpNumberOfBytesRead);
					Marshal.FreeHGlobal(intPtr);
					return true;
				}
				Marshal.FreeHGlobal(intPtr);
				return false;
			}
			catch
			{
				if (intPtr != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(intPtr);
				}
				return false;
			}
		}

		/// <summary>
		/// Runs on the UI thread and moves queued work along, one kind of step per flag.
		/// pingCounter counts ticks since the worker last sent data. Each branch except PARSE_DATA
		/// waits while sendDataToFlex is set, so a new frame is never queued over one the worker
		/// has not yet sent.
		/// </summary>
		private void HidTaskTimer_Tick(object sender, EventArgs e)
		{
			pingCounter++;
			if (parseIncommingData)
			{
				parseIncommingData = false;
				corePresenter.HidProvide_flex_data(copyOfInputBuffer);
			}
			// Moves the delayed data stored by Set_hid_task_flag into hidOutBuffer and raises
			// sendDataToFlex for the worker.
			if (sendDataFromHidBuffer && !sendDataToFlex)
			{
				sendDataFromHidBuffer = false;
				Set_websocket_data_for_hid(hidBuffer, (byte)hidBuffer.Length);
			}
			if (sendWebsocketFromHidBuffer && !sendDataToFlex)
			{
				sendWebsocketFromHidBuffer = false;
				corePresenter.ViewSend_next_pice_of_websocet_data();
			}
			// Next-command checks also wait while a websocket piece is still pending, so websocket
			// data goes first.
			if (checkForDataToSend && !sendWebsocketFromHidBuffer && !sendDataToFlex)
			{
				checkForDataToSend = false;
				corePresenter.ViewSend_next_frame_to_flex();
			}
			// A ping is sent only on the tick where the count is exactly 160, meaning 160 ticks
			// with no data sent.
			if (pingIsActive && pingCounter == 160 && !sendDataToFlex)
			{
				Set_ping_request();
				Show_in_log_box("Sending: PING");
			}
		}

		/// <summary>
		/// Single entry point through which the presenter raises or clears the worker's flags.
		/// Flags not listed in the switch are ignored.
		/// </summary>
		public void Set_communication_flag(PELLEBEX_FLAG flag, bool value)
		{
			switch (flag)
			{
			case PELLEBEX_FLAG.MAINTAIN_COMMUNICATION:
				maintainCommunication = value;
				break;
			case PELLEBEX_FLAG.DATA_PROCESSING:
				dataProcessing = value;
				break;
			case PELLEBEX_FLAG.CHECK_FLEX_CONDITION:
				checkFlexCondition = value;
				break;
			case PELLEBEX_FLAG.SWITCH_PELLEBEX_TO_BOOT_MODE:
				switchPellebexToBootMode = value;
				break;
			case PELLEBEX_FLAG.SWITCH_PELLEBEX_TO_NORMAL_MODE:
				switchPellebexToNormalMode = value;
				break;
			case PELLEBEX_FLAG.SEND_CURRENT_TIME_TO_FLEX:
				// Requesting the time drops any pending data frame and queued HID or websocket
				// data, so the time report is not followed by stale data.
				if (value)
				{
					sendDataToFlex = false;
					sendDataFromHidBuffer = false;
					sendWebsocketFromHidBuffer = false;
				}
				sendCurrentTimeToFlex = value;
				break;
			case PELLEBEX_FLAG.SEND_DISCONNECT_REQUEST:
				sendDisconnectRequest = value;
				break;
			case PELLEBEX_FLAG.SEND_DATA_TO_FLEX:
				sendDataToFlex = value;
				break;
			case PELLEBEX_FLAG.PING_STATUS:
				pingIsActive = value;
				break;
			}
		}

		/// <summary>
		/// IMMEDIATELY_SEND_DATA fills the 62-byte output buffer for the worker's next pass. size
		/// must not exceed 62, because three header bytes plus 62 payload bytes fill the 65-byte
		/// report. DELAYED_SEND_DATA copies the data aside and enables the timer, which forwards it
		/// once no frame is pending. Other flags show an error box.
		/// </summary>
		public void Set_hid_task_flag(HID_TASK_FLAG flag, byte[] data, byte size)
		{
			switch (flag)
			{
			case HID_TASK_FLAG.IMMEDIATELY_SEND_DATA:
				hidOutBuffer = new byte[62];
				for (int j = 0; j < size; j++)
				{
					hidOutBuffer[j] = data[j];
				}
				hidPayload = size;
				sendDataToFlex = true;
				break;
			case HID_TASK_FLAG.DELAYED_SEND_DATA:
				hidBuffer = new byte[size];
				for (int k = 0; k < size; k++)
				{
					hidBuffer[k] = data[k];
				}
				sendDataFromHidBuffer = true;
				hidTaskTimer.Enabled = true;
				break;
			default:
				MessageBox.Show("Błędne użycie hid task flag. (1)");
				break;
			}
		}

		/// <summary>
		/// Sets the flags that HidTaskTimer_Tick reads. Flags this overload does not handle show an
		/// error box and change nothing.
		/// </summary>
		public void Set_hid_task_flag(HID_TASK_FLAG flag, bool value)
		{
			switch (flag)
			{
			case HID_TASK_FLAG.PARSE_DATA:
				parseIncommingData = value;
				break;
			case HID_TASK_FLAG.ASK_FOR_ANOTHER_DATA_PICE:
				sendWebsocketFromHidBuffer = value;
				break;
			case HID_TASK_FLAG.CHECK_FOR_NEXT_FLEX_COMMAND_TO_SEND:
				checkForDataToSend = value;
				break;
			default:
				MessageBox.Show("Błędne użycie hid task flag. (2)");
				break;
			}
		}

		/// <summary>
		/// Same as the immediate-send path: copies size bytes, at most 62, into a new hidOutBuffer
		/// and marks a frame pending for the worker.
		/// </summary>
		public void Set_websocket_data_for_hid(byte[] data, byte size)
		{
			hidOutBuffer = new byte[62];
			for (int i = 0; i < size; i++)
			{
				hidOutBuffer[i] = data[i];
			}
			hidPayload = size;
			sendDataToFlex = true;
		}

		/// <summary>
		/// Builds the ping payload: code 137, length 5 ("ping" plus one byte), the four UTF-8
		/// letters and a trailing 4. That gives hidPayload 7, so the worker sends 128, 7 and then
		/// these seven bytes.
		/// </summary>
		public void Set_ping_request()
		{
			string s = "ping";
			hidOutBuffer = new byte[65];
			hidOutBuffer[0] = 137;
			hidOutBuffer[1] = (byte)(s.Length + 1);
			byte[] bytes = Encoding.GetEncoding(65001).GetBytes(s);
			for (int i = 0; i < s.Length; i++)
			{
				hidOutBuffer[i + 2] = bytes[i];
			}
			hidOutBuffer[s.Length + 2] = 4;
			hidPayload = (byte)(s.Length + 3);
			sendDataToFlex = true;
		}

		private void addSchedulerButton_Click(object sender, EventArgs e)
		{
			corePresenter.ViewCreate_new_scheduler();
		}

		private void editScheduleButton_Click(object sender, EventArgs e)
		{
			// The schedule ident is the value in column 1. Edit is enabled only when exactly one
			// schedule is checked.
			int scheduleIdent = Convert.ToInt32(schedulersGrid.Rows[schedulesSelectedRows[0]].Cells[1].Value.ToString());
			corePresenter.ViewEdit_schedule(scheduleIdent);
		}

		private void scheduleClipboardButton_Click(object sender, EventArgs e)
		{
			// The argument picks the clipboard to show; remotes use 0 and exceptions use 2.
			corePresenter.ViewShow_clipboard(1);
		}

		/// <summary>
		/// Collects the ident in column 1 of each checked row. Paste is enabled only when at least
		/// one schedule was copied, but the clipboard button is shown either way.
		/// </summary>
		private void copyScheduleButton_Click(object sender, EventArgs e)
		{
			scheduleClipboardButton.Visible = true;
			List<int> list = new List<int>();
			if (schedulesSelectedRows.Count > 0)
			{
				for (int i = 0; i < schedulesSelectedRows.Count; i++)
				{
					list.Add(Convert.ToInt32(schedulersGrid.Rows[schedulesSelectedRows[i]].Cells[1].Value.ToString()));
				}
				corePresenter.ViewCopy_schedules(list);
				pasteScheduleButton.Enabled = true;
			}
		}

		private void pasteScheduleButton_Click(object sender, EventArgs e)
		{
			corePresenter.ViewPaste_schedules();
		}

		private void cutScheduleButton_Click(object sender, EventArgs e)
		{
			scheduleClipboardButton.Visible = true;
			List<int> list = new List<int>();
			if (schedulesSelectedRows.Count > 0)
			{
				for (int i = 0; i < schedulesSelectedRows.Count; i++)
				{
					list.Add(Convert.ToInt32(schedulersGrid.Rows[schedulesSelectedRows[i]].Cells[1].Value.ToString()));
				}
				corePresenter.ViewCut_schedules(list);
				pasteScheduleButton.Enabled = true;
			}
		}

		private void addExceptionButton_Click(object sender, EventArgs e)
		{
			corePresenter.ViewCreate_new_exception();
		}

		private void editExceptionButton_Click(object sender, EventArgs e)
		{
			// If the column 1 text does not parse as an integer, the id passed on stays 0.
			string text = exceptionsGrid.Rows[exceptionsSelectedRows[0]].Cells[1].Value.ToString();
			int exceptionId = 0;
			try
			{
				exceptionId = Convert.ToInt32(text);
			}
			catch
			{
			}
			corePresenter.ViewEdit_exception(exceptionId);
		}

		private void deleteExceptionButton_Click(object sender, EventArgs e)
		{
			List<int> list = new List<int>();
			if (exceptionsSelectedRows.Count > 0)
			{
				for (int i = 0; i < exceptionsSelectedRows.Count; i++)
				{
					list.Add(Convert.ToInt32(exceptionsGrid.Rows[exceptionsSelectedRows[i]].Cells[1].Value.ToString()));
				}
				corePresenter.ViewDelete_exception(list);
			}
		}

		/// <summary>
		/// With rows checked, or with all memory controls selected, the serials in column 2 of the
		/// checked rows are passed on. With all controls selected and nothing checked on this page,
		/// the array is empty. Otherwise the grid's current row is used alone.
		/// </summary>
		private void remoteEditButton_Click(object sender, EventArgs e)
		{
			string[] array;
			if (remotesSelectedRows.Count > 0 || allMemoryControlsSelected)
			{
				array = new string[remotesSelectedRows.Count];
				for (int i = 0; i < remotesSelectedRows.Count; i++)
				{
					array[i] = remotesGrid.Rows[remotesSelectedRows[i]].Cells[2].Value.ToString();
				}
			}
			else
			{
				array = new string[1];
				array[0] = remotesGrid.Rows[remotesGrid.CurrentRow.Index].Cells[2].Value.ToString();
			}
			corePresenter.ViewEdit_remotes(array, allMemoryControlsSelected);
		}

		/// <summary>
		/// Toggles the checkbox in column 0 of the clicked row, recolours the row, then rebuilds
		/// remotesSelectedRows by scanning every row. Unchecking any row also cancels the
		/// all-memory-controls selection. The action buttons follow the selection, and paste
		/// follows the presenter's clipboard count.
		/// </summary>
		private void remotesGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (remotesGrid.RowCount <= 0)
			{
				return;
			}
			remotesSelectedRows.Clear();
			if (e.RowIndex >= 0)
			{
				if (!(bool)remotesGrid.Rows[e.RowIndex].Cells[0].Value)
				{
					remotesGrid.Rows[e.RowIndex].Cells[0].Value = true;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainLightColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = mainAccentColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainLightColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = mainAccentColor;
				}
				else
				{
					remotesGrid.Rows[e.RowIndex].Cells[0].Value = false;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainDarkColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = fontLightColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainDarkColor;
					remotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = fontLightColor;
					allMemoryControlsSelected = false;
					SetAllMemoryControlsSelection(allMemoryControlsSelected);
				}
				for (int i = 0; i < remotesGrid.RowCount; i++)
				{
					if ((bool)remotesGrid.Rows[i].Cells[0].Value)
					{
						remotesSelectedRows.Add(i);
					}
				}
			}
			if (remotesSelectedRows.Count > 0)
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
			}
			// allControlProtect is true only while allRemotesCheck is set from code. The header
			// box is checked exactly when every row on the page is checked.
			allControlProtect = true;
			if (remotesSelectedRows.Count == remotesGrid.RowCount)
			{
				allRemotesCheck.Checked = true;
				remotesSelected = true;
			}
			else
			{
				allRemotesCheck.Checked = false;
				remotesSelected = false;
			}
			allControlProtect = false;
			if (corePresenter.ViewGet_clipboard_remotes_number() > 0)
			{
				remotePasteButton.Enabled = true;
			}
			else
			{
				remotePasteButton.Enabled = false;
			}
		}

		private void deleteScheduleButton_Click(object sender, EventArgs e)
		{
			List<int> list = new List<int>();
			if (schedulesSelectedRows.Count > 0)
			{
				for (int i = 0; i < schedulesSelectedRows.Count; i++)
				{
					list.Add(Convert.ToInt32(schedulersGrid.Rows[schedulesSelectedRows[i]].Cells[1].Value.ToString()));
				}
				corePresenter.ViewDelete_schedule(list);
			}
		}

		/// <summary>
		/// Same toggle-and-rescan pattern as the remotes grid. Edit is enabled only for a single
		/// checked schedule, while copy, cut and delete accept any number of rows.
		/// </summary>
		private void schedulersGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			schedulesSelectedRows.Clear();
			if (!(bool)schedulersGrid.Rows[e.RowIndex].Cells[0].Value)
			{
				schedulersGrid.Rows[e.RowIndex].Cells[0].Value = true;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainLightColor;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = mainAccentColor;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainLightColor;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = mainAccentColor;
			}
			else
			{
				schedulersGrid.Rows[e.RowIndex].Cells[0].Value = false;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainDarkColor;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = fontLightColor;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainDarkColor;
				schedulersGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = fontLightColor;
			}
			for (int i = 0; i < schedulersGrid.RowCount; i++)
			{
				if ((bool)schedulersGrid.Rows[i].Cells[0].Value)
				{
					schedulesSelectedRows.Add(i);
				}
			}
			if (schedulesSelectedRows.Count > 0)
			{
				if (schedulesSelectedRows.Count > 1)
				{
					editScheduleButton.Enabled = false;
				}
				else
				{
					editScheduleButton.Enabled = true;
				}
				copyScheduleButton.Enabled = true;
				cutScheduleButton.Enabled = true;
				deleteScheduleButton.Enabled = true;
			}
			else
			{
				editScheduleButton.Enabled = false;
				copyScheduleButton.Enabled = false;
				cutScheduleButton.Enabled = false;
				deleteScheduleButton.Enabled = false;
			}
			if (corePresenter.ViewGet_clipboard_schedules_number() > 0)
			{
				pasteScheduleButton.Enabled = true;
			}
			else
			{
				pasteScheduleButton.Enabled = false;
			}
		}

		private void clearConsoleButton_Click(object sender, EventArgs e)
		{
			logBox.Clear();
		}

		/// <summary>
		/// Writes the log box text as it stands to the file chosen in the dialog. Cancelling the
		/// dialog writes nothing.
		/// </summary>
		private void save_log_BT_Click(object sender, EventArgs e)
		{
			if (saveLogDialog.ShowDialog() == DialogResult.OK)
			{
				string value = logBox.Text;
				StreamWriter streamWriter = new StreamWriter(saveLogDialog.FileName);
				streamWriter.Write(value);
				streamWriter.Close();
			}
		}

		/// <summary>
		/// The button reads "Start" while consoleLock is true and "Stop" while it is false. Each
		/// click flips both.
		/// </summary>
		private void startStopLogButton_Click(object sender, EventArgs e)
		{
			if (consoleLock)
			{
				startStopLogButton.Text = "Stop";
				consoleLock = false;
			}
			else
			{
				startStopLogButton.Text = "Start";
				consoleLock = true;
			}
		}

		/// <summary>
		/// Unlike edit, copy and cut, delete passes the column 1 values of the checked rows. With
		/// nothing checked it shows message 17.
		/// </summary>
		private void remoteDeleteButton_Click(object sender, EventArgs e)
		{
			if (remotesSelectedRows.Count > 0)
			{
				string[] array = new string[remotesSelectedRows.Count];
				for (int i = 0; i < remotesSelectedRows.Count; i++)
				{
					array[i] = remotesGrid.Rows[remotesSelectedRows[i]].Cells[1].Value.ToString();
				}
				corePresenter.ViewDelete_remotes(array, allMemoryControlsSelected);
			}
			else
			{
				Show_message(17);
			}
		}

		/// <summary>
		/// Returns the index of the first row whose column 2 text equals serial, or -1 when no row
		/// matches.
		/// </summary>
		private int Get_remote_record(string serial)
		{
			int result = -1;
			for (int i = 0; i < remotesGrid.RowCount; i++)
			{
				if (remotesGrid.Rows[i].Cells[2].Value.ToString().Equals(serial))
				{
					result = i;
					break;
				}
			}
			return result;
		}

		private void nextRemotePageButton_Click(object sender, EventArgs e)
		{
			// ReloadControllersPage rebuilds the selected rows for the new page; the buttons are
			// disabled unless all memory controls are selected.
			currentRemotePage++;
			ReloadControllersPage();
			UpdateControllerNavigator(corePresenter.GetControllersCount());
			allControlProtect = true;
			allRemotesCheck.Checked = false;
			remotesSelected = false;
			allControlProtect = false;
			if (!allMemoryControlsSelected)
			{
				remotesSelectedRows.Clear();
				remoteEditButton.Enabled = false;
				remoteCopyButton.Enabled = false;
				remoteCutButton.Enabled = false;
				remoteDeleteButton.Enabled = false;
			}
		}

		private void prevRemotePageButton_Click(object sender, EventArgs e)
		{
			// Mirror of the next-page handler. The page number is decreased before the page is
			// reloaded and the navigator is updated.
			currentRemotePage--;
			ReloadControllersPage();
			UpdateControllerNavigator(corePresenter.GetControllersCount());
			allControlProtect = true;
			allRemotesCheck.Checked = false;
			remotesSelected = false;
			allControlProtect = false;
			if (!allMemoryControlsSelected)
			{
				remotesSelectedRows.Clear();
				remoteEditButton.Enabled = false;
				remoteCopyButton.Enabled = false;
				remoteCutButton.Enabled = false;
				remoteDeleteButton.Enabled = false;
			}
		}

		/// <summary>
		/// ft is a bit mask with one bit per controller type: 1, 2, 4, 8, 0x10 and 0x20. The
		/// controller matches if any set bit names its type. For example, ft = 5 matches Standard
		/// or MotionPlus, and ft = 0 never matches.
		/// </summary>
		private bool Check_for_filter_type(int ft, DTM.CloudFlex.Models.Receivers.Controllers.RemoteController rc)
		{
			bool result = false;
			if ((ft & 1) != 0 && rc is DTM.CloudFlex.Models.Receivers.Controllers.Standard)
			{
				result = true;
			}
			if ((ft & 2) != 0 && rc is DTM.CloudFlex.Models.Receivers.Controllers.Standard433)
			{
				result = true;
			}
			if ((ft & 4) != 0 && rc is DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus)
			{
				result = true;
			}
			if ((ft & 8) != 0 && rc is DTM.CloudFlex.Models.Receivers.Controllers.Hex)
			{
				result = true;
			}
			if ((ft & 0x10) != 0 && rc is DTM.CloudFlex.Models.Receivers.Controllers.Mix)
			{
				result = true;
			}
			if ((ft & 0x20) != 0 && rc is DTM.CloudFlex.Models.Receivers.Controllers.Default)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Sends the column 2 serials and the column 4 values of the checked rows to the presenter.
		/// With nothing checked it shows message 17 instead.
		/// </summary>
		private void remoteCopyButton_Click(object sender, EventArgs e)
		{
			if (remotesSelectedRows.Count > 0)
			{
				remotesClipboardButton.Visible = true;
				string[] array = new string[remotesSelectedRows.Count];
				string[] array2 = new string[remotesSelectedRows.Count];
				for (int i = 0; i < remotesSelectedRows.Count; i++)
				{
					array[i] = remotesGrid.Rows[remotesSelectedRows[i]].Cells[2].Value.ToString();
					array2[i] = remotesGrid.Rows[remotesSelectedRows[i]].Cells[4].Value.ToString();
				}
				corePresenter.ViewCopy_remotes(array, array2, allMemoryControlsSelected);
				remotePasteButton.Enabled = true;
			}
			else
			{
				Show_message(17);
			}
		}

		/// <summary>
		/// May be called from another thread. In that case the call is re-sent to the UI thread
		/// through Invoke and returns. Ids 0 to 3 pick the message text. Any other id leaves the
		/// previous text, but the panel is still shown. infoTimer_Tick hides it again.
		/// </summary>
		public void Remote_was_copied(int id)
		{
			if (infoMessageLabel.InvokeRequired)
			{
				IntSetter method = Remote_was_copied;
				Invoke(method, id);
				return;
			}
			if (id == 0)
			{
				infoMessageLabel.Text = Properties.Messages.Copied_to_the_clipboard;
			}
			if (id == 1)
			{
				infoMessageLabel.Text = Properties.Messages.Remote_already_in_clipboard;
			}
			if (id == 2)
			{
				infoMessageLabel.Text = Properties.Messages.Schedule_already_in_clipboard;
			}
			if (id == 3)
			{
				infoMessageLabel.Text = Properties.Messages.Exception_already_in_clipboard;
			}
			infoPanel.BringToFront();
			infoPanel.Visible = true;
			infoTimer.Start();
		}

		private void remoteCutButton_Click(object sender, EventArgs e)
		{
			remotesClipboardButton.Visible = true;
			if (remotesSelectedRows.Count > 0)
			{
				string[] array = new string[remotesSelectedRows.Count];
				for (int i = 0; i < remotesSelectedRows.Count; i++)
				{
					array[i] = remotesGrid.Rows[remotesSelectedRows[i]].Cells[2].Value.ToString();
				}
				corePresenter.ViewCut_remotes(array, allMemoryControlsSelected);
				remotePasteButton.Enabled = true;
			}
			else
			{
				Show_message(17);
			}
		}

		private void remotePasteButton_Click(object sender, EventArgs e)
		{
			corePresenter.ViewPaste_remotes();
		}

		private void remotesClipboardButton_Click(object sender, EventArgs e)
		{
			corePresenter.ViewShow_clipboard(0);
		}

		/// <summary>
		/// Fires once per shown message. It stops itself, hides the panel and closes the remote
		/// report window if one is open.
		/// </summary>
		private void infoTimer_Tick(object sender, EventArgs e)
		{
			infoTimer.Stop();
			infoPanel.Visible = false;
			if (remoteReportIsShowed)
			{
				remoteReportWindow.Close();
				remoteReportIsShowed = false;
			}
		}

		/// <summary>
		/// The filter window gets the presenter's SetControllersFilter as its callback and is shown
		/// modally, so this handler returns only after the window closes.
		/// </summary>
		private void remotesFilterButton_Click(object sender, EventArgs e)
		{
			RemotesFilterWindow remotesFilterWindow = new RemotesFilterWindow();
			remotesFilterWindow.Set_delegate(corePresenter.SetControllersFilter);
			remotesFilterWindow.ShowDialog(this);
		}

		private void clipboardExceptionButton_Click(object sender, EventArgs e)
		{
			corePresenter.ViewShow_clipboard(2);
		}

		/// <summary>
		/// Same toggle-and-rescan pattern as the schedules grid, but it handles any cell click
		/// rather than only cell content clicks.
		/// </summary>
		private void exceptionsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			exceptionsSelectedRows.Clear();
			if (!(bool)exceptionsGrid.Rows[e.RowIndex].Cells[0].Value)
			{
				exceptionsGrid.Rows[e.RowIndex].Cells[0].Value = true;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainLightColor;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = mainAccentColor;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainLightColor;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = mainAccentColor;
			}
			else
			{
				exceptionsGrid.Rows[e.RowIndex].Cells[0].Value = false;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = mainDarkColor;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = fontLightColor;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = mainDarkColor;
				exceptionsGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = fontLightColor;
			}
			for (int i = 0; i < exceptionsGrid.RowCount; i++)
			{
				if ((bool)exceptionsGrid.Rows[i].Cells[0].Value)
				{
					exceptionsSelectedRows.Add(i);
				}
			}
			if (exceptionsSelectedRows.Count > 0)
			{
				if (exceptionsSelectedRows.Count > 1)
				{
					editExceptionButton.Enabled = false;
				}
				else
				{
					editExceptionButton.Enabled = true;
				}
				copyExceptionButton.Enabled = true;
				cutExceptionButton.Enabled = true;
				deleteExceptionButton.Enabled = true;
			}
			else
			{
				editExceptionButton.Enabled = false;
				copyExceptionButton.Enabled = false;
				cutExceptionButton.Enabled = false;
				deleteExceptionButton.Enabled = false;
			}
			if (corePresenter.ViewGet_clipboard_exception_number() > 0)
			{
				pasteExceptionButton.Enabled = true;
			}
			else
			{
				pasteExceptionButton.Enabled = false;
			}
		}

		private void copyExceptionButton_Click(object sender, EventArgs e)
		{
			clipboardExceptionButton.Visible = true;
			List<int> list = new List<int>();
			if (exceptionsSelectedRows.Count > 0)
			{
				for (int i = 0; i < exceptionsSelectedRows.Count; i++)
				{
					list.Add(Convert.ToInt32(exceptionsGrid.Rows[exceptionsSelectedRows[i]].Cells[1].Value.ToString()));
				}
				corePresenter.ViewCopy_exception(list);
				pasteExceptionButton.Enabled = true;
			}
		}

		/// <summary>
		/// The "copied" message is shown before the selection is checked, so it appears even when
		/// no exception is checked.
		/// </summary>
		private void cutExceptionButton_Click(object sender, EventArgs e)
		{
			infoMessageLabel.Text = Properties.Messages.Copied_to_the_clipboard;
			infoPanel.BringToFront();
			infoPanel.Visible = true;
			infoTimer.Start();
			clipboardExceptionButton.Visible = true;
			List<int> list = new List<int>();
			if (exceptionsSelectedRows.Count > 0)
			{
				for (int i = 0; i < exceptionsSelectedRows.Count; i++)
				{
					list.Add(Convert.ToInt32(exceptionsGrid.Rows[exceptionsSelectedRows[i]].Cells[1].Value.ToString()));
				}
				corePresenter.ViewCut_exception(list);
				pasteExceptionButton.Enabled = true;
			}
		}

		private void pasteExceptionButton_Click(object sender, EventArgs e)
		{
			corePresenter.ViewPaste_exception();
		}
	}
}
