/*
 * Rate is a COM-visible implementation of the ASCOM IRate interface that COM clients reach only
 * through that interface, since no class interface is generated. Its constructor stores a minimum
 * and a maximum value in private fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using System.Net.Sockets;
using ASCOM;
using ASCOM.DeviceInterface;
namespace ASCOM.RALRIVIK_Tele_20
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2a711653-8160-4069-a01f-8e4f7e1a970b")]
    public class Rate : IRate
    {
        private double _maximum = 0;
        private double _minimum = 0;

        /// <summary>
        /// Arguments arrive minimum first while the body stores the maximum first; the two
        /// assignments are independent, so their order has no effect.
        /// </summary>
        internal Rate(double minimum, double maximum)
        {
            _maximum = maximum;
            _minimum = minimum
                ;
        }

        #region IRate Members

        public void Dispose()
        {
            throw new System.NotImplementedException();
        }

        public double Maximum
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public double Minimum
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        #endregion
    }
}
