using System;


namespace SolveTix.Windows.Forms.Controls
{
    public class MixerRackChannelEventArgs : EventArgs
    {
        private int channelID;

        /// <summary>
        /// Private, so callers must supply a channel ID; -1 is only the value this constructor
        /// would leave.
        /// </summary>
        private MixerRackChannelEventArgs()
        {
            channelID = -1;
        }

        /// <summary>
        /// Called by the MixerRack object to inform the channel strip object what channelID it is
        /// </summary>
        /// <param name="currentChannelID"></param>
        public MixerRackChannelEventArgs(int currentChannelID)
        {
            channelID = currentChannelID;
        }

        /// <summary>
        /// Return the channel ID carried by this event
        /// </summary>
        public int ChannelID
        {
            get { return channelID; }
        }
    }
}
