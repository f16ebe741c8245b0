// Stand-in for the ASCOM platform's rate collections (IAxisRates, IRate, ITrackingRates), with
// the members the telescope driver's AxisRates, Rate and TrackingRates implement. Indexers are
// 1-based.
using System.Collections;

namespace ASCOM.DeviceInterface
{
	public interface IRate
	{
		double Maximum { get; set; }
		double Minimum { get; set; }
		void Dispose();
	}

	public interface IAxisRates
	{
		int Count { get; }
		IRate this[int index] { get; }
		IEnumerator GetEnumerator();
		void Dispose();
	}

	public interface ITrackingRates
	{
		int Count { get; }
		DriveRates this[int index] { get; }
		IEnumerator GetEnumerator();
		void Dispose();
	}
}
