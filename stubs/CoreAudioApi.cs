// Stand-in for CoreAudioApi, the wrapper of the Windows Core Audio (MMDevice) API: the default
// playback and recording endpoints with their master volume and mute. There is no mixer here; each
// endpoint keeps the values last set on it.
using System.Collections.Generic;

namespace CoreAudioApi
{
    public enum EDataFlow
    {
        eRender,
        eCapture
    }

    public enum ERole
    {
        eMultimedia,
        eCommunications
    }

    public class MMDeviceEnumerator
    {
        private static readonly Dictionary<EDataFlow, MMDevice> devices = new Dictionary<EDataFlow, MMDevice>();

        public MMDevice GetDefaultAudioEndpoint(EDataFlow dataFlow, ERole role)
        {
            lock (devices)
            {
                MMDevice device;
                if (!devices.TryGetValue(dataFlow, out device))
                {
                    device = new MMDevice();
                    devices[dataFlow] = device;
                }
                return device;
            }
        }
    }

    public class MMDevice
    {
        public AudioEndpointVolume AudioEndpointVolume { get; } = new AudioEndpointVolume();
    }

    public class AudioEndpointVolume
    {
        public float MasterVolumeLevelScalar { get; set; } = 1f;

        public bool Mute { get; set; }
    }
}
