/*
 * Wraps a MaxIm CCDCamera COM object, linking it on construction and exposing filter, subframe,
 * binning, sensor size, link, exposure and image-save operations. Most members catch exceptions
 * and turn them into sentinel results: -1 for geometry and binning reads, 0 for the filter, false
 * for link reads and for Expose and SaveImage. Failed or camera-less writes are skipped silently.
 * ImageReady instead reports true on failure, and ExposureTime has no guard, so its exceptions
 * reach the caller. Filters are numbered from one here and from zero on the camera.
 */
using System;
using MaxIm;
using System.Windows.Forms;
using System.IO.Pipes;
using TalviRen.ComWrappers;
using TalviRen.SafeComWrapper;


namespace MaximCamNS
{
	class MaximCam
	{
		/// <summary>
		/// This stays null if creating the COM camera throws in the constructor; members then fall
		/// back to their sentinel results.
		/// </summary>
		CCDCamera Camera = null;

        internal MaximCam()
		{
            // All steps share one try, so a failure at any step silently skips the rest; for
            // example, a failed link leaves auto-shutdown and LockApp unset.
            try
            {
                if (Camera == null) Camera = new MaxIm.CCDCamera();
                Camera.LinkEnabled = true;
                Camera.DisableAutoShutdown = true;
                // The application object is used only to set LockApp and is not kept after the
                // constructor.
                IMaxim_Application theMaxApp = ComClass<IMaxim_Application>.Create();
                theMaxApp.LockApp = true;
            }
            catch { }
        }

        internal string SelectFilter(short FilterNumberStartAtOne)
        {
            try
            {
                // Filter 1 maps to camera index 0. An out-of-range value or a null camera yields
                // the error string instead of an exception.
                Camera.Filter = (short)(FilterNumberStartAtOne - 1);
                return "Filter " + FilterNumberStartAtOne.ToString() + " Selected";
            }
            catch { return "Filter Error: Filter " + FilterNumberStartAtOne.ToString() + " Not Selected";}
        }
        internal short GetFilter()
        {
            try
            {
                // One is added back to match SelectFilter's numbering, so 0 can only mean the read
                // failed.
                return (short)(Camera.Filter + 1);
            }
            catch { return 0; }
        }
		/// <summary>
		/// -1 means there is no camera or the read failed; the same convention holds for StartY,
		/// NumX, NumY, the sizes and binning.
		/// </summary>
		internal short StartX
		{
			get
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.StartX;
                }
                catch { return -1; }
            }
			set
			{
                if (Camera != null)
                {
                    try
                    {
                        Camera.StartX = value;
                    }
                    catch { }
                }
			}
		}
        internal short StartY
        {
            get
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.StartY;
                }
                catch { return -1; }
            }
            set
            {
                if (Camera != null)
                {
                    try
                    {
                        Camera.StartY = value;
                    }
                    catch { }
                }
            }
        }
        internal short NumX 
		{
			get
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.NumX;
                }
                catch { return -1; }
            }
			set
			{
				if (Camera != null)
                {
                    try
                    {
                        Camera.NumX = value;
                    }
                    catch { }
                }
			}
		}
        internal short NumY
        {
            get
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.NumY;
                }
                catch { return -1; }
            }
            set
            {
                if (Camera != null)
                {
                    try
                    {
                        Camera.NumY = value;
                    }
                    catch { }
                }
            }
        }
        internal short CameraXSize
		{
			get 
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.CameraXSize;
                }
                catch { return -1; }
            }
		}
        internal short CameraYSize
        {
            get
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.CameraYSize;
                }
                catch { return -1; }
            }
        }
        internal bool LinkEnabled
        {
            get
            {
                if (Camera == null) return false;
                try
                {
                    return Camera.LinkEnabled;
                }
                catch { return false; }
            }
            set
            {
                if (Camera != null)
                {
                    try
                    {
                        // Auto-shutdown is disabled again before every link change, as in the
                        // constructor.
                        Camera.DisableAutoShutdown = true;
                        Camera.LinkEnabled = value;
                    }
                    catch { }
                }
            }
        }
        internal short BinX
        {
            get
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.BinX;
                }
                catch { return -1; }
            }
            set
            {
                if (Camera != null)
                {
                    try
                    {
                        Camera.BinX = value;
                    }
                    catch { }
                }
            }
        }
        internal short BinY
        {
            get
            {
                if (Camera == null) return -1;
                try
                {
                    return Camera.BinY;
                }
                catch { return -1; }
            }
            set
            {
                if (Camera != null)
                {
                    try
                    {
                        Camera.BinY = value;
                    }
                    catch { }
                }
            }
        }
        internal bool ImageReady
        {
            get 
            {
                try
                {
                    return Camera.ImageReady;
                }
                catch { return true; }//For now if can't see which device we will avoid getting stuck in waiting for the image
            }
        }
        internal short ExposureTime
		{
			// There is no null check or try here, so a missing camera or COM error throws to the
			// caller.
			get { return Camera.ExposureTime; }
			set { Camera.ExposureTime = value; }
		} 

        /// <summary>
        /// The filter argument is not used; -1 is passed to the camera instead, and light is
        /// narrowed to short.
        /// </summary>
        internal bool Expose(Double secs, Int32 light, Int32 filter)
        {
            bool worked = false;
            try
            {
                if (Camera != null)
                {
                    worked = Camera.Expose(secs, (short)light, -1);
                }
            }
            catch { return false; }
            // Returns the camera's Expose result; false if the camera is null.
            return worked;
        }

        internal bool SaveImage(string filepath)
        {
            bool ok = false;
            try
            {
                // There is no null check; a null camera throws, which is caught and returned as
                // false.
                ok = Camera.SaveImage(filepath);
            }
            catch { return false; }
            return ok;
        }
    }
}
