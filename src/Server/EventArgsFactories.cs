using System;
using System.Collections.Generic;

namespace NEXUS_NEW.Server
{
    #region command
    /// <summary>
    /// Message containing information about the domain of the message
    /// </summary>
    public class MessageComomandEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are set only in the constructor and have no setters, so they are fixed once
        /// the object is created.
        /// </summary>
        string EventInfo;
        string EventData;

        /// <summary>
        /// Creates new message comomand EventArgs
        /// </summary>
        /// <param name="Info">Message info - name of the command</param>
        /// <param name="msg">Content of the message</param>
        public MessageComomandEventArgs(string Info, string msg)
        {
            EventInfo = Info;
            EventData = msg;
        }

        /// <summary>
        /// Returns the message's Info property.
        /// </summary>
        public string GetInfo()
        {
            return EventInfo;
        }

        /// <summary>
        /// Returns the message's Data property.
        /// </summary>
        public string GetData()
        {
            return EventData;
        }
    }
    #endregion
    #region status
    /// <summary>
    /// Message containing information about the domain of the message
    /// </summary>
    public class MessageStatusEventArgs : EventArgs
    {
        string EventInfo;
        string EventData;

        /// <summary>
        /// Creates new message Status EventArgs
        /// </summary>
        /// <param name="Info"></param>
        /// <param name="msg"></param>
        public MessageStatusEventArgs(string Info, string msg)
        {
            EventInfo = Info;
            EventData = msg;
        }

        /// <summary>
        /// Returns the message's Info property.
        /// </summary>
        public string GetInfo()
        {
            return EventInfo;
        }

        /// <summary>
        /// Returns the message's Data property.
        /// </summary>
        public string GetData()
        {
            return EventData;
        }
    }
    /// <summary>
    /// Carries a received datagram as a byte list, together with an info string.
    /// </summary>
    public class MessageDataEventArgs : EventArgs
    {
        string EventInfo;
        List<byte> EventData;

        public MessageDataEventArgs(string Info, byte[] msg)
        {
            EventInfo = Info;
            // The bytes are copied into a new list, so later changes to the caller's array do not
            // show here. A null msg makes AddRange throw ArgumentNullException.
            EventData = new List<byte>();
            EventData.AddRange(msg);
        }

        /// <summary>
        /// Returns the message's Info property.
        /// </summary>
        public string GetInfo()
        {
            return EventInfo;
        }

        /// <summary>
        /// Returns the message's Data property.
        /// </summary>
        public List<byte> GetData()
        {
            // This returns the internal list itself, so a handler that changes it changes what
            // later handlers see.
            return EventData;
        }
    }
    #endregion
    #region connection
    /// <summary>
    /// Message containing information about the domain of the message
    /// </summary>
    public class MulticastConnectionStatusEventArgs : EventArgs
    {
        string EventInfo;
        /// <summary>
        /// Carries only an info string and no payload.
        /// </summary>
        public MulticastConnectionStatusEventArgs(string Info)
        {
            EventInfo = Info;
        }

        /// <summary>
        /// Returns the message's Info property.
        /// </summary>
        public string GetInfo()
        {
            return EventInfo;
        }
    }
    #endregion

}
