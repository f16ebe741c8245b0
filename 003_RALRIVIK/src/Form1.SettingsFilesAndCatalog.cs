/*
 * Loads and saves the form's settings through XML, keeps the focuser and rotator saved-position
 * lists on screen and in CSV files, runs a timer-driven auto-focus sequence, and fills the catalog
 * tab. Startup goes through initializeFromXmlFile, which round-trips the status XML before it
 * builds the menu and restores the selected tab and panel state. Auto focus begins in
 * uFocusScript1_EventStart, which seeds the sweep fields and enables timerScript. Each tick then
 * advances scriptStep through move, wait, expose, save, analyse and final move, while focusStep
 * counts the images. The steps share MaxCam, the stall-check time and position, and the
 * inTimerScript flag. Catalog selections feed getSelectedCatalogRaDec2000, whose J2000 coordinates
 * are converted through MountClass.pxp for display.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using RALRIVIK.Properties;


namespace RALRIVIK
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The documents folder must exist before the status XML is read or created inside it. The
        /// status must be loaded before the menu and interface are set from it.
        /// </summary>
        private void initializeFromXmlFile()
        {
            if (!Directory.Exists(FileUtilities.DocumentsRALRIVIK()))
            {
                Directory.CreateDirectory(FileUtilities.DocumentsRALRIVIK());
            }

            //First do this, because the Port numbers will be part of status
            saveXmlWithAnyNewParameters(true);
            // Assigned after the XML round trip, so the rest of startup sees Focuser1 as the
            // sensor port whatever that round trip left here.
            cStatus.sensorPort = PortNumber.Focuser1;   //default at this time

            intializeMenu();
            setInterfaceWithStatus();

            //Select the tab
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                // Matching is by exact tab caption. If no caption matches, the current selection
                // stays; if several match, the last one wins.
                if (tabControl1.TabPages[i].Text == cStatus.selectedTabTitle) tabControl1.SelectedIndex = i;
            }
            // saveXmlStatus stores showLeftTabs from the hide button caption, so this restores the
            // panel state that was saved.
            if (cStatus.showLeftTabs)
                buttonHideShow(true);
            else
                buttonHideShow(false);
        }

        #region Focuser and Rotator
        /// <summary>
        /// Copies the first-column text of the first selected row into a goto box: the focus list
        /// when isChannelA is true, otherwise the rotate list. With nothing selected, the box is
        /// left unchanged.
        /// </summary>
        private void setSelectedItemToTarget(bool isChannelA)
        {
            string o = "";
            int m = 0;
            if (isChannelA)
            {
                if (listViewFocus.SelectedItems.Count < 1) return;
                m = listViewFocus.SelectedIndices[0];
                o = listViewFocus.Items[m].SubItems[0].Text;
                textBoxGotoFoc.Text = o;
            }
            else
            {
                if (listViewRotate.SelectedItems.Count < 1) return;
                m = listViewRotate.SelectedIndices[0];
                o = listViewRotate.Items[m].SubItems[0].Text;
                textBoxGotoRot.Text = o;
            }
        }
        #endregion
        #region Save Positions
        /// <summary>
        /// Writes the status XML. With readXMLBeforeWriting false, the current window position,
        /// size, selected tab and panel state are captured into cStatus first. With true, nothing
        /// is captured and the file is read before it is written back, which is how startup loads
        /// it.
        /// </summary>
        public void saveXmlStatus(bool readXMLBeforeWriting)
        {
            if (!readXMLBeforeWriting)
            {
                this.cStatus.xPosition = this.Location.X;
                this.cStatus.yPosition = this.Location.Y;
                this.cStatus.height = this.Height;
                this.cStatus.width = this.Width;
                if (tabControl1.SelectedTab != null)
                    this.cStatus.selectedTabTitle = tabControl1.SelectedTab.Text;
                else
                    this.cStatus.selectedTabTitle = "";
                // The button reads SHOW while the left tabs are hidden, so that caption maps to
                // showLeftTabs false and any other caption maps to true.
                if (buttonHide.Text == "SHOW")
                {
                    this.cStatus.showLeftTabs = false;
                }
                else
                {
                    this.cStatus.showLeftTabs = true;
                }

            }
            string xmlFilename = FileUtilities.DocumentsRALRIVIK() + @"\Interface\cStatus.xml";
            // A missing file is first written from the current cStatus and read back, so the read
            // that may follow has a file to open.
            if (!System.IO.File.Exists(xmlFilename))
            {
                cCommon.WriteXML("status", xmlFilename);
                cCommon.ReadXML("status", xmlFilename);
            }
            if (readXMLBeforeWriting) cCommon.ReadXML("status", xmlFilename);
            cCommon.WriteXML("status", xmlFilename);
        }
        /// <summary>
        /// Status is saved before cCommon's own parameters, and readXMLBeforeWriting is passed to
        /// both unchanged.
        /// </summary>
        public void saveXmlWithAnyNewParameters(Boolean readXMLBeforeWriting)
        {
            saveXmlStatus(readXMLBeforeWriting);
            cCommon.SaveXMLWithAnyNewParameters(readXMLBeforeWriting);
        }

        /// <summary>
        /// Adds a new saved position as the top row of the focus or rotate list, then rewrites that
        /// list's CSV. The position string is the row's own text and fills the first cell. Each
        /// column header then adds one cell by case-insensitive match, so headers Position, Unit,
        /// Time give a row of position, channel units and current time. A header matching none of
        /// the cases adds nothing. If the first header matched a case, its extra cell would push
        /// every later value one column right.
        /// </summary>
        private void saveNewObject(string stringPosition, PortNumber portNumber, EFAChannel channelNumber)
        {
            ListViewItem item1 = new ListViewItem(stringPosition);
            ClassChannel c = getChannel(portNumber, channelNumber);

            string unit = c.units;

            int lvArrayCount = 0;
            if (channelNumber == EFAChannel.Focuser)
                lvArrayCount = listViewFocus.Columns.Count;
            else
                lvArrayCount = listViewRotate.Columns.Count;
            for (int i = 0; i < lvArrayCount; i++)
            {
                string t = "";
                if (channelNumber == EFAChannel.Focuser)
                    t = listViewFocus.Columns[i].Text;
                else
                    t = listViewRotate.Columns[i].Text;
                switch (t.ToUpper())
                {
                    case "UNIT":
                        item1.SubItems.Add(unit);
                        break;
                    case "TIME":
                        // This is 24-hour time, zero-padded: 9:05:03 in the morning gives
                        // 09:05:03.
                        item1.SubItems.Add(DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00"));
                        break;
                    case "NOTE":
                        item1.SubItems.Add("");
                        break;
                    case "DATE":
                        item1.SubItems.Add(DateTime.Now.ToShortDateString());
                        break;
                    case "AMB TEMP":
                        // Temperatures come from uSensor1 and are written with one decimal. The
                        // TEMP UNIT column always receives C.
                        item1.SubItems.Add(uSensor1.TempAmbient.ToString("0.0"));
                        break;
                    case "SEC TEMP":
                        item1.SubItems.Add(uSensor1.TempSecondary.ToString("0.0"));
                        break;
                    case "PRIM TEMP":
                        item1.SubItems.Add(uSensor1.TempPrimary.ToString("0.0"));
                        break;
                    case "TEMP UNIT":
                        item1.SubItems.Add("C");
                        break;
                }
            }
            if (channelNumber == EFAChannel.Focuser)
            {
                // With MultiSelect off, selecting the new top row deselects all others, so only
                // the new entry stays selected. Multi-select is switched back on afterwards.
                listViewFocus.Items.Insert(0, item1);
                listViewFocus.MultiSelect = false;
                listViewFocus.Items[0].Selected = true;
                listViewFocus.Select();
                listViewFocus.MultiSelect = true;
            }
            else
            {
                listViewRotate.Items.Insert(0, item1);
                listViewRotate.MultiSelect = false;
                listViewRotate.Items[0].Selected = true;
                listViewRotate.Select();
                listViewRotate.MultiSelect = true;
            }

            // The whole list is written out on every addition, so the CSV matches the list after
            // this call.
            saveListViewToCsv(portNumber, channelNumber);
        }
        /// <summary>
        /// Builds the CSV path from the channel and port using the enum name, not a number. For
        /// example, Focuser on PortNumber.Focuser1 gives FocPosition_PortFocuser1.csv in the
        /// focuser documents folder.
        /// </summary>
        private string getCsvFilenameFocusRotateSavedPositions(PortNumber portNumber, EFAChannel channelNumber)
        {
            string s = "";
            if (channelNumber == EFAChannel.Focuser)
                s = "FocPosition";
            else
                s = "RotPosition";
            s = s + "_Port" + portNumber.ToString() + ".csv";
            s = FileUtilities.DocumentsFocuser() + @"\" + s;
            return s;
        }

        /// <summary>
        /// Replaces the CSV for one list. The first line holds the column titles joined by commas,
        /// then each row follows in list order, top row first. Cells are written as they are,
        /// without quoting.
        /// </summary>
        private void saveListViewToCsv(PortNumber portNumber, EFAChannel channelNumber)
        {
            string fileName = getCsvFilenameFocusRotateSavedPositions(portNumber, channelNumber);
            if (System.IO.File.Exists(fileName))
                System.IO.File.Delete(fileName);

            using (System.IO.StreamWriter file = System.IO.File.CreateText(fileName))
            {
                string vString = "";

                int numSubItems;
                int numItems;
                if (channelNumber == EFAChannel.Focuser)
                {
                    numItems = listViewFocus.Items.Count;
                    numSubItems = listViewFocus.Columns.Count;
                }
                else
                {
                    numItems = listViewRotate.Items.Count;
                    numSubItems = listViewRotate.Columns.Count;
                }

                for (int k = 0; k < numSubItems; k++)
                {
                    string t = "";
                    if (channelNumber == EFAChannel.Focuser)
                        t = listViewFocus.Columns[k].Text;
                    else
                        t = listViewRotate.Columns[k].Text;
                    vString += t;
                    if (k < numSubItems - 1) vString += ",";

                }
                file.WriteLine(vString);

                for (int j = 0; j < numItems; j++)
                {
                    vString = "";
                    
                    int s;
                    if (channelNumber == EFAChannel.Focuser)
                        s = listViewFocus.Items[j].SubItems.Count;
                    else
                        s = listViewRotate.Items[j].SubItems.Count;
                    for (int k = 0; k < s; k++)
                    {
                        if (channelNumber == EFAChannel.Focuser)
                            vString += "" + listViewFocus.Items[j].SubItems[k].Text;
                        else
                            vString += "" + listViewRotate.Items[j].SubItems[k].Text;
                        // The comma rule follows the column count, not the row's cell count: with
                        // four columns, a row of three cells is written as a,b,c, with a trailing
                        // comma.
                        if (k < numSubItems - 1) vString += ",";
                    }

                    file.WriteLine(vString);
                }
                file.Close();
            }
        }
        
        /// <summary>
        /// Uses the same CSV layout as saveListViewToCsv, for the mount positions list, written to
        /// the path from FileUtilities.DocumentsSavedPositionsMount.
        /// </summary>
        private void saveListViewMountPositionsToCsv()
        {
            string fileName = FileUtilities.DocumentsSavedPositionsMount();
            if (System.IO.File.Exists(fileName))
                System.IO.File.Delete(fileName);

            using (System.IO.StreamWriter file = System.IO.File.CreateText(fileName))
            {
                string vString = "";

                int numSubItems;
                int numItems;

                numItems = listViewMountPositions.Items.Count;
                numSubItems = listViewMountPositions.Columns.Count;

                for (int k = 0; k < numSubItems; k++)
                {
                    string t = "";

                    t = listViewMountPositions.Columns[k].Text;

                    vString += t;
                    if (k < numSubItems - 1) vString += ",";

                }
                file.WriteLine(vString);

                for (int j = 0; j < numItems; j++)
                {
                    vString = "";

                    int s;

                    s = listViewMountPositions.Items[j].SubItems.Count;
                    for (int k = 0; k < s; k++)
                    {

                        vString += "" + listViewMountPositions.Items[j].SubItems[k].Text;
                        // As with the focus lists, the comma rule uses the column count, so a
                        // short row ends in a trailing comma.
                        if (k < numSubItems - 1) vString += ",";
                    }

                    file.WriteLine(vString);
                }
                file.Close();
            }
        }

        #endregion
        #region AutoFocus (Script)

        /// <summary>
        /// Every auto-focus message goes both to setMessage and to AutoFocusLog.Log.
        /// </summary>
        private void logAutoFocusMessage(string text)
        {
            setMessage(text);
            AutoFocusLog.Log(text);
        }

        /// <summary>
        /// Runs one tick of the auto-focus sequence, with scriptStep selecting the action. Steps 0
        /// to 3 move to the next sweep position, wait for arrival, expose and save an image. Step 4
        /// either loops back to step 0 for the next image or starts the external analysis. Step 5
        /// waits for its results and moves to the best position or back to the start. Step 6 waits
        /// for that move, and any later value ends the run and restores the camera.
        /// </summary>
        private void timerScript_Tick(object sender, EventArgs e)
        {
            // Re-entry guard: a tick that arrives while another is still inside this method
            // returns at once. Each early return below clears the flag again, as does the end of
            // the method.
            if (inTimerScript) return;  
            inTimerScript = true;

            // Shown 1-based: focusStep 2 with scriptStepTotal 6 reads "Step 3/7".
            string Step = "Step " + (focusStep + 1).ToString() + "/" + (scriptStepTotal + 1).ToString() + " - ";
            string s = "";

            PortNumber p = cStatus.activeFocRotPortNumber;
            EFAChannel c = EFAChannel.Focuser;
            ClassChannel cl = getChannel(p, c);

            // A disconnected focuser ends the run here without touching the camera settings.
            if (!cCommon.GetPort(p).isConnected)
            {
                timerScript.Enabled = false;
                uFocusScript1.ScriptIsFinished();
                s = Step + "Focuser is not connected.";
                logAutoFocusMessage("Auto Focus - " + s);
                inTimerScript = false;
                return;
            }

            double newPosition;
            // The camera is connected on the first tick of a run, or again after a lost link set
            // MaxCam to null. Its frame, exposure, binning and filter are recorded before any step
            // changes them. setMaximBackToPrevious later restores the exposure and filter from
            // these values.
            if (MaxCam == null)
            {
                s = "Connecting to Maxim DL";
                logAutoFocusMessage("Auto Focus - " + s);
                try
                {
                    MaxCam = new MaximCamNS.MaximCam();
                    MaxCam.LinkEnabled = true;
                    scriptInitialMaxCamStartX = MaxCam.StartX;
                    scriptInitialMaxCamEndX = MaxCam.NumX;
                    scriptInitialMaxCamStartY = MaxCam.StartY;
                    scriptInitialMaxCamEndY = MaxCam.NumY;
                    scriptInitialExposure = MaxCam.ExposureTime;
                    scriptInitialBinX = MaxCam.BinX;
                    scriptInitialBinY = MaxCam.BinY;
                    scriptInitialFilterIndex = MaxCam.GetFilter();
                }
                catch
                {
                    // Any failure while connecting or reading settings drops the camera object and
                    // ends the run, so the next start tries to connect again.
                    MaxCam = null;
                    s = "Can not connect to Maxim DL";
                    logAutoFocusMessage("Auto Focus - " + s);
                    uFocusScript1.AutoFocusStatus = s;
                    timerScript.Enabled = false;
                    uFocusScript1.ScriptIsFinished();
                    inTimerScript = false;
                    return;
                }
            }
            // Step 3 saves images into this folder, so it must exist first.
            if (!System.IO.Directory.Exists(uFocusScript1.ScriptFocusFolder))
            {
                System.IO.Directory.CreateDirectory(uFocusScript1.ScriptFocusFolder);
            }

            // A lost camera link stops the run, restores the camera and clears MaxCam so the next
            // run reconnects. Temperature compensation is restarted only if the start event paused
            // it and its button shows START.
            if ( !MaxCam.LinkEnabled)
            {
                s = "Auto Focus Stopped, Camera not Ready.";
                timerScript.Enabled = false;
                logAutoFocusMessage(s);
                uFocusScript1.AutoFocusStatus = s;
                setMaximBackToPrevious();
                uFocusScript1.ScriptIsFinished();
                MaxCam = null;
                inTimerScript = false;
                if (_restartTempCompWhenAutofocusFinished && buttonStartTempCompensation.Text == "START")
                {
                    buttonStartTempCompensation_Click(null, null);
                }
                return;
            }
            double ex;
            int binning;
            string filename;
            switch (scriptStep)
            {
                case 0:
                    // Result fields are cleared at the start of every move, including a resend
                    // from step 1, so within this sequence success is set only in step 5.
                    ClassServer.LastAutoFocusSuccess = false;
                    ClassServer.LastAutoFocusBestPositionMicrons = 0;
                    ClassServer.LastAutoFocusToleranceMicrons = 0;

                    // Sweep positions step downward from scriptFirstPosition: with a first
                    // position of 5150 and a step size of 50, focusStep 0, 1 and 2 give 5150, 5100
                    // and 5050.
                    newPosition = scriptFirstPosition - scriptStepSize * focusStep;
                    s = Step + "Moving to " + (newPosition).ToString("0") + " microns";
                    logAutoFocusMessage("Auto Focus - " + s);
                    uFocusScript1.AutoFocusStatus = s;                   
                    tryToGoto(p, c, newPosition);
                    // Time and position are recorded so step 1 can tell a stalled move from a slow
                    // one.
                    dtAutoFocusLastCheckedIfGotoIsMoving = DateTime.Now;
                    positionAutoFocusLastCheckedIfGotoIsMoving = cl.getPosition();
                    scriptStep++;
                    break;
                case 1:
                    // Arrival means the goto reports finished and the position is within 20 of the
                    // target. Otherwise the position is compared with the last sample every 5 s.
                    // No change sends the run back to step 0 to issue the goto again, while any
                    // change just takes a new sample.
                    if (cl.gotoIsOver() && Math.Abs(cl.getPosition() - (scriptFirstPosition - scriptStepSize * focusStep)) < 20 )
                    {
                        scriptStep++;
                    }
                    else if ((dtAutoFocusLastCheckedIfGotoIsMoving.AddSeconds(5) - DateTime.Now).TotalSeconds < 0)
                    {
                        if (positionAutoFocusLastCheckedIfGotoIsMoving == cl.getPosition())
                        {
                            scriptStep = 0;
                            uFocusScript1.AutoFocusStatus = "Send Message Again";
                        }
                        else
                        {
                            dtAutoFocusLastCheckedIfGotoIsMoving = DateTime.Now;
                            positionAutoFocusLastCheckedIfGotoIsMoving = cl.getPosition();
                        }
                    }
                    break;
                case 2:
                    s = Step + "Image Capture";
                    logAutoFocusMessage("Auto Focus - " + s);
                    uFocusScript1.AutoFocusStatus = s;

                    // A failed filter change is ignored and the image is still taken.
                    if (uFocusScript1.ChangeFilterBeforeImage)
                    {
                        try
                        {
                            MaxCam.SelectFilter(Convert.ToInt16(uFocusScript1.FilterIndexBeforeImageStartAtOne));
                        }
                        catch
                        { }
                    }

                    // A positive custom exposure from ClassServer replaces the control's value;
                    // zero or below keeps the control's value.
                    ex = Convert.ToDouble(uFocusScript1.ScriptExposure);
                    if (ClassServer.AutoFocusCustomExposureLengthSec > 0)
                    {
                        ex = ClassServer.AutoFocusCustomExposureLengthSec;
                    }
                    binning = Convert.ToInt16(uFocusScript1.ScriptBin);
                    MaxCam.BinX = (short)binning;
                    MaxCam.BinY = (short)binning;

                    // Centres a subframe of about 0.7071 of each binned dimension. The start
                    // factor 0.146446 is half the remaining margin, (1 - 0.7071) / 2. For a binned
                    // width of 1500, StartX is 219 and NumX is 1060, leaving about 220 on each
                    // side.
                    if (uFocusScript1.SubFrameOneThirdChecked)
                    {
                        // chip center 
                        MaxCam.StartX = (short)( ( (double)MaxCam.CameraXSize / binning ) * 0.146446 );   
                        MaxCam.StartY = (short)( ( (double)MaxCam.CameraYSize / binning ) * 0.146446 );    
                        // subframe size ( sqrt(2)/2 sized of chip )
                        MaxCam.NumX = (short)( ( (double)MaxCam.CameraXSize / binning ) * (0.70710678118) ); 
                        MaxCam.NumY = (short)( ( (double)MaxCam.CameraYSize / binning ) * (0.70710678118) );
                    }
                    else
                    {
                        MaxCam.StartX = 0;
                        MaxCam.StartY = 0;
                        // Full frame at the chosen binning. Integer division drops any remainder,
                        // so a width of 3001 at bin 2 gives 1500.
                        MaxCam.NumX = (short)(MaxCam.CameraXSize / binning);
                        MaxCam.NumY = (short)(MaxCam.CameraYSize / binning);
                    }

                    // The step advances without waiting, and step 3 polls ImageReady on later
                    // ticks.
                    MaxCam.Expose(ex, 1, -1);
                    scriptStep++;
                    break;
                case 3:
                    // Until the image is ready this step does nothing, and the next tick checks
                    // again.
                    if (MaxCam.ImageReady)
                    {
                        // The name is date_time_FOCUS followed by the current focuser position
                        // padded to five digits, so position 5150 gives ..._FOCUS05150.fit. The
                        // first image's name is kept because the analysis is started from it.
                        filename = "";
                        filename += FileUtilities.getCurrentDateString() + "_";
                        filename += FileUtilities.getCurrentTimeString() + "_";
                        filename += "FOCUS" + cl.getPosition().ToString("00000");
                        filename += ".fit";
                        if (focusStep == 0)
                        {
                            uFocusScript1.ScriptFocusFirstFile = filename;
                        }

                        filename = uFocusScript1.ScriptFocusFolder + filename;
                        MaxCam.SaveImage(filename);

                        scriptStep++;
                    }
                    break;
                case 4:
                    // focusStep runs from 0 to scriptStepTotal, so scriptStepTotal + 1 images are
                    // taken before the analysis starts.
                    if (focusStep < scriptStepTotal)
                    {
                        focusStep++;
                        scriptStep = 0;
                    }
                    else
                    {
                        s = "Running PlateSolve for Focus Analysis";
                        logAutoFocusMessage("Auto Focus - " + s);
                        uFocusScript1.AutoFocusStatus = s;

                        System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                        // The solver executable path is fixed under the Program Files folder.
                        string RefinePointProcessFile = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"/ZenbeTro Instruments/ZenbeTro Interface/PlateSolve2.exe";

                        myProcess.StartInfo.FileName = RefinePointProcessFile;
                        string imageMetrixFilename;
                        string argument;
                        // Demo mode switches the image folder to a stored demo set. The change
                        // stays on uFocusScript1, so step 5 also looks for results there. The
                        // first file, in ordinal name order, whose name contains FOCUS followed by
                        // a digit becomes the first image.
                        if (uFocusScript1.AutoFocusDemoEnabled)
                        {
                            uFocusScript1.ScriptFocusFolder = FileUtilities.DocumentsZenbeTro_Instruments() + @"\Observing\AutoFocusDemo\";
                            DirectoryInfo dirInfo = new DirectoryInfo(uFocusScript1.ScriptFocusFolder);
                            FileInfo[] fileInfo;
                            fileInfo = dirInfo.GetFiles("*.*");
                            Array.Sort(fileInfo, (a, b) => string.CompareOrdinal(a.Name, b.Name)); // name order, as Windows lists a folder
                            bool f = true;

                            for (int i=0; i<fileInfo.Length; i++)
                            {
                                if (f && fileInfo[i].Name.ToUpper().Contains("FOCUS"))
                                {
                                    int start;
                                    // IndexOf + 4 + 1 points at the character right after FOCUS.
                                    // For X_FOCUS05150.fit that character is 0, which parses, so
                                    // the file is chosen and f stops further matches. For
                                    // X_FOCUS_A.fit it is an underscore, Convert throws, and the
                                    // search continues.
                                    start = fileInfo[i].Name.ToUpper().IndexOf("FOCUS") + 4 + 1;
                                    string afterfocus = fileInfo[i].Name.Substring(start, 1); 
                                    try
                                    {
                                        int result = Convert.ToInt32(afterfocus);
                                        uFocusScript1.ScriptFocusFirstFile = fileInfo[i].Name;
                                        f = false;
                                    }
                                    catch
                                    { }
                                }
                            }

                        }

                        // Any results file from a previous run is deleted so step 5 waits for a
                        // fresh one.
                        imageMetrixFilename = uFocusScript1.ScriptFocusFolder + "FocusResults.txt";
                        if (File.Exists(imageMetrixFilename))
                            File.Delete(imageMetrixFilename);

                        // The solver receives one comma-separated argument, quoted so that paths with
                        // spaces stay one argument: the first image path, the results file path,
                        // and the auto-close option.
                        argument = uFocusScript1.ScriptFocusFolder + uFocusScript1.ScriptFocusFirstFile;
                        argument = argument + "," + imageMetrixFilename;
                        myProcess.StartInfo.Arguments = "\"" + argument;
                        myProcess.StartInfo.Arguments += "," + uFocusScript1.AutoClosePlateSolveArgument + "\"";
                        // The solver is started without waiting for it, and step 5 polls for its
                        // output.
                        myProcess.Start();

                        // Cleared so that step 5 starts by looking for the results file.
                        AutoFocusFileExists = false;
                        scriptStep++;
                    }
                    break;
                case 5:
                    string file = uFocusScript1.ScriptFocusFolder + "FocusResults.txt";

                    // Until the file is seen, each tick checks for it. The tick on which it is
                    // first seen starts the 180 s limit.
                    if (!AutoFocusFileExists)
                    {
                        try
                        {
                            AutoFocusFileExists = File.Exists(file);
                            if (AutoFocusFileExists)
                                dtAutoFocusFileExists = DateTime.Now;
                        }
                        catch
                        { }
                    }
                    if (AutoFocusFileExists)
                    {
                        // If 180 s pass after the file appeared without a usable result, the
                        // focuser goes back to the position the run started from.
                        if ((DateTime.Now - dtAutoFocusFileExists).TotalSeconds > 180)
                        {
                            s = "No Valid Position - " + FileUtilities.getCurrentUTimeStringFormated() +
                                ", Goto " + scriptStartPosition.ToString("0");
                            logAutoFocusMessage("Auto Focus - " + s);
                            uFocusScript1.AutoFocusStatus = s;
                            autoFocusBestFocusPosition = scriptStartPosition;
                            tryToGoto(p, c, autoFocusBestFocusPosition);
                            dtAutoFocusLastCheckedIfGotoIsMoving = DateTime.Now;
                            positionAutoFocusLastCheckedIfGotoIsMoving = cl.getPosition();
                            scriptStep++;
                        }
                        else
                        {
                            try
                            {
                                // The first line is read as position,diameter,tolerance, so
                                // 5080,3.2,45 gives a best position of 5080 and a tolerance of 45.
                                // A line missing either comma makes Substring throw; the catch
                                // swallows it and the next tick reads the file again.
                                string[] lines = System.IO.File.ReadAllLines(file);
                                if (lines.Length > 0)
                                {
                                    string str = lines[0];
                                    int indexComma = str.IndexOf(",");
                                    string str2 = str.Substring(0, indexComma);
                                    string str3 = str.Substring(indexComma + 1);

                                    indexComma = str3.IndexOf(",");
                                    string diam = str3.Substring(0, indexComma);
                                    string scene = str3.Substring(indexComma + 1);

                                    // An empty position field leaves the step waiting, so the 180
                                    // s limit above then applies.
                                    if (str2.Length > 0)  // means it is not"invalid"
                                    {
                                        bool goForNextStep = false;
                                        try
                                        {
                                            double d = Convert.ToDouble(scene);
                                            // The tolerance must lie strictly between 1 and 1000.
                                            // Otherwise, or if either number fails to parse, the
                                            // run falls back to the start position below.
                                            if (d > 1 && d < 1000)
                                            {
                                                autoFocusBestFocusPosition = Convert.ToDouble(str2);
                                                tryToGoto(p, c, autoFocusBestFocusPosition);
                                                s = FileUtilities.getCurrentUTimeStringFormated() + " Best Focus = " + autoFocusBestFocusPosition.ToString("0");
                                                logAutoFocusMessage("Auto Focus - " + s);
                                                s = s + ", Diam = " + diam + ", Toler = " + scene;

                                                ClassServer.LastAutoFocusSuccess = true;
                                                ClassServer.LastAutoFocusBestPositionMicrons = autoFocusBestFocusPosition;
                                                ClassServer.LastAutoFocusToleranceMicrons = d;

                                                uFocusScript1.AutoFocusStatus = s;
                                                dtAutoFocusLastCheckedIfGotoIsMoving = DateTime.Now;
                                                positionAutoFocusLastCheckedIfGotoIsMoving = cl.getPosition();
                                                scriptStep++;
                                                goForNextStep = true;
                                            }
                                        }
                                        catch { }
                                        if (!goForNextStep)
                                        {
                                            s = "No Valid Position - " + FileUtilities.getCurrentUTimeStringFormated() +
                                                ", Goto " + scriptStartPosition.ToString("0");
                                            logAutoFocusMessage("Auto Focus - " + s);
                                            uFocusScript1.AutoFocusStatus = s;
                                            autoFocusBestFocusPosition = scriptStartPosition;
                                            tryToGoto(p, c, autoFocusBestFocusPosition);
                                            dtAutoFocusLastCheckedIfGotoIsMoving = DateTime.Now;
                                            positionAutoFocusLastCheckedIfGotoIsMoving = cl.getPosition();
                                            scriptStep++;
                                        }
                                    }     
                                }
                            }
                            catch
                            { }
                        }
                    }
                    else
                    {
                        s = "Waiting for PlateSolve.";
                        logAutoFocusMessage("Auto Focus - " + s);
                    }
                    break;
                case 6:
                    // Uses the same arrival and stall test as step 1, against the chosen final
                    // position. A stall returns the run to step 5, which issues its goto again.
                    if (cl.gotoIsOver() && Math.Abs(cl.getPosition() - autoFocusBestFocusPosition) < 20)
                    {
                        scriptStep++;
                    }
                    else if ((dtAutoFocusLastCheckedIfGotoIsMoving.AddSeconds(5) - DateTime.Now).TotalSeconds < 0)
                    {
                        if (positionAutoFocusLastCheckedIfGotoIsMoving == cl.getPosition())
                        {
                            scriptStep = 5;
                            uFocusScript1.AutoFocusStatus = "Send Message Again";
                        }
                        else
                        {
                            dtAutoFocusLastCheckedIfGotoIsMoving = DateTime.Now;
                            positionAutoFocusLastCheckedIfGotoIsMoving = cl.getPosition();
                        }
                    }
                    break;
                // Reached after step 6 confirms arrival. MaxCam is not cleared here, so the next
                // run skips the connect block and keeps the camera settings recorded earlier.
                default:
                    timerScript.Enabled = false;
                    setMaximBackToPrevious();
                    uFocusScript1.ScriptIsFinished();
                    if (_restartTempCompWhenAutofocusFinished && buttonStartTempCompensation.Text == "START")
                    {
                        buttonStartTempCompensation_Click(null, null);
                    }
                    break;

            }
            inTimerScript = false;
        }

        /// <summary>
        /// Starts a run. Running temperature compensation is stopped first and remembered, so the
        /// end of the run can restart it. The sweep is centred on the current position: 7 images
        /// with a step of 50 give scriptStepTotal 6 and scriptFirstPosition start + 150, so
        /// positions run from start + 150 down to start - 150.
        /// </summary>
        private void uFocusScript1_EventStart(object sender, EventArgs e)
        {
            if (buttonStartTempCompensation.Text == "STOP")
            {
                buttonStartTempCompensation_Click(null, null); 
                _restartTempCompWhenAutofocusFinished = true;
            }
            else
            {
                _restartTempCompWhenAutofocusFinished = false;
            }
            scriptStep = 0;
            focusStep = 0;
            scriptStepSize = Convert.ToDouble(uFocusScript1.ScriptFocusSize);
            // scriptStepTotal is the index of the last image, one less than the image count.
            scriptStepTotal = Convert.ToInt32(uFocusScript1.ScriptFocusImageCount) - 1; 
            scriptStartPosition = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).getPosition();
            scriptFirstPosition = scriptStartPosition + scriptStepTotal * scriptStepSize / 2; 

            timerScript.Enabled = true;
        }
        private void uFocusScript1_EventMoveToTarget(object sender, EventArgs e)
        {
            tryToGoto(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, uFocusScript1.PositionTargetBestFocus);
        }
        /// <summary>
        /// Stops the timer, restores the camera and returns the focuser to where the run started.
        /// </summary>
        private void uFocusScript1_EventStop(object sender, EventArgs e)
        {
            timerScript.Stop();

            setMaximBackToPrevious();
            string s = "Stopped " + FileUtilities.getCurrentUTimeStringFormated() + ", Goto Initial Position " + scriptStartPosition.ToString("0") + " microns";
            setMessage("Auto Focus - " + s);
            uFocusScript1.AutoFocusStatus = s;
            autoFocusBestFocusPosition = scriptStartPosition;
            tryToGoto(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, autoFocusBestFocusPosition);
        }
        /// <summary>
        /// Sets bin 1 and the full chip frame, then restores the exposure and, when filter changes
        /// were enabled, the filter recorded at connection. Nothing is done unless a positive
        /// exposure was recorded. Any camera error, including a null MaxCam, is swallowed.
        /// </summary>
        private void setMaximBackToPrevious()
        {
            if (scriptInitialExposure > 0)
            {
                try
                {
                    MaxCam.BinX = 1;
                    MaxCam.BinY = 1;

                    MaxCam.StartX = 0;
                    MaxCam.StartY = 0;
                    MaxCam.NumX = MaxCam.CameraXSize;
                    MaxCam.NumY = MaxCam.CameraYSize;

                    MaxCam.ExposureTime = scriptInitialExposure;

                    if (uFocusScript1.ChangeFilterBeforeImage)
                        MaxCam.SelectFilter(scriptInitialFilterIndex);
                }
                catch
                { }
            }
        }
        #endregion

        #region Catalog tab 

        /// <summary>
        /// Hooks the sort and selection handlers, then defines the columns in a fixed order.
        /// getSelectedCatalogRaDec2000 reads RA, Dec, pm RA and pm Dec by positions 2, 3, 8 and 9,
        /// so reordering these columns changes what it reads.
        /// </summary>
        private void createListViewCatalog()
        {
            listViewCatalog.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(CatalogColumnClick);
            listViewCatalog.SelectedIndexChanged += new EventHandler(listViewCatalog_SelectedIndexChanged);

            // The sorter starts as ListViewItemComparerUp on column 0 with sortDown true, so the
            // first header click switches to ListViewItemComparer.
            listViewCatalog.ListViewItemSorter = new ListViewItemComparerUp(0);
            sortDown = true;
            listViewCatalog.Sort();

            listViewCatalog.Columns.Clear();
            listViewCatalog.Columns.Add("Name", 150, HorizontalAlignment.Left);
            listViewCatalog.Columns.Add("ID", 100, HorizontalAlignment.Left);

            listViewCatalog.Columns.Add("RA(2000)", 90, HorizontalAlignment.Left);
            listViewCatalog.Columns.Add("Dec(2000)", 80, HorizontalAlignment.Left);

            listViewCatalog.Columns.Add("Type", 50, HorizontalAlignment.Left);
            listViewCatalog.Columns.Add("Const", 60, HorizontalAlignment.Left);

            listViewCatalog.Columns.Add("Mag(V)", 80, HorizontalAlignment.Left);
            listViewCatalog.Columns.Add("Sp Type", 80, HorizontalAlignment.Left);
            listViewCatalog.Columns.Add("pm RA", 60, HorizontalAlignment.Left);
            listViewCatalog.Columns.Add("pm Dec", 60, HorizontalAlignment.Left);

            // Rows are filled only after the columns exist.
            initializeListViewCatalog();

            int iCols2k = 0;
            int idecCols2k = 0;

            int iCols = 0;
            int idecCols = 0;

            for (int i = 0; i < listViewCatalog.Columns.Count; i++)
            {
                if (listViewCatalog.Columns[i].Text == "RA(2000)") iCols2k = i;
                if (listViewCatalog.Columns[i].Text == "Dec(2000)") idecCols2k = i;
                if (listViewCatalog.Columns[i].Text == "RA(Now)") iCols = i;
                if (listViewCatalog.Columns[i].Text == "Dec(Now)") idecCols = i;
            }
            // Selecting the first row raises SelectedIndexChanged, which fills the info box for
            // that row.
            if (listViewCatalog.Items.Count > 0)
            {
                listViewCatalog.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Returns false and leaves both refs unchanged when nothing is selected. Otherwise it
        /// converts the RA text (hours) and the Dec text (degrees) to radians and returns true.
        /// </summary>
        private bool getSelectedCatalogRaDec2000(ref double ra2000Rads, ref double dec2000Rads)
        {
            if (listViewCatalog.SelectedItems.Count == 0)
            {
                return false;
            }
            else
            {
                ra2000Rads = cCommon.ConvertHMS2Rad(listViewCatalog.SelectedItems[0].SubItems[2].Text);
                dec2000Rads = cCommon.ConvertDMS2Rad(listViewCatalog.SelectedItems[0].SubItems[3].Text);
                // Earth Sun doppler distortion and parallax are ignored

                if (checkBoxCatalogIncludePm.Checked)
                {
                    // Proper motion is taken in arcseconds per year and scaled by the years
                    // elapsed since the reference DateTime below, at 365.2422 days per year. An
                    // empty cell counts as zero. For 0.5 arcsec/yr over 25 years, RA gains 12.5
                    // arcsec, about 6.06e-5 rad.
                    double arcsecToRad = Math.PI / (3600.0 * 180);
                    double now = (DateTime.UtcNow - new DateTime(2000, 1, 1)).TotalDays / 365.2422;

                    double pmRa = 0, pmDec = 0;
                    if (listViewCatalog.SelectedItems[0].SubItems[8].Text != "")
                    {
                        pmRa = Convert.ToDouble(listViewCatalog.SelectedItems[0].SubItems[8].Text);
                    }
                    if (listViewCatalog.SelectedItems[0].SubItems[9].Text != "")
                    {
                        pmDec = Convert.ToDouble(listViewCatalog.SelectedItems[0].SubItems[9].Text);
                    }

                    ra2000Rads = ra2000Rads + pmRa * arcsecToRad * now;
                    dec2000Rads = dec2000Rads + pmDec * arcsecToRad * now;
                }
                return true;
            }
        }
        /// <summary>
        /// Shows the selected object's name with its current azimuth, altitude, apparent RA and
        /// Dec, and J2000 RA and Dec, or clears the box when nothing is selected. The mount display
        /// timer is paused during the conversion and re-enabled at the end.
        /// </summary>
        private void updateListViewCatalogBoxes()
        {
            if (listViewCatalog.SelectedItems.Count > 0)
            {
                double ra2000 = 0;
                double dec2000 = 0;

                getSelectedCatalogRaDec2000(ref ra2000, ref dec2000);

                timerUpdateMountDisplay.Enabled = false;

                // Uses the most recent stored sidereal time and Julian date sample from MountClass
                // rather than computing them now.
                int j = MountClass.getPreviousIndex();
                double lst = MountClass.LSTArray[j];
                double jd = MountClass.JDArray[j];

                double enc1 = 0, enc2 = 0;
                while (MountClass.pxpIsBusy) Application.DoEvents();
                // pxpIsBusy serialises use of the shared converter: the loop above waits, pumping
                // messages, until the flag is clear, then it is claimed for the three conversions
                // and released.
                MountClass.pxpIsBusy = true;
                // J2000 coordinates are turned into mount encoder positions, and both the alt-az
                // and the apparent coordinates are derived from those encoders, so all displayed
                // values come from the same pointing.
                MountClass.pxp.CelestialToEncoder(lst, jd, ra2000, dec2000, 0, ref enc1, ref enc2 );

                double az = 0, alt = 0;
                MountClass.pxp.EncoderToAltAz(enc1, enc2, ref alt, ref az );
                
                double ra = 0, dec = 0;
                MountClass.pxp.EncoderToApparent(lst, jd, enc1, enc2, ref ra, ref dec);
                MountClass.pxpIsBusy = false;

                string s = listViewCatalog.SelectedItems[0].SubItems[0].Text;
                s = s + "\r\nAzm " + cCommon.RadToDMS_0to360(az);
                s = s + "\r\nAlt " + cCommon.RadToDMS_PlusMinus90(alt);
                s = s + "\r\nRA " + cCommon.RadToHMS(ra, 3);
                s = s + "\r\nDec " + cCommon.RadToDMS_PlusMinus90(dec);

                s = s + "\r\nRA2000 " + cCommon.RadToHMS(ra2000, 3);
                s = s + "\r\nDec2000 " + cCommon.RadToDMS_PlusMinus90(dec2000);

                textBoxCatalogInfo.Text = s;

                timerUpdateMountDisplay.Enabled = true;
            }
            else
                textBoxCatalogInfo.Text = "";
        }

        private void listViewCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateListViewCatalogBoxes();
        }
        /// <summary>
        /// Each header click flips sortDown and alternates between ListViewItemComparer and
        /// ListViewItemComparerUp on the clicked column. The flag is shared by all columns, so
        /// clicking a new column continues the alternation rather than starting over.
        /// </summary>
        private void CatalogColumnClick(Object o, ColumnClickEventArgs e)
        {
            int iCols2k = 0;
            int idecCols2k = 0;

            int iMag = 0;
            int iAz = 0;
            int iAlt = 0;

            for (int i = 0; i < listViewCatalog.Columns.Count; i++)
            {
                if (listViewCatalog.Columns[i].Text == "pm Dec") iCols2k = i;
                if (listViewCatalog.Columns[i].Text == "pm RA") idecCols2k = i;
                if (listViewCatalog.Columns[i].Text == "Mag(V)") iMag = i;
                if (listViewCatalog.Columns[i].Text == "Azm") iAz = i;
                if (listViewCatalog.Columns[i].Text == "Alt") iAlt = i;
            }
            if (sortDown)
            {
                listViewCatalog.ListViewItemSorter = new ListViewItemComparer(e.Column);
                sortDown = false;
            }
            else
            {
                listViewCatalog.ListViewItemSorter = new ListViewItemComparerUp(e.Column);
                sortDown = true;
            }

            listViewCatalog.Sort();
        }
        #endregion
    }
}
