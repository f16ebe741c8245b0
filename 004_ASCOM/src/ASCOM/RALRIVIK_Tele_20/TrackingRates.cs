using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Net.Sockets;
using ASCOM;
using ASCOM.DeviceInterface;
namespace ASCOM.RALRIVIK_Tele_20
{
    /// <summary>
    /// Tracking-rate list exposed to COM for the TrackingRates property.
    /// </summary>
    [Guid("4f331bbc-b586-4a8f-abc9-7cb75ed7af5d")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TrackingRates : ITrackingRates, IEnumerable
    {
        private readonly DriveRates[] _trackingRates;

        #region Constructors and Destructors

        internal TrackingRates()
        {
            // Holds one element with the enum's default value, so Count is always 1.
            var driveRateArray = new DriveRates[1];
            _trackingRates = driveRateArray;
        }

        #endregion

        #region ITrackingRates Members

        public int Count
        {
            get { return _trackingRates.Length; }
        }

        public IEnumerator GetEnumerator()
        {
            return _trackingRates.GetEnumerator();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            throw new System.NotImplementedException();
        }

        #endregion

        #region Implementation of ICollection

        public DriveRates this[int index]
        {
            // This would work better if the Rates array were 0-indexed. For compatibility with the original implementation of TrackingRates
            // the supplied index is 1-based, hence we subtract 1 from the supplier index to make it 0-based when working with the rates array
            get { return _trackingRates[index - 1]; }
        }

        #endregion
    }
}
