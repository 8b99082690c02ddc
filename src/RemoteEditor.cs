/*
 * Edits one or more remote controls in a borderless WinForms dialog. Set_remotes_data must run
 * first: it keeps only remotes of the first one's exact type, merges their button-to-channel maps
 * into multiRemoteConfig, and fills two grids. One grid has a row per remote (serial, position,
 * description). The other has a row per button with four channel check boxes, which become
 * tri-state when several remotes are edited so that a channel they disagree on shows
 * Indeterminate. Position and button cells open selector windows that call back through
 * Set_selected_position_number and Set_selected_button_number, which keep the pools of free
 * numbers in step. Saving, by the save button or Enter in the remotes grid, rebuilds controllers
 * from the grid rows and hands them to the presenter, while the close button sends 0 and null.
 */
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers.Controllers;
using PELLEBEX.Entity;
using PELLEBEX.Help;
using PELLEBEX.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLEBEX;

/// <summary>
/// Implements INumberSelectorCallback so that the selector windows opened from the grids can hand
/// the chosen number back to this form.
/// </summary>
public class RemoteEditor : Form, IRemotesEditor, INumberSelectorCallback
{
    /// <summary>
    /// Number of remotes kept after type filtering; it equals the length of localCopyOfRemotes and
    /// the row count of remotesGrid, and it bounds the save loops.
    /// </summary>
    private int remotesCnt;

    /// <summary>
    /// Rows shown in buttonsGrid: the type's button count capped at 16, so a Default remote with
    /// 255 buttons gets 16 rows.
    /// </summary>
    private int buttonsCnt;

    /// <summary>
    /// Uncapped button count for the type (4, 8, 12, 16 or 255), passed to the button selector as
    /// the highest number it may offer.
    /// </summary>
    private int buttonsMaxNum;

    /// <summary>
    /// Receives the result; set in Set_remotes_data and called once, on save or close.
    /// </summary>
    private IRemoteEditorCallback presenter;

    private List<UiDataRecord> localCopyOfRemotes1;

    /// <summary>
    /// Remotes kept by the type filter, in the same order as the remotesGrid rows, so entry i and
    /// row i are the same remote; Had_channel reads their original buttons.
    /// </summary>
    private RemoteController[] localCopyOfRemotes;

    /// <summary>
    /// One merged entry per distinct button number across all kept remotes; entry j is shown in
    /// buttonsGrid row j.
    /// </summary>
    private List<RemoteConfig> multiRemoteConfig;

    /// <summary>
    /// Free position numbers: 1 to 9999, less the taken ones and the edited remotes' own positions.
    /// A chosen position leaves the pool and the one it replaces returns.
    /// </summary>
    private List<int> availablePositions;

    /// <summary>
    /// Free button numbers from 1 to 255, less those used by any edited remote; handed to the
    /// button selector window.
    /// </summary>
    private List<int> availableButtons;

    /// <summary>
    /// Row of buttonsGrid whose number cell was clicked last, read when the selector calls back.
    /// </summary>
    private int buttonIndex;

    /// <summary>
    /// Row of remotesGrid whose position cell was clicked last, read when the selector calls back.
    /// </summary>
    private int remoteIndex;

    /// <summary>
    /// Display name of the kept remote type. It is appended to the info label and passed to
    /// ControllerTypeHelper to create controllers on save. It stays null if the first remote
    /// matches none of the checked types.
    /// </summary>
    private string rcType;

    /// <summary>
    /// Theme shades 1 and 2, used for the editable description cells' background and selected text.
    /// </summary>
    private Color lightColor;

    private Color accentColor;

    /// <summary>
    /// Starts true and is cleared at the end of Set_remotes_data, once both grids are filled.
    /// </summary>
    private bool comboLock = true;

    private IContainer components;

    private CheckBox adminLockCheck;

    private CheckBox remoteAddLockCheck;

    private Label editorLabel;

    private FlowLayoutPanel upperPanel;

    private Panel headPanel;

    private Label descHeadLabel;

    private Label posHeadLabel;

    private Label serialHeadLabel;

    private Panel confHeadPanel;

    private Label c4HeadLabel;

    private Label c3HeadLabel;

    private Label c2HeadLabel;

    private Label c1HeadLabel;

    private Label butHeadLabel;

    private Button closeEditorButton;

    private Button saveRemoteButton;

    private Label infoLabel;

    private Panel backPanel;

    private FlowLayoutPanel flowLayoutPanel1;

    private DataGridView remotesGrid;

    private DataGridView buttonsGrid;

    /// <summary>
    /// Column 0 of buttonsGrid: the button number, set through the selector window rather than
    /// typed.
    /// </summary>
    private DataGridViewButtonColumn Button;

    /// <summary>
    /// Columns 1 to 4 of buttonsGrid hold one check box per channel; the save code maps column c to
    /// channel number c.
    /// </summary>
    private DataGridViewCheckBoxColumn ch1;

    private DataGridViewCheckBoxColumn ch2;

    private DataGridViewCheckBoxColumn ch3;

    private DataGridViewCheckBoxColumn ch4;

    private DataGridViewTextBoxColumn Serial;

    /// <summary>
    /// Column 1 of remotesGrid; clicking it opens the position selector.
    /// </summary>
    private DataGridViewButtonColumn Position;

    private DataGridViewTextBoxColumn Description;

    /// <summary>
    /// Builds the controls, takes two theme shades and fills both number pools before any data
    /// arrives; Set_remotes_data later trims the pools.
    /// </summary>
    public RemoteEditor()
    {
        InitializeComponent();
        lightColor = ThemeHelper.Set_main_color(Main.Default.Theme, 1);
        accentColor = ThemeHelper.Set_main_color(Main.Default.Theme, 2);
        availablePositions = new List<int>();
        availableButtons = new List<int>();
        // Stores positions 1 to 9999, since j runs from 0 to 9998 and j + 1 is added.
        for (int j = 0; j < 9999; j++)
        {
            availablePositions.Add(j + 1);
        }
        // Stores buttons 1 to 255, the largest count any type here uses.
        for (int k = 0; k < 255; k++)
        {
            availableButtons.Add(k + 1);
        }
        rcType = null;
        Set_language();
    }

