/*
 * Controls a dome through an ASCOM dome wrapper from a WinForms window: the user picks a driver
 * id, connects, then opens, closes or stops the shutter, slews the dome to the scope's azimuth, or
 * sends it home. The designer's 200 ms timer calls UpdateInterface on every tick to enable
 * controls by connection state and show any stored error. The same tick reads dome azimuth,
 * shutter and slewing state only about once a second. Dome calls catch exceptions into LastError
 * instead of letting them escape, and a failing connection check also drops the dome. Other code
 * can steer the dome through SlewToAzimuth and SlewToAzimuthIfSlaved, and poll IsSlavedAndMoving.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using TalviRen.ComWrappers.ASCOM;
using TalviRen.Maths;
using Timer = System.Windows.Forms.Timer;

namespace RALRIVIK
{
    public partial class DomeControlForm : AltaNix.SingleInstanceForm
    {
        /// <summary>
        /// Null means no connection; ButtonDisconnect_Click resets it, and the IsConnected and
        /// IsSlavedAndMoving checks do so on failure.
        /// </summary>
        private IAscomDome _dome = null;
        private string _driverId;
        /// <summary>
        /// Last requested azimuth, shown as "Moving to"; double.MinValue marks a home search with
        /// no known target.
        /// </summary>
        private double _targetDomeAzimuthDegs = 0;

        /// <summary>
        /// Throttles the dome reads in TimerRefresh_Tick; it is restarted after each read.
        /// </summary>
        private Stopwatch _timeSinceLastUpdate = Stopwatch.StartNew();

        public DomeControlForm()
        {
            InitializeComponent();
            // Sets the controls to the disconnected state before the timer's first tick.
            UpdateInterface();
        }

        public string DriverId
        {
            get => _driverId;
            set
            {
                _driverId = value;
                labelCurrentDome.Text = value;
            }
        }

        public bool IsSlavedAndMoving {
            get {
                try {
                    // Short-circuiting means Slewing is only read once IsConnected has confirmed
                    // _dome is non-null.
                    return checkBoxDomeFollowsMount.Checked && IsConnected && _dome.Slewing;
                } catch (Exception ex) {
                    LastError = ex;
                    // A failed query is treated as a lost connection, so the dome is dropped as
                    // well as the error recorded.
                    ButtonDisconnect_Click(null, null);
                    return false;
                }
            }
        }

        public void SlewToAzimuth(double azimuth) {
            try {
                if (IsConnected) {
                    // The azimuth passes through MathUtil.Rerange with bounds 0 and 360 before it
                    // is both stored for display and sent.
                    azimuth = MathUtil.Rerange(azimuth, 0, 360);
                    _targetDomeAzimuthDegs = azimuth;
                    _dome.SlewToAzimuth(azimuth);
                }
            } catch (Exception ex) {
                // Unlike the connection checks, a failed slew keeps the connection; the error only
                // shows on the label at the next tick.
                LastError = ex;
            }
        }

        public void SlewToAzimuthIfSlaved(double azimuth) {
            if (checkBoxDomeFollowsMount.Checked) {
                SlewToAzimuth(azimuth);
            }
        }

        public Exception LastError { get; set; }

        private double ScopeAzimuthDegs {
            get {
                var idx = MountClass.getPreviousIndex();
                // The calculated azimuth is read in radians at the index getPreviousIndex returns,
                // then converted to degrees.
                return MathUtil.RadsToDegs(MountClass.AzmCalculatedArray[idx]);
            }
        }

        private void ClearLastError() {
            LastError = null;
        }

        private bool IsConnected {
            get {
                try {
                    return ( _dome != null ) && _dome.Connected;
                } catch (Exception ex) {
                    LastError = ex;
                    // Dropping _dome here makes later checks return false without calling the
                    // driver again.
                    ButtonDisconnect_Click(null, null);
                    return false;
                }
            }
        }

        private void UpdateInterface() {
            var isConnected = IsConnected;
            var isDisconnected = !isConnected;

            buttonChooseDome.Enabled = isDisconnected;
            buttonConnect.Enabled = isDisconnected;
            buttonDisconnect.Enabled = isConnected;
            buttonAlignDome.Enabled = isConnected;
            groupBoxShutterControl.Enabled = isConnected;
            groupBoxDomeRotation.Enabled = isConnected;

            // A stored error takes precedence over connection text, and only ClearLastError on
            // Connect removes it.
            if (LastError == null) {
                toolTip1.SetToolTip(labelConnection, "");
                if (IsConnected) {
                    labelConnection.Text = "Connected";
                    labelConnection.ForeColor = System.Drawing.Color.DarkGreen;
                }
                else {
                    labelConnection.Text = "Not Connected";
                    labelConnection.ResetForeColor();
                }
            }
            else {
                labelConnection.Text = "ERROR: " + LastError.Message;
                // The tooltip holds the full exception text, while the label shows just the
                // message.
                toolTip1.SetToolTip(labelConnection, LastError.ToString());
                labelConnection.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void ButtonChooseDome_Click(object sender, EventArgs e)
        {
            var driverHelperChooser = DriverHelper_Chooser.Create();
            driverHelperChooser.DeviceType = "Dome";
            var choice = driverHelperChooser.Choose(DriverId);
            // An empty choice is taken as a cancel, so the previous id stays.
            if (choice != "") {
                DriverId = choice;
            }
        }

        private void ButtonConnect_Click(object sender, EventArgs e)
        {
            ClearLastError();
            if (string.IsNullOrEmpty(DriverId)) {
                MessageBox.Show("Please select a dome driver before connecting");
            }
            else {
                try {
                    _dome = AscomDome.Create(DriverId);
                    _dome.Connected = true;

                } catch (Exception ex) {
                    MessageBox.Show("Error connecting to dome: " + ex.Message);
                    // Connect errors go to a message box, not LastError; nulling _dome keeps
                    // IsConnected false.
                    _dome = null;
                }
            }
        }

        private void ButtonDisconnect_Click(object sender, EventArgs e) {
            try {
                if (_dome != null) {
                    _dome.Connected = false;
                    _dome = null;
                }
            }
            catch (Exception ex) {
                LastError = ex;
                // The reference is dropped even when setting Connected to false throws.
                _dome = null;
            }
        }

        private void TimerRefresh_Tick(object sender, EventArgs e) {
            UpdateInterface();

            // Scope azimuth refreshes on every tick, unlike the throttled dome values below.
            labelScopeAzimuth.Text = ScopeAzimuthDegs.ToString("0.0");

            // With the 200 ms timer, this reads the dome about every fifth tick.
            if (IsConnected && _timeSinceLastUpdate.ElapsedMilliseconds > 1000) {
                try {
                    labelAzimuth.Text = _dome.Azimuth.ToString("0.0");
                    switch (_dome.ShutterStatus)
                    {
                        case ShutterState.shutterOpen:
                            labelShutterState.Text = "Open";
                            break;
                        case ShutterState.shutterClosed:
                            labelShutterState.Text = "Closed";
                            break;
                        case ShutterState.shutterOpening:
                            labelShutterState.Text = "Opening";
                            break;
                        case ShutterState.shutterClosing:
                            labelShutterState.Text = "Closing";
                            break;
                        case ShutterState.shutterError:
                            labelShutterState.Text = "Partly open (or shutter error)";
                            break;
                        default:
                            labelShutterState.Text = "UNKNOWN";
                            break;
                    }

                    if (_dome.Slewing) {
                        var txt = "Moving";
                        // After Find Home the target is unknown, so only "Moving" is shown.
                        if (_targetDomeAzimuthDegs != double.MinValue) {
                            txt += " to " + _targetDomeAzimuthDegs.ToString("0.0");
                        }
                        labelRotationState.Text = txt;
                    } else {
                        labelRotationState.Text = "Stopped";
                    }
                }
                catch (Exception ex) {
                    LastError = ex;
                }

                // Restarting even after an exception keeps a failing driver to one query per
                // second.
                _timeSinceLastUpdate = Stopwatch.StartNew();
            }
        }

        private void ButtonAlignDome_Click(object sender, EventArgs e) {
            SlewToAzimuth(ScopeAzimuthDegs);
        }

        private void ButtonOpenShutter_Click(object sender, EventArgs e) {
            try {
                if (IsConnected) {
                    _dome.OpenShutter();
                }
            }
            catch (Exception ex) {
                LastError = ex;
            }
        }

        private void ButtonCloseShutter_Click(object sender, EventArgs e) {
            try {
                if (IsConnected) {
                    _dome.CloseShutter();
                }
            }
            catch (Exception ex) {
                LastError = ex;
            }
        }

        private void ButtonStopShutter_Click(object sender, EventArgs e) {
            // The shutter Stop button sends the same AbortSlew as the rotation Stop.
            StopDome();
        }

        private void ButtonStopRotation_Click(object sender, EventArgs e) {
            // Unchecking stops SlewToAzimuthIfSlaved from restarting the slew just aborted.
            checkBoxDomeFollowsMount.Checked = false;
            StopDome();
        }

        private void StopDome() {
            try {
                if (IsConnected) _dome.AbortSlew();
            }
            catch (Exception ex) {
                LastError = ex;
            }
        }

        private void ButtonFindHome_Click(object sender, EventArgs e) {
            try {
                if (IsConnected) {
                    _targetDomeAzimuthDegs = double.MinValue;
                    _dome.FindHome();
                }
            }
            catch (Exception ex) {
                LastError = ex;
            }
        }
    }
}
