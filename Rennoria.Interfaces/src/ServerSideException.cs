using System;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// A failure raised by a service on purpose, whose message is meant for the user.
    /// </summary>
    [Serializable]
    public class ServerSideException : Exception
    {
        public ServerSideException(bool isFriendly, string message)
            : base(message)
        {
            IsFriendly = isFriendly;
        }

        protected ServerSideException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            IsFriendly = info.GetBoolean("IsFriendly");
        }

        /// <summary>
        /// True when the message may be shown to the user as it is.
        /// </summary>
        public bool IsFriendly { get; private set; }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IsFriendly", IsFriendly);
        }
    }
}
