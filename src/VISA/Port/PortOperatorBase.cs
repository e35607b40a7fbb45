/*
 * Wraps one message-based VISA session, sending newline-terminated commands and reading replies
 * back as strings with the line ending removed. The constructor takes the session and its address
 * from the caller. Close disposes the session and clears the field, after which IsPortOpen is
 * false. WriteLine and ReadLine must only be called while the port is open.
 */
using Ivi.Visa;

namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port
{
    /// <summary>
    /// VISA端口操作基类：在一个消息会话上按行写命令、读回复
    /// </summary>
    abstract class PortOperatorBase
    {
        private IMessageBasedSession session;

        protected PortOperatorBase(IMessageBasedSession session, string address)
        {
            this.session = session;
            this.Address = address;
        }

        /// <summary>
        /// VISA地址
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// 端口是否打开
        /// </summary>
        public bool IsPortOpen
        {
            get { return session != null; }
        }

        /// <summary>
        /// 写一行命令
        /// </summary>
        public void WriteLine(string command)
        {
            // A single "\n" is appended, so callers pass commands without a terminator.
            session.RawIO.Write(command + "\n");
        }

        /// <summary>
        /// 读一行回复（去掉行尾换行）
        /// </summary>
        public string ReadLine()
        {
            // Trailing CR and LF are both trimmed, so "1.0E6\r\n" comes back as "1.0E6".
            return session.RawIO.ReadString().TrimEnd('\r', '\n');
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        public void Close()
        {
            if (session != null)
            {
                session.Dispose();
                // Clearing the field makes a repeated Close do nothing and turns IsPortOpen false.
                session = null;
            }
        }
    }
}
