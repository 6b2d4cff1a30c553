// Stand-in for the hssNET sound library (hssNET.Sound, Speaker, Channel1, Music). This machine
// has no sound device, so sounds are loaded and handed out on channels but not heard.
using System.Collections.Generic;
using System.IO;

namespace hssNET
{
    public class Sound
    {
        private byte[] data;
        private uint rate;

        // Reads the whole file; a missing file throws.
        public void load(string path)
        {
            data = File.ReadAllBytes(path);
        }

        // The playback rate in samples a second.
        public void frequency(uint samplesPerSecond)
        {
            rate = samplesPerSecond;
        }

        // The handle playSound takes.
        public Sound Value()
        {
            return this;
        }
    }

    public class Speaker
    {
        private readonly Dictionary<int, Sound> channels = new Dictionary<int, Sound>();
        private int lastChannel;

        // The output format (rate, bits, stereo, buffer, channel count) only matters to a device.
        public void open(uint rate, uint bits, bool stereo, uint buffer, uint channelCount)
        {
            channels.Clear();
        }

        // Puts the sound on a new channel and returns that channel's number.
        public int playSound(Sound sound)
        {
            lastChannel++;
            channels[lastChannel] = sound;
            return lastChannel;
        }

        // The sound on the channel playSound returned.
        public Sound channel(int number)
        {
            return channels[number];
        }

        public void close()
        {
            channels.Clear();
        }
    }

    public class Channel1
    {
        public Sound Value { get; set; }
        public uint Pan { get; set; }
    }

    public class Music
    {
    }
}
