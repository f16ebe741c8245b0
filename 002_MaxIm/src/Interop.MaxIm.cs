/*
 * Declares enumerations for COM interop, each tagged with a fixed Guid, whose integer values pick
 * options for color mapping, color combining, image combining, curve shape, dark frame scaling and
 * deconvolution.
 */
namespace MaxIm
{
        using System;
        using System.Runtime.InteropServices;

        /// <summary>
        /// COM identifies the type by this Guid, so changing it makes it a different type there.
        /// </summary>
        [Guid("E9E68EF8-0630-4797-ADAD-775A7F22AF06")]
        public enum ColorMapType
        {
            /// <summary>
            /// Every value is written out, so reordering members keeps the integers passed across
            /// interop unchanged.
            /// </summary>
            mxLinearCM = 0,
            mxLogarithmicCM = 1,
        }

        [Guid("E7C31551-3B83-47BB-80E2-9DA3D752ACC4")]
        public enum CombineColorType
        {
            mxRGB = 0,
            mxLRGB = 1,
            mxCMY = 2,
            mxLCMY = 3,
        }

        [Guid("80CD2F72-9D48-4449-8885-F6AD8AB37D79")]
        public enum CombineType
        {
            mxSumCombine = 0,
            mxAvgCombine = 1,
            mxMedianCombine = 2,
            mxSigmaClipCombine = 3,
            mcStdDevMaskCombine = 4,
        }

        [Guid("9813D11B-8E26-4406-8A69-7BF789C99E3C")]
        public enum CurveType
        {
            mxPiecewiseLinear = 0,
            mxSpline = 1,
            mxModifiedSpline = 2,
        }

        [Guid("4FC38256-453B-4D8A-9E3B-A564FC1A6222")]
        public enum DarkFrameScalingType
        {
            dfsNone = 0,
            dfsAutoScale = 1,
            dfsAutoOptimize = 2,
            dfsManual = 3,
        }

        [Guid("54DEED82-312F-4DA2-8AEA-3C0937D25BBF")]
        public enum DeconvOperation
        {
            mxIterate = 0,
            mxMaximumEntropy = 1,
            mxLucyRichardson = 2,
            /// <summary>
            /// 99 stands apart from the 0 to 2 run, so a loop over consecutive values never reaches
            /// it.
            /// </summary>
            mxEndDeconvolution = 99,
        }
}
