// Stand-in for the camera program's application object (IMaxim_Application): the camera
// program is a Windows COM server that cannot run here. LockApp only records the request.
namespace MaxIm
{
	public interface IMaxim_Application
	{
		bool LockApp { get; set; }
	}

	public class MaximApp : IMaxim_Application
	{
		/// <summary>While true the (simulated) program stays open when its last client leaves.</summary>
		public bool LockApp { get; set; }
	}
}