    /// <summary>
    /// Must run once before the form is used: it stores the presenter, filters the remotes, merges
    /// their buttons and fills both grids. remotes needs at least one element, since the filter
    /// reads remotes[0]. takenPos lists positions used elsewhere, and these are removed from the
    /// free pool.
    /// </summary>
    public void Set_remotes_data(RemoteController[] remotes, List<int> takenPos, IRemoteEditorCallback presenter)
    {
        this.presenter = presenter;
        int num = 0;
        int num2 = -1;
        List<RemoteConfig> list = new List<RemoteConfig>();
        foreach (int item in takenPos)
        {
            availablePositions.Remove(item);
        }
        multiRemoteConfig = new List<RemoteConfig>();
        // Keeps only remotes of the first remote's exact runtime type and sets rcType; dropped
        // remotes only produce a notice.
        localCopyOfRemotes = Filter_remote_types(remotes);
        remotesCnt = localCopyOfRemotes.Length;
        // With several remotes the buttons are merged by number and compared channel by channel;
        // with one, its buttons are copied as they are.
        if (localCopyOfRemotes.Length > 1)
        {
            for (int i = 0; i < remotesCnt; i++)
            {
                list.Clear();
                // num is this remote's button count, so list holds exactly num configs for the
                // merge loop below.
                num = ((ReceiverController)localCopyOfRemotes[i]).Buttons.Count;
                ReceiverControllerButton[] array = new ReceiverControllerButton[((ReceiverController)localCopyOfRemotes[i]).Buttons.Count];
                ((ReceiverController)localCopyOfRemotes[i]).Buttons.CopyTo(array, 0);
                for (int j = 0; j < array.Length; j++)
                {
                    ReceiverChannel[] array2 = new ReceiverChannel[array[j].Channels.Count];
                    array[j].Channels.CopyTo(array2, 0);
                    RemoteConfig remoteConfig = new RemoteConfig();
                    remoteConfig.button = array[j].Number;
                    ReceiverChannel[] array3 = array2;
                    foreach (ReceiverChannel receiverChannel in array3)
                    {
                        // Channel numbers are 1-based while channelAssoc is 0-based, so channel 3
                        // sets channelAssoc[2].
                        remoteConfig.channelAssoc[receiverChannel.Number - 1] = true;
                    }
                    list.Add(remoteConfig);
                }
                for (int l = 0; l < num; l++)
                {
                    // Finds the merged entry with this button number; -1 means no earlier remote
                    // had that button.
                    num2 = Check_if_the_button_already_exists_in_the_list(multiRemoteConfig, list[l]);
                    if (num2 == -1)
                    {
                        // The first remote that has a button number supplies the entry that later
                        // remotes are compared against.
                        multiRemoteConfig.Add(list[l]);
                        continue;
                    }
                    // For each channel, a remote that disagrees with the merged entry marks that
                    // channel -1, shown later as Indeterminate, and agreement raises the channel's
                    // compatibility count. Example: button 2 drives channel 1 on remote A but not
                    // on remote B, so threeStateTable[0] becomes -1.
                    if (multiRemoteConfig[num2].channelAssoc[0] != list[l].channelAssoc[0])
                    {
                        multiRemoteConfig[num2].threeStateTable[0] = -1;
                    }
                    else
                    {
                        multiRemoteConfig[num2].compatibility[0]++;
                    }
                    if (multiRemoteConfig[num2].channelAssoc[1] != list[l].channelAssoc[1])
                    {
                        multiRemoteConfig[num2].threeStateTable[1] = -1;
                    }
                    else
                    {
                        multiRemoteConfig[num2].compatibility[1]++;
                    }
                    if (multiRemoteConfig[num2].channelAssoc[2] != list[l].channelAssoc[2])
                    {
                        multiRemoteConfig[num2].threeStateTable[2] = -1;
                    }
                    else
                    {
                        multiRemoteConfig[num2].compatibility[2]++;
                    }
                    if (multiRemoteConfig[num2].channelAssoc[3] != list[l].channelAssoc[3])
                    {
                        multiRemoteConfig[num2].threeStateTable[3] = -1;
                    }
                    else
                    {
                        multiRemoteConfig[num2].compatibility[3]++;
                    }
                }
            }
            // A channel whose compatibility count equals remotesCnt gets its table set up through
            // Setup_three_state_table. Each merged button number is removed from the free pool so
            // that the selector will not offer it again.
            for (int k = 0; k < multiRemoteConfig.Count; k++)
            {
                if (multiRemoteConfig[k].compatibility[0] == remotesCnt)
                {
                    multiRemoteConfig[k].Setup_three_state_table(0);
                }
                if (multiRemoteConfig[k].compatibility[1] == remotesCnt)
                {
                    multiRemoteConfig[k].Setup_three_state_table(1);
                }
                if (multiRemoteConfig[k].compatibility[2] == remotesCnt)
                {
                    multiRemoteConfig[k].Setup_three_state_table(2);
                }
                if (multiRemoteConfig[k].compatibility[3] == remotesCnt)
                {
                    multiRemoteConfig[k].Setup_three_state_table(3);
                }
                availableButtons.Remove(multiRemoteConfig[k].button);
            }
        }
        else
        {
            // Single remote: nothing to compare, so each button goes straight into
            // multiRemoteConfig.
            ReceiverControllerButton[] array4 = new ReceiverControllerButton[((ReceiverController)localCopyOfRemotes[0]).Buttons.Count];
            ((ReceiverController)localCopyOfRemotes[0]).Buttons.CopyTo(array4, 0);
            for (int m = 0; m < array4.Length; m++)
            {
                ReceiverChannel[] array5 = new ReceiverChannel[array4[m].Channels.Count];
                array4[m].Channels.CopyTo(array5, 0);
                RemoteConfig remoteConfig2 = new RemoteConfig();
                remoteConfig2.button = array4[m].Number;
                ReceiverChannel[] array3 = array5;
                foreach (ReceiverChannel receiverChannel2 in array3)
                {
                    remoteConfig2.channelAssoc[receiverChannel2.Number - 1] = true;
                }
                list.Add(remoteConfig2);
            }
            num = ((ReceiverController)localCopyOfRemotes[0]).Buttons.Count;
            for (int n = 0; n < num; n++)
            {
                // Uses the parameterless Setup_three_state_table for each button, then takes its
                // number out of the free pool.
                list[n].Setup_three_state_table();
                multiRemoteConfig.Add(list[n]);
                availableButtons.Remove(list[n].button);
            }
        }
        // Adds one remotesGrid row per kept remote in localCopyOfRemotes order, which the save
        // loops and Had_channel rely on.
        for (int num3 = 0; num3 < remotesCnt; num3++)
        {
            // num2 is reused here to hold the index of the new row.
            num2 = remotesGrid.Rows.Add();
            remotesGrid.Rows[num2].Cells[0].Value = ((ReceiverController)localCopyOfRemotes[num3]).SerialNumber;
            remotesGrid.Rows[num2].Cells[1].Value = ((ReceiverController)localCopyOfRemotes[num3]).Position.ToString();
            remotesGrid.Rows[num2].Cells[2].Value = ((ReceiverController)localCopyOfRemotes[num3]).Description;
            // The style is set on the description cell itself, so it outranks the row style that
            // Set_theme writes later.
            remotesGrid.Rows[num2].Cells[2].Style.BackColor = lightColor;
            remotesGrid.Rows[num2].Cells[2].Style.SelectionBackColor = lightColor;
            remotesGrid.Rows[num2].Cells[2].Style.SelectionForeColor = accentColor;
            // Each matching check replaces buttonsCnt; every kept remote has the same type, so
            // each pass sets the same value.
            if (localCopyOfRemotes[num3] is Standard)
            {
                buttonsCnt = 4;
            }
            if (localCopyOfRemotes[num3] is MotionPlus)
            {
                buttonsCnt = 8;
            }
            if (localCopyOfRemotes[num3] is Hex)
            {
                buttonsCnt = 16;
            }
            if (localCopyOfRemotes[num3] is Mix)
            {
                buttonsCnt = 12;
            }
            if (localCopyOfRemotes[num3] is DTM.CloudFlex.Models.Receivers.Controllers.Default)
            {
                buttonsCnt = 255;
            }
            if (localCopyOfRemotes[num3] is Standard433)
            {
                buttonsCnt = 4;
            }
            // The full count is kept for the selector before the row count is capped. Example:
            // Default gives buttonsMaxNum 255 and buttonsCnt 16.
            buttonsMaxNum = buttonsCnt;
            if (buttonsCnt > 16)
            {
                buttonsCnt = 16;
            }
            // The lock boxes are overwritten for each remote, so they end with the last remote's
            // settings; on save they apply to every remote.
            adminLockCheck.Checked = ((ReceiverController)localCopyOfRemotes[num3]).HasAdministrationLock;
            remoteAddLockCheck.Checked = ((ReceiverController)localCopyOfRemotes[num3]).HasRemoteAddLock;
            // Reads back the position just written and removes it from the pool, so no remote can
            // be moved onto another edited remote's position.
            availablePositions.Remove(Convert.ToInt32(remotesGrid.Rows[num3].Cells[1].Value.ToString()));
        }
        // Tri-state boxes are used only when more than one remote is edited, since a single remote
        // cannot disagree with itself.
        bool threeState = true;
        if (remotesCnt == 1)
        {
            threeState = false;
        }
        ((DataGridViewCheckBoxColumn)(object)buttonsGrid.Columns[1]).ThreeState = threeState;
        ((DataGridViewCheckBoxColumn)(object)buttonsGrid.Columns[2]).ThreeState = threeState;
        ((DataGridViewCheckBoxColumn)(object)buttonsGrid.Columns[3]).ThreeState = threeState;
        ((DataGridViewCheckBoxColumn)(object)buttonsGrid.Columns[4]).ThreeState = threeState;
        // Adds buttonsCnt empty rows first. The value type written (bool or CheckState) matches
        // the column's ThreeState, because the save code casts by that flag.
        for (int num4 = 0; num4 < buttonsCnt; num4++)
        {
            num2 = buttonsGrid.Rows.Add();
            buttonsGrid.Rows[num2].Cells[0].Value = "";
            if (!threeState)
            {
                buttonsGrid.Rows[num2].Cells[1].Value = false;
                buttonsGrid.Rows[num2].Cells[2].Value = false;
                buttonsGrid.Rows[num2].Cells[3].Value = false;
                buttonsGrid.Rows[num2].Cells[4].Value = false;
            }
            else
            {
                buttonsGrid.Rows[num2].Cells[1].Value = CheckState.Unchecked;
                buttonsGrid.Rows[num2].Cells[2].Value = CheckState.Unchecked;
                buttonsGrid.Rows[num2].Cells[3].Value = CheckState.Unchecked;
                buttonsGrid.Rows[num2].Cells[4].Value = CheckState.Unchecked;
            }
        }
        // Fills the first multiRemoteConfig.Count rows from the merged entries in order: 1 shows
        // checked, 0 unchecked and anything else Indeterminate. The remaining rows keep an empty
        // button number.
        num = multiRemoteConfig.Count;
        RemoteConfig remoteConfig3 = new RemoteConfig();
        for (int num5 = 0; num5 < num; num5++)
        {
            remoteConfig3 = multiRemoteConfig[num5];
            buttonsGrid.Rows[num5].Cells[0].Value = remoteConfig3.button.ToString();
            if (remoteConfig3.threeStateTable[0] == 1)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[1]).Value = CheckState.Checked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[1]).Value = true;
                }
            }
            else if (remoteConfig3.threeStateTable[0] == 0)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[1]).Value = CheckState.Unchecked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[1]).Value = false;
                }
            }
            else
            {
                ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[1]).Value = CheckState.Indeterminate;
            }
            if (remoteConfig3.threeStateTable[1] == 1)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[2]).Value = CheckState.Checked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[2]).Value = true;
                }
            }
            else if (remoteConfig3.threeStateTable[1] == 0)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[2]).Value = CheckState.Unchecked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[2]).Value = false;
                }
            }
            else
            {
                ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[2]).Value = CheckState.Indeterminate;
            }
            if (remoteConfig3.threeStateTable[2] == 1)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[3]).Value = CheckState.Checked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[3]).Value = true;
                }
            }
            else if (remoteConfig3.threeStateTable[2] == 0)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[3]).Value = CheckState.Unchecked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[3]).Value = false;
                }
            }
            else
            {
                ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[3]).Value = CheckState.Indeterminate;
            }
            if (remoteConfig3.threeStateTable[3] == 1)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[4]).Value = CheckState.Checked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[4]).Value = true;
                }
            }
            else if (remoteConfig3.threeStateTable[3] == 0)
            {
                if (threeState)
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[4]).Value = CheckState.Unchecked;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[4]).Value = false;
                }
            }
            else
            {
                ((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[num5].Cells[4]).Value = CheckState.Indeterminate;
            }
        }
        // Set_theme runs after the rows exist because it recolors each existing row.
        comboLock = false;
        Set_theme(Main.Default.Theme);
    }

    /// <summary>
    /// Colors the form from theme tId. Shade 0 is used for the panels, grid backgrounds and rows,
    /// shade 1 for the heading panels and column headers, shade 2 for the form and the info text,
    /// and shade 4 for text. The per-row loops reach rows added before the call, and RowTemplate
    /// covers rows added later.
    /// </summary>
    private void Set_theme(int tId)
    {
        Color color = ThemeHelper.Set_main_color(tId, 0);
        Color color2 = ThemeHelper.Set_main_color(tId, 1);
        Color color3 = ThemeHelper.Set_main_color(tId, 2);
        Color color4 = ThemeHelper.Set_main_color(tId, 3);
        Color color5 = ThemeHelper.Set_main_color(tId, 4);
        Color color6 = ThemeHelper.Set_main_color(tId, 5);
        BackColor = color3;
        backPanel.BackColor = color;
        editorLabel.ForeColor = color5;
        infoLabel.ForeColor = color3;
        infoLabel.BackColor = color;
        upperPanel.BackColor = color;
        adminLockCheck.ForeColor = color5;
        remoteAddLockCheck.ForeColor = color5;
        headPanel.BackColor = color2;
        serialHeadLabel.ForeColor = color5;
        posHeadLabel.ForeColor = color5;
        descHeadLabel.ForeColor = color5;
        confHeadPanel.BackColor = color2;
        butHeadLabel.ForeColor = color5;
        c1HeadLabel.ForeColor = color5;
        c2HeadLabel.ForeColor = color5;
        c3HeadLabel.ForeColor = color5;
        c4HeadLabel.ForeColor = color5;
        saveRemoteButton.BackColor = color;
        saveRemoteButton.ForeColor = color5;
        closeEditorButton.BackColor = color;
        closeEditorButton.ForeColor = color5;
        remotesGrid.BackgroundColor = color;
        remotesGrid.GridColor = color;
        remotesGrid.RowTemplate.DefaultCellStyle.BackColor = color;
        remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = color;
        remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = color5;
        remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = color5;
        remotesGrid.ColumnHeadersDefaultCellStyle.BackColor = color2;
        remotesGrid.ColumnHeadersDefaultCellStyle.ForeColor = color5;
        for (int i = 0; i < remotesGrid.RowCount; i++)
        {
            remotesGrid.Rows[i].DefaultCellStyle.BackColor = color;
            remotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = color;
            remotesGrid.Rows[i].DefaultCellStyle.ForeColor = color5;
            remotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = color5;
        }
        buttonsGrid.BackgroundColor = color;
        buttonsGrid.GridColor = color;
        buttonsGrid.RowTemplate.DefaultCellStyle.BackColor = color;
        buttonsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = color;
        buttonsGrid.RowTemplate.DefaultCellStyle.ForeColor = color5;
        buttonsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = color5;
        buttonsGrid.ColumnHeadersDefaultCellStyle.BackColor = color2;
        buttonsGrid.ColumnHeadersDefaultCellStyle.ForeColor = color5;
        for (int j = 0; j < buttonsGrid.RowCount; j++)
        {
            buttonsGrid.Rows[j].DefaultCellStyle.BackColor = color;
            buttonsGrid.Rows[j].DefaultCellStyle.SelectionBackColor = color;
            buttonsGrid.Rows[j].DefaultCellStyle.ForeColor = color5;
            buttonsGrid.Rows[j].DefaultCellStyle.SelectionForeColor = color5;
        }
    }

    /// <summary>
    /// Replaces the designer texts with ones from Messages; infoLabel gets the base notice, to
    /// which the filters append the type name.
    /// </summary>
    private void Set_language()
    {
        editorLabel.Text = Messages.Edit_remote_control;
        infoLabel.Text = Messages.Different_remote_types;
        adminLockCheck.Text = Messages.AdminLock;
        remoteAddLockCheck.Text = Messages.RemoteAdditionLock;
        serialHeadLabel.Text = Messages.Serial_no;
        posHeadLabel.Text = Messages.Position;
        descHeadLabel.Text = Messages.Description;
        butHeadLabel.Text = Messages.Button;
        saveRemoteButton.Text = Messages.Save_changes;
        closeEditorButton.Text = Messages.Close;
    }

    /// <summary>
    /// Reads element 3 of each record's data as its type name and keeps the records whose name
    /// matches the first record's. Each record that does not match appends the type name to the
    /// info label again. It reads inputRemotes[0], so the list must not be empty.
    /// </summary>
    private List<UiDataRecord> Filter_remote_types(List<UiDataRecord> inputRemotes)
    {
        List<UiDataRecord> list = new List<UiDataRecord>();
        List<object> list2 = inputRemotes[0].Get_single_object_data();
        rcType = (string)list2[3];
        list = new List<UiDataRecord>();
        foreach (UiDataRecord inputRemote in inputRemotes)
        {
            List<object> list3 = inputRemote.Get_single_object_data();
            string text = (string)list3[3];
            if (text.Equals(rcType))
            {
                list.Add(inputRemote);
                continue;
            }
            Label obj = infoLabel;
            obj.Text = obj.Text + " " + rcType;
            infoLabel.Visible = true;
        }
        return list;
    }

    /// <summary>
    /// Names rcType from the first remote and keeps remotes whose runtime type equals the first
    /// one's exactly, so a subclass of that type is dropped. The is-checks run in sequence, and a
    /// later match overwrites an earlier one. flag makes the notice get the type name appended only
    /// once, however many remotes are dropped.
    /// </summary>
    private RemoteController[] Filter_remote_types(RemoteController[] inputRemotes)
    {
        bool flag = false;
        Type type = inputRemotes[0].GetType();
        if (inputRemotes[0] is Standard)
        {
            rcType = "Standard";
        }
        if (inputRemotes[0] is MotionPlus)
        {
            rcType = "Motion Plus";
        }
        if (inputRemotes[0] is Hex)
        {
            rcType = "Hex";
        }
        if (inputRemotes[0] is Mix)
        {
            rcType = "Mix";
        }
        if (inputRemotes[0] is DTM.CloudFlex.Models.Receivers.Controllers.Default)
        {
            rcType = "Default";
        }
        if (inputRemotes[0] is Standard433)
        {
            rcType = "Standard 433";
        }
        List<RemoteController> list = new List<RemoteController>();
        RemoteController[] array = inputRemotes;
        foreach (RemoteController remoteController in array)
        {
            if (remoteController.GetType().Equals(type))
            {
                list.Add(remoteController);
                continue;
            }
            if (!flag)
            {
                Label obj = infoLabel;
                obj.Text = obj.Text + " " + rcType;
                infoLabel.Visible = true;
                flag = true;
            }
        }
        return list.ToArray();
    }

    /// <summary>
    /// Counts the RemoteConfig items in a mixed object list and ignores all others.
    /// </summary>
    private int Check_the_number_of_buttons_on_the_remote_control(List<object> remoteObjects)
    {
        int num = 0;
        foreach (object remoteObject in remoteObjects)
        {
            if (remoteObject is RemoteConfig)
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// Linear search by button number. It returns the first matching index, or -1 when nothing
    /// matches, including for an empty list.
    /// </summary>
    private int Check_if_the_button_already_exists_in_the_list(List<RemoteConfig> configList, RemoteConfig current)
    {
        int result = -1;
        for (int i = 0; i < configList.Count; i++)
        {
            if (configList[i].button == current.button)
            {
                result = i;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Copies the free button numbers, boxed, into an object array in list order.
    /// </summary>
    private object[] Get_available_buttons()
    {
        object[] array = new object[availableButtons.Count];
        int[] array2 = availableButtons.ToArray();
        for (int i = 0; i < availableButtons.Count; i++)
        {
            array[i] = array2[i];
        }
        return array;
    }

    /// <summary>
    /// Parses the text after the first two characters as an int, so "ch3" gives 3; Convert.ToInt32
    /// throws if that remainder is not a number.
    /// </summary>
    private int Get_choosen_box_index(string name)
    {
        return Convert.ToInt32(name.Substring(2));
    }

    /// <summary>
    /// Resets the free button pool to 1..max and drops all earlier removals; a max of 0 or less
    /// leaves the pool empty.
    /// </summary>
    private void Set_available_buttons_max_number(int max)
    {
        availableButtons = new List<int>();
        for (int i = 0; i < max; i++)
        {
            availableButtons.Add(i + 1);
        }
    }

    /// <summary>
    /// Selector callback for row buttonIndex. A positive number is taken from the free pool and
    /// shown; zero or less clears the cell, which saves as button 0.
    /// </summary>
    public void Set_selected_button_number(int number)
    {
        if (number > 0)
        {
            // Removing a number that is already absent leaves the list unchanged.
            availableButtons.Remove(number);
            availableButtons.Sort();
            buttonsGrid.Rows[buttonIndex].Cells[0].Value = number.ToString();
        }
        else
        {
            buttonsGrid.Rows[buttonIndex].Cells[0].Value = "";
        }
    }

    /// <summary>
    /// Selector callback for row remoteIndex; it swaps the row's old position back into the pool
    /// and removes the new one. Example: the row shows 5 and 12 is chosen, so 12 leaves the pool
    /// and 5 returns. Picking the current value leaves the pool as it was.
    /// </summary>
    public void Set_selected_position_number(int number)
    {
        // The old value is read before the cell is overwritten below.
        int item = Convert.ToInt32(remotesGrid.Rows[remoteIndex].Cells[1].Value.ToString());
        availablePositions.Remove(number);
        availablePositions.Add(item);
        availablePositions.Sort();
        remotesGrid.Rows[remoteIndex].Cells[1].Value = number.ToString();
    }

    /// <summary>
    /// Builds fresh controllers of type rcType from the grids rather than editing the originals.
    /// Row i of remotesGrid becomes controller i, and every controller gets the same lock flags and
    /// the same buttonsCnt buttons from buttonsGrid. The exception is Indeterminate channels, which
    /// keep each remote's own setting. The result goes to the presenter with 1, and then the form
    /// closes.
    /// </summary>
    private void saveRemoteButton_Click(object sender, EventArgs e)
    {
        ReceiverController[] array = new ReceiverController[remotesCnt];
        for (int i = 0; i < remotesCnt; i++)
        {
            array[i] = ControllerTypeHelper.Get_controller_type(rcType);
            array[i].SerialNumber = remotesGrid.Rows[i].Cells[0].Value.ToString();
            // The position comes from the cell text that the selector wrote.
            array[i].Position = Convert.ToInt32(remotesGrid.Rows[i].Cells[1].Value.ToString());
            if (remotesGrid.Rows[i].Cells[2].Value != null)
            {
                // Passes 56, the same value as the Description column's MaxInputLength.
                array[i].Description = TruncateDescription.Trim(remotesGrid.Rows[i].Cells[2].Value.ToString(), 56);
            }
            else
            {
                array[i].Description = "";
            }
            array[i].HasAdministrationLock = adminLockCheck.Checked;
            array[i].HasRemoteAddLock = remoteAddLockCheck.Checked;
            for (int j = 0; j < buttonsCnt; j++)
            {
                ReceiverControllerButton receiverControllerButton = new ReceiverControllerButton();
                // The saved button number is the one shown in the row's first cell. An empty cell
                // saves 0, an unused button.
                int.TryParse(buttonsGrid.Rows[j].Cells[0].Value?.ToString(), out int buttonNumber);
                receiverControllerButton.Number = buttonNumber;
                ReceiverChannel item = new ReceiverChannel();
                // In a tri-state cell Checked adds the channel, and a cell left Indeterminate keeps
                // each remote's own setting for that button.
                if (((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[1]).ThreeState)
                {
                    CheckState state = (CheckState)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[1]).Value;
                    if (state == CheckState.Checked || (state == CheckState.Indeterminate && Had_channel(i, j, 1)))
                    {
                        item = new ReceiverChannel
                        {
                            Number = 1
                        };
                        receiverControllerButton.Channels.Add(item);
                    }
                }
                else if ((bool)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[1]).Value)
                {
                    item = new ReceiverChannel
                    {
                        Number = 1
                    };
                    receiverControllerButton.Channels.Add(item);
                }
                if (((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[2]).ThreeState)
                {
                    CheckState state = (CheckState)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[2]).Value;
                    if (state == CheckState.Checked || (state == CheckState.Indeterminate && Had_channel(i, j, 2)))
                    {
                        item = new ReceiverChannel
                        {
                            Number = 2
                        };
                        receiverControllerButton.Channels.Add(item);
                    }
                }
                else if ((bool)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[2]).Value)
                {
                    item = new ReceiverChannel
                    {
                        Number = 2
                    };
                    receiverControllerButton.Channels.Add(item);
                }
                if (((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[3]).ThreeState)
                {
                    CheckState state = (CheckState)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[3]).Value;
                    if (state == CheckState.Checked || (state == CheckState.Indeterminate && Had_channel(i, j, 3)))
                    {
                        item = new ReceiverChannel
                        {
                            Number = 3
                        };
                        receiverControllerButton.Channels.Add(item);
                    }
                }
                else if ((bool)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[3]).Value)
                {
                    item = new ReceiverChannel
                    {
                        Number = 3
                    };
                    receiverControllerButton.Channels.Add(item);
                }
                if (((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[4]).ThreeState)
                {
                    CheckState state = (CheckState)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[4]).Value;
                    if (state == CheckState.Checked || (state == CheckState.Indeterminate && Had_channel(i, j, 4)))
                    {
                        item = new ReceiverChannel
                        {
                            Number = 4
                        };
                        receiverControllerButton.Channels.Add(item);
                    }
                }
                else if ((bool)((DataGridViewCheckBoxCell)(object)buttonsGrid.Rows[j].Cells[4]).Value)
                {
                    item = new ReceiverChannel
                    {
                        Number = 4
                    };
                    receiverControllerButton.Channels.Add(item);
                }
                // Rows that had no merged entry are still saved, with the number picked by the
                // user or 0.
                array[i].Buttons.Add(receiverControllerButton);
            }
        }
        presenter.Update_remote_controllers(1, array);
        Close();
    }

    /// <summary>
    /// Whether remote i drove channel ch from the button shown in row j when the editor opened.
    /// </summary>
    private bool Had_channel(int i, int j, int ch)
    {
        // Rows past the merged entries were empty when the editor opened, so they report false.
        // Otherwise it uses the button number entry j had at that time, not the number now in the
        // row's cell. Example: entry j is button 3 and remote i's button 3 has channels 1 and 4,
        // so ch 4 gives true and ch 2 gives false.
        return j < multiRemoteConfig.Count && localCopyOfRemotes[i].Buttons.Any(b => b.Number == multiRemoteConfig[j].button && b.Channels.Any(c => c.Number == ch));
    }

    private void closeEditorButton_Click(object sender, EventArgs e)
    {
        // Reports 0 and no controllers to the presenter, then closes without reading the grids.
        presenter.Update_remote_controllers(0, null);
        Close();
    }

    private void remotesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Reacts only to the Position column of a data row, since RowIndex is -1 for the header.
        // The row is remembered for the callback, and the selector gets the free pool, the current
        // value and this form.
        if (e.ColumnIndex == 1 && e.RowIndex >= 0)
        {
            remoteIndex = e.RowIndex;
            new PositionNumberSelectorWindow(availablePositions, remotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString(), this).Show();
        }
    }

    private void buttonsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 0 && e.RowIndex >= 0)
        {
            buttonIndex = e.RowIndex;
            // buttonsMaxNum bounds the offered numbers; the cell value is not null here because
            // Set_remotes_data writes "" into empty rows.
            new ButtonNumberSelectorWindow(buttonsMaxNum, availableButtons, buttonsGrid.Rows[e.RowIndex].Cells[0].Value.ToString(), this).Show();
        }
    }

    /// <summary>
    /// Enter in remotesGrid saves the same way as the save button, but the description is taken as
    /// it stands, without the 56-character call, so only the column's typed-input limit applies.
    /// </summary>
    private void remotesGrid_KeyDown(object sender, KeyEventArgs e)
    {
        // Any key other than Enter is ignored.
        if (e.KeyCode != Keys.Return)
        {
            return;
        }
        ReceiverController[] array = new ReceiverController[remotesCnt];
        for (int i = 0; i < remotesCnt; i++)
        {
            array[i] = ControllerTypeHelper.Get_controller_type(rcType);
            array[i].SerialNumber = remotesGrid.Rows[i].Cells[0].Value.ToString();
            array[i].Position = Convert.ToInt32(remotesGrid.Rows[i].Cells[1].Value.ToString());
            array[i].Description = remotesGrid.Rows[i].Cells[2].Value?.ToString() ?? "";
            array[i].HasAdministrationLock = adminLockCheck.Checked;
            array[i].HasRemoteAddLock = remoteAddLockCheck.Checked;
            for (int j = 0; j < buttonsCnt; j++)
            {
                ReceiverControllerButton receiverControllerButton = new ReceiverControllerButton();
                int.TryParse(buttonsGrid.Rows[j].Cells[0].Value?.ToString(), out int buttonNumber);
                receiverControllerButton.Number = buttonNumber;
                // Equals accepts either cell value type, bool or CheckState, so this path needs no
                // check of the cell's ThreeState. An Indeterminate cell keeps each remote's own
                // setting.
                if (Equals(buttonsGrid.Rows[j].Cells[1].Value, CheckState.Checked) || Equals(buttonsGrid.Rows[j].Cells[1].Value, true)
                    || (Equals(buttonsGrid.Rows[j].Cells[1].Value, CheckState.Indeterminate) && Had_channel(i, j, 1)))
                {
                    receiverControllerButton.Channels.Add(new ReceiverChannel { Number = 1 });
                }
                if (Equals(buttonsGrid.Rows[j].Cells[2].Value, CheckState.Checked) || Equals(buttonsGrid.Rows[j].Cells[2].Value, true)
                    || (Equals(buttonsGrid.Rows[j].Cells[2].Value, CheckState.Indeterminate) && Had_channel(i, j, 2)))
                {
                    receiverControllerButton.Channels.Add(new ReceiverChannel { Number = 2 });
                }
                if (Equals(buttonsGrid.Rows[j].Cells[3].Value, CheckState.Checked) || Equals(buttonsGrid.Rows[j].Cells[3].Value, true)
                    || (Equals(buttonsGrid.Rows[j].Cells[3].Value, CheckState.Indeterminate) && Had_channel(i, j, 3)))
                {
                    receiverControllerButton.Channels.Add(new ReceiverChannel { Number = 3 });
                }
                if (Equals(buttonsGrid.Rows[j].Cells[4].Value, CheckState.Checked) || Equals(buttonsGrid.Rows[j].Cells[4].Value, true)
                    || (Equals(buttonsGrid.Rows[j].Cells[4].Value, CheckState.Indeterminate) && Had_channel(i, j, 4)))
                {
                    receiverControllerButton.Channels.Add(new ReceiverChannel { Number = 4 });
                }
                array[i].Buttons.Add(receiverControllerButton);
            }
        }
        presenter.Update_remote_controllers(1, array);
        Close();
    }

    /// <summary>
    /// Disposes the components container only on an explicit Dispose, not when called from the
    /// finalizer.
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
    /// Creates and lays out the controls. The column order fixes the indexes used elsewhere:
    /// buttonsGrid columns 0 to 4 are Button and ch1 to ch4, and remotesGrid columns 0 to 2 are
    /// Serial, Position and Description. Both grids hide their column headers, and labels in
    /// headPanel and confHeadPanel serve as the headings. Texts set here are replaced by
    /// Set_language and colors by Set_theme.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        adminLockCheck = new System.Windows.Forms.CheckBox();
        remoteAddLockCheck = new System.Windows.Forms.CheckBox();
        editorLabel = new System.Windows.Forms.Label();
        upperPanel = new System.Windows.Forms.FlowLayoutPanel();
        headPanel = new System.Windows.Forms.Panel();
        descHeadLabel = new System.Windows.Forms.Label();
        posHeadLabel = new System.Windows.Forms.Label();
        serialHeadLabel = new System.Windows.Forms.Label();
        confHeadPanel = new System.Windows.Forms.Panel();
        c4HeadLabel = new System.Windows.Forms.Label();
        c3HeadLabel = new System.Windows.Forms.Label();
        c2HeadLabel = new System.Windows.Forms.Label();
        c1HeadLabel = new System.Windows.Forms.Label();
        butHeadLabel = new System.Windows.Forms.Label();
        closeEditorButton = new System.Windows.Forms.Button();
        saveRemoteButton = new System.Windows.Forms.Button();
        infoLabel = new System.Windows.Forms.Label();
        backPanel = new System.Windows.Forms.Panel();
        buttonsGrid = new System.Windows.Forms.DataGridView();
        Button = new System.Windows.Forms.DataGridViewButtonColumn();
        ch1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        ch2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        ch3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        ch4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        remotesGrid = new System.Windows.Forms.DataGridView();
        flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
        Position = new System.Windows.Forms.DataGridViewButtonColumn();
        Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
        upperPanel.SuspendLayout();
        headPanel.SuspendLayout();
        confHeadPanel.SuspendLayout();
        backPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)buttonsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)remotesGrid).BeginInit();
        flowLayoutPanel1.SuspendLayout();
        SuspendLayout();
        adminLockCheck.AutoSize = true;
        adminLockCheck.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        adminLockCheck.Location = new System.Drawing.Point(3, 3);
        adminLockCheck.Name = "adminLockCheck";
        adminLockCheck.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
        adminLockCheck.Size = new System.Drawing.Size(267, 27);
        adminLockCheck.TabIndex = 2;
        adminLockCheck.Text = "Blokada administracyjna";
        adminLockCheck.UseVisualStyleBackColor = true;
        remoteAddLockCheck.AutoSize = true;
        remoteAddLockCheck.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        remoteAddLockCheck.Location = new System.Drawing.Point(276, 3);
        remoteAddLockCheck.Name = "remoteAddLockCheck";
        remoteAddLockCheck.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
        remoteAddLockCheck.Size = new System.Drawing.Size(314, 27);
        remoteAddLockCheck.TabIndex = 3;
        remoteAddLockCheck.Text = "Blokada zdalnego dopisywania";
        remoteAddLockCheck.UseVisualStyleBackColor = true;
        editorLabel.AutoSize = true;
        editorLabel.Font = new System.Drawing.Font("Calibri", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        editorLabel.ForeColor = System.Drawing.Color.LightGray;
        editorLabel.Location = new System.Drawing.Point(3, 7);
        editorLabel.Name = "editorLabel";
        editorLabel.Size = new System.Drawing.Size(164, 36);
        editorLabel.TabIndex = 4;
        editorLabel.Text = "Edytuj pilota";
        upperPanel.Controls.Add(adminLockCheck);
        upperPanel.Controls.Add(remoteAddLockCheck);
        upperPanel.Location = new System.Drawing.Point(9, 95);
        upperPanel.Name = "upperPanel";
        upperPanel.Size = new System.Drawing.Size(856, 43);
        upperPanel.TabIndex = 14;
        headPanel.Controls.Add(descHeadLabel);
        headPanel.Controls.Add(posHeadLabel);
        headPanel.Controls.Add(serialHeadLabel);
        headPanel.Location = new System.Drawing.Point(9, 146);
        headPanel.Name = "headPanel";
        headPanel.Size = new System.Drawing.Size(534, 35);
        headPanel.TabIndex = 15;
        descHeadLabel.AutoSize = true;
        descHeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        descHeadLabel.Location = new System.Drawing.Point(330, 6);
        descHeadLabel.Name = "descHeadLabel";
        descHeadLabel.Size = new System.Drawing.Size(45, 23);
        descHeadLabel.TabIndex = 2;
        descHeadLabel.Text = "Opis";
        posHeadLabel.AutoSize = true;
        posHeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        posHeadLabel.Location = new System.Drawing.Point(125, 6);
        posHeadLabel.Name = "posHeadLabel";
        posHeadLabel.Size = new System.Drawing.Size(69, 23);
        posHeadLabel.TabIndex = 1;
        posHeadLabel.Text = "Pozycja";
        serialHeadLabel.AutoSize = true;
        serialHeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        serialHeadLabel.Location = new System.Drawing.Point(3, 6);
        serialHeadLabel.Name = "serialHeadLabel";
        serialHeadLabel.Size = new System.Drawing.Size(90, 23);
        serialHeadLabel.TabIndex = 0;
        serialHeadLabel.Text = "Nr seryjny";
        confHeadPanel.Controls.Add(c4HeadLabel);
        confHeadPanel.Controls.Add(c3HeadLabel);
        confHeadPanel.Controls.Add(c2HeadLabel);
        confHeadPanel.Controls.Add(c1HeadLabel);
        confHeadPanel.Controls.Add(butHeadLabel);
        confHeadPanel.Location = new System.Drawing.Point(549, 144);
        confHeadPanel.Name = "confHeadPanel";
        confHeadPanel.Size = new System.Drawing.Size(316, 37);
        confHeadPanel.TabIndex = 16;
        c4HeadLabel.AutoSize = true;
        c4HeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        c4HeadLabel.Location = new System.Drawing.Point(261, 8);
        c4HeadLabel.Name = "c4HeadLabel";
        c4HeadLabel.Size = new System.Drawing.Size(30, 23);
        c4HeadLabel.TabIndex = 4;
        c4HeadLabel.Text = "C4";
        c3HeadLabel.AutoSize = true;
        c3HeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        c3HeadLabel.Location = new System.Drawing.Point(210, 8);
        c3HeadLabel.Name = "c3HeadLabel";
        c3HeadLabel.Size = new System.Drawing.Size(30, 23);
        c3HeadLabel.TabIndex = 3;
        c3HeadLabel.Text = "C3";
        c2HeadLabel.AutoSize = true;
        c2HeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        c2HeadLabel.Location = new System.Drawing.Point(159, 8);
        c2HeadLabel.Name = "c2HeadLabel";
        c2HeadLabel.Size = new System.Drawing.Size(30, 23);
        c2HeadLabel.TabIndex = 2;
        c2HeadLabel.Text = "C2";
        c1HeadLabel.AutoSize = true;
        c1HeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        c1HeadLabel.Location = new System.Drawing.Point(108, 8);
        c1HeadLabel.Name = "c1HeadLabel";
        c1HeadLabel.Size = new System.Drawing.Size(30, 23);
        c1HeadLabel.TabIndex = 1;
        c1HeadLabel.Text = "C1";
        butHeadLabel.AutoSize = true;
        butHeadLabel.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        butHeadLabel.Location = new System.Drawing.Point(17, 7);
        butHeadLabel.Name = "butHeadLabel";
        butHeadLabel.Size = new System.Drawing.Size(73, 23);
        butHeadLabel.TabIndex = 0;
        butHeadLabel.Text = "Przycisk";
        closeEditorButton.FlatAppearance.BorderSize = 0;
        closeEditorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        closeEditorButton.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        closeEditorButton.ForeColor = System.Drawing.Color.Black;
        closeEditorButton.Location = new System.Drawing.Point(240, 3);
        closeEditorButton.MinimumSize = new System.Drawing.Size(100, 0);
        closeEditorButton.Name = "closeEditorButton";
        closeEditorButton.Size = new System.Drawing.Size(100, 39);
        closeEditorButton.TabIndex = 21;
        closeEditorButton.Text = "Zamknij";
        closeEditorButton.UseVisualStyleBackColor = true;
        closeEditorButton.Click += new System.EventHandler(closeEditorButton_Click);
        saveRemoteButton.FlatAppearance.BorderSize = 0;
        saveRemoteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        saveRemoteButton.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        saveRemoteButton.ForeColor = System.Drawing.Color.Black;
        saveRemoteButton.Location = new System.Drawing.Point(95, 3);
        saveRemoteButton.MinimumSize = new System.Drawing.Size(100, 0);
        saveRemoteButton.Name = "saveRemoteButton";
        saveRemoteButton.Size = new System.Drawing.Size(139, 39);
        saveRemoteButton.TabIndex = 20;
        saveRemoteButton.Text = "Zapisz zmiany";
        saveRemoteButton.UseVisualStyleBackColor = true;
        saveRemoteButton.Click += new System.EventHandler(saveRemoteButton_Click);
        infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        infoLabel.Location = new System.Drawing.Point(12, 57);
        infoLabel.Name = "infoLabel";
        infoLabel.Size = new System.Drawing.Size(853, 23);
        infoLabel.TabIndex = 23;
        infoLabel.Text = "Wybrano piloty różnych typów, poniższa lista edytowanych pilotów zawiera tylko piloty typu";
        infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        infoLabel.Visible = false;
        backPanel.Controls.Add(buttonsGrid);
        backPanel.Controls.Add(remotesGrid);
        backPanel.Controls.Add(flowLayoutPanel1);
        backPanel.Controls.Add(infoLabel);
        backPanel.Controls.Add(editorLabel);
        backPanel.Controls.Add(confHeadPanel);
        backPanel.Controls.Add(upperPanel);
        backPanel.Controls.Add(headPanel);
        backPanel.Location = new System.Drawing.Point(2, 2);
        backPanel.Name = "backPanel";
        backPanel.Size = new System.Drawing.Size(876, 530);
        backPanel.TabIndex = 24;
        buttonsGrid.AllowUserToAddRows = false;
        buttonsGrid.AllowUserToDeleteRows = false;
        buttonsGrid.AllowUserToResizeColumns = false;
        buttonsGrid.AllowUserToResizeRows = false;
        buttonsGrid.BackgroundColor = System.Drawing.Color.FromArgb(38, 48, 59);
        buttonsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
        buttonsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        buttonsGrid.ColumnHeadersHeight = 40;
        buttonsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        buttonsGrid.ColumnHeadersVisible = false;
        buttonsGrid.Columns.AddRange(Button, ch1, ch2, ch3, ch4);
        buttonsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        buttonsGrid.EnableHeadersVisualStyles = false;
        buttonsGrid.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
        buttonsGrid.Location = new System.Drawing.Point(549, 189);
        buttonsGrid.MultiSelect = false;
        buttonsGrid.Name = "buttonsGrid";
        buttonsGrid.RowHeadersVisible = false;
        buttonsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        buttonsGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        buttonsGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(38, 48, 59);
        buttonsGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        buttonsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.LightGray;
        buttonsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(38, 48, 59);
        buttonsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.LightGray;
        buttonsGrid.RowTemplate.Height = 40;
        buttonsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        buttonsGrid.Size = new System.Drawing.Size(316, 280);
        buttonsGrid.TabIndex = 31;
        buttonsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(buttonsGrid_CellClick);
        Button.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Button.FillWeight = 32f;
        Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Button.HeaderText = "Button";
        Button.Name = "Button";
        Button.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        ch1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        ch1.FillWeight = 17f;
        ch1.HeaderText = "ch1";
        ch1.Name = "ch1";
        ch1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        ch2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(45, 57, 70);
        dataGridViewCellStyle.NullValue = false;
        dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(45, 57, 70);
        ch2.DefaultCellStyle = dataGridViewCellStyle;
        ch2.FillWeight = 17f;
        ch2.HeaderText = "ch2";
        ch2.Name = "ch2";
        ch2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        ch3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        ch3.FillWeight = 17f;
        ch3.HeaderText = "ch3";
        ch3.Name = "ch3";
        ch3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        ch4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        ch4.FillWeight = 17f;
        ch4.HeaderText = "ch4";
        ch4.Name = "ch4";
        ch4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        remotesGrid.AllowUserToAddRows = false;
        remotesGrid.AllowUserToDeleteRows = false;
        remotesGrid.AllowUserToResizeColumns = false;
        remotesGrid.AllowUserToResizeRows = false;
        remotesGrid.BackgroundColor = System.Drawing.Color.FromArgb(38, 48, 59);
        remotesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
        remotesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
        remotesGrid.ColumnHeadersHeight = 40;
        remotesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        remotesGrid.ColumnHeadersVisible = false;
        remotesGrid.Columns.AddRange(Serial, Position, Description);
        remotesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        remotesGrid.EnableHeadersVisualStyles = false;
        remotesGrid.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
        remotesGrid.Location = new System.Drawing.Point(9, 189);
        remotesGrid.MultiSelect = false;
        remotesGrid.Name = "remotesGrid";
        remotesGrid.RowHeadersVisible = false;
        remotesGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        remotesGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        remotesGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(38, 48, 59);
        remotesGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.LightGray;
        remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(38, 48, 59);
        remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.LightGray;
        remotesGrid.RowTemplate.Height = 40;
        remotesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        remotesGrid.Size = new System.Drawing.Size(534, 283);
        remotesGrid.TabIndex = 30;
        remotesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(remotesGrid_CellClick);
        remotesGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(remotesGrid_KeyDown);
        flowLayoutPanel1.Controls.Add(closeEditorButton);
        flowLayoutPanel1.Controls.Add(saveRemoteButton);
        flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        flowLayoutPanel1.Location = new System.Drawing.Point(522, 478);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new System.Drawing.Size(343, 42);
        flowLayoutPanel1.TabIndex = 24;
        Serial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Serial.FillWeight = 20f;
        Serial.HeaderText = "Serial";
        Serial.Name = "Serial";
        Serial.ReadOnly = true;
        Serial.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        Position.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        Position.FillWeight = 20f;
        Position.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Position.HeaderText = "Position";
        Position.Name = "Position";
        Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(45, 57, 70);
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(45, 57, 70);
        Description.DefaultCellStyle = dataGridViewCellStyle2;
        Description.FillWeight = 60f;
        Description.HeaderText = "Description";
        Description.MaxInputLength = 56;
        Description.Name = "Description";
        Description.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(880, 534);
        Controls.Add(backPanel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Name = "RemoteEditor";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "LocalFlex2";
        upperPanel.ResumeLayout(false);
        upperPanel.PerformLayout();
        headPanel.ResumeLayout(false);
        headPanel.PerformLayout();
        confHeadPanel.ResumeLayout(false);
        confHeadPanel.PerformLayout();
        backPanel.ResumeLayout(false);
        backPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)buttonsGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)remotesGrid).EndInit();
        flowLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
