// Stand-in for VisioForge.Types, the enums and event arguments shared by the VisioForge Video
// Capture, Media Player and Video Edit SDKs (VisioForge.Types.dll). Only the types the program
// names, with the member names it uses; most enums are only ever set by the designers.
using System;

namespace VisioForge.Types
{
    /// <summary>Raised by VideoEdit while it writes its output; Progress is a percentage.</summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        public int Progress { get; private set; }
    }

    /// <summary>Raised by MediaPlayer when playback stops.</summary>
    public class StopEventArgs : EventArgs
    {
    }

    // The program's files use three naming styles for the same player states; each name is an
    // alias of one of the three states.
    public enum VFMediaPlayerStatus
    {
        Stopped,
        Playing,
        Paused,
        Free = Stopped,
        vfmpsClosed = Stopped,
        Play = Playing,
        vfmpsPlaying = Playing,
        Pause = Paused
    }

    // Free is the idle state (the program only tests for Work).
    public enum VFVideoCaptureStatus { Free, Work }

    // ScreenCapture records the screen; the program itself names only the camera modes.
    public enum VFVideoCaptureMode { VideoPreview, VideoCapture, ScreenCapture }

    public enum VFImageFormat { JPEG }
    public enum VFVideoRenderer { VideoRenderer, VMR9, EVR }
    public enum VFMediaPlayerSource { File_DS }
    public enum VFVideoEditMode { Convert }
    public enum VFVideoEditOutputFormat { WMV }
    public enum VFVideoEditStretchMode { Cut }
    public enum VFVideoCaptureOutputFormat { AVI }
    public enum VFWMVMode { InternalProfile, ExternalProfile, CustomSettings }
    public enum VFWMVStreamMode { CBR }
    public enum VFWMVTVSystem { Default, Other }
    public enum VFScreenCaptureMode { Screen }
    public enum VFRotateMode { None, RotateNone = None }
    public enum VFResizeMode { Bilinear }
    public enum VFChromaColor { Green, Blue }
    public enum VFMotionCHLColor { Red, Green }
    public enum VFBarcodeType { Auto }
    public enum VFBDAType { DVBT }
    public enum VFAACObject { Main, Low }
    public enum VFAACOutput { RAW }
    public enum VFAACVersion { MPEG4 }
    public enum VFMP4AudioEncoder { }
    public enum VFAVIInterleaving { None }
    public enum VFCUDAH264FieldEncoding { Frame }
    public enum VFCUDAH264LevelIDC { Auto }
    public enum VFCUDAH264MBEncoding { CABAC }
    public enum VFCUDAH264ProfileIDC { Auto }
    public enum VFCUDAH264RateControl { CBR }
    public enum VFCUDAVideoEncoder { H264 }
    public enum VFH264Level { LevelAuto }
    public enum VFH264MBEncoding { CAVLC }
    public enum VFH264PictureType { Auto }
    public enum VFH264Profile { ProfileAuto }
    public enum VFH264RateControl { CBR }
    public enum VFH264TargetUsage { Auto }
    public enum VFH264TimeType { TimeStamp }
    public enum VFDVVideoFormat { PAL }
    public enum VFDVVideoResolution { Full }
    public enum VFEncryptionFormat { MP4_H264_AAC }
    public enum VFFFMPEGOutputFormat { FLV }
    public enum VFFFMPEGTVSystem { None }
    public enum VFIPSource { Auto_VLC }
    public enum VFLameChannelsMode { StandardStereo }
    public enum VFNetworkStreamingFormat { WMV }
    public enum VFPIPMode { Custom }
    public enum VFSBEOutputFormat { WMV }
    public enum VFSeparateCaptureMode { Normal }
    public enum VFTVTunerVideoFormat { PAL_D }
    public enum VFVorbisMode { Bitrate }
    public enum VP8EndUsageMode { Default }
    public enum VP8QualityMode { GoodQuality, Good = GoodQuality }
    public enum VFTextRotationMode { }
    public enum VFTextFlipMode { }
    public enum VFTextGradientMode { }
    public enum VFTextEffectMode { }
    public enum VFTextShapeType { }
    public enum AFCamshiftMode { RGB }
    public enum AFMotionDetectorType { TwoFramesDifference }
    public enum AFMotionProcessorType { Default, MotionAreaHighlighting }
    public enum AFObjectDetectorScalingMode { GreaterToSmaller }
    public enum AFObjectDetectorSearchMode { Single }
    public enum DecklinkAnalogOutput { Auto }
    public enum DecklinkBlackToDeckInCapture { Default }
    public enum DecklinkCaptureTimecodeSource { Auto }
    public enum DecklinkDualLinkMode { Default }
    public enum DecklinkHDTVPulldownOnOutput { Default }
    public enum DecklinkInput { Auto }
    public enum DecklinkSingleFieldOutputForSynchronousFrames { Default }
    public enum DecklinkVideoOutputDownConversionMode { Auto }
}
