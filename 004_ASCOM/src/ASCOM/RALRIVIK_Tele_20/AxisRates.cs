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
    /// Rate list for one axis, exposed to COM. Every axis gets an empty list, which matches
    /// CanMoveAxis returning false.
    /// </summary>
    [ComVisible(true)]
    [Guid("4e620a4a-5d9e-4b90-ad69-1eece8fdf754")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AxisRates : IAxisRates, IEnumerable
    {
        #region Constructors and Destructors

        private TelescopeAxes _axis;
        private readonly Rate[] _rates;

        internal AxisRates(TelescopeAxes axis)
        {
            _axis = axis;
            switch (axis)
            {
                case TelescopeAxes.axisPrimary:
                    // Zero rates, so Count is 0 and enumeration yields nothing.
                    _rates = new Rate[0];
                    break;
                case TelescopeAxes.axisSecondary:
                    _rates = new Rate[0];
                    break;
                case TelescopeAxes.axisTertiary:
                    _rates = new Rate[0];
                    break;
            }
        }

        #endregion

        #region IAxisRates Members

        public int Count
        {
            get { return _rates.Length; }
        }

        public void Dispose()
        {
            throw new System.NotImplementedException();
        }

        public IEnumerator GetEnumerator()
        {
            // Enumerates the underlying array, so COM clients see the same empty list.
            return _rates.GetEnumerator();
        }

        public IRate this[int index]
        {
            // This would work better if the Rates array were 0-indexed. For compatibility with the original implementation of AxisRates
            // the supplied index is 1-based, hence we subtract 1 from the supplier index to make it 0-based when working with the rates array
            get { return _rates[index - 1]; }
        }

        #endregion
    }
}
