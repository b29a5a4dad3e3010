/*
 * Message types for pipe messaging, each level adding one field: an operation type and text, then
 * a sender name, then a monitor EDID.
 */
using Common;
using System.IO.Pipes;

namespace CommonInterface
{
    public class DDMiMessagingMsg
    {
        public string OpType;
        public string message;

        public DDMiMessagingMsg(string optype, string msg)
        {
            OpType = optype;
            message = msg;
        }
    }

    /// <summary>
    /// A message that also carries its sender's name.
    /// </summary>
    public class SendNameMsg : DDMiMessagingMsg
    {
        public string Sender;

        public SendNameMsg(string _sender, string _op, string _message) : base(_op, _message)
        {
            Sender = _sender;
        }
    }

    public class PipeNameMsg : SendNameMsg
    {
        public Common.EDID MonitorEDID;

        /// <summary>
        /// Sender, operation and text pass up through SendNameMsg, which stores the sender and
        /// hands the rest to the base.
        /// </summary>
        public PipeNameMsg(string _sender, string _op, string _message, Common.EDID _edid) : base(_sender, _op, _message)
        {
            MonitorEDID = _edid;
        }
    }
}
