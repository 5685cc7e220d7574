/*
 * A serializable message that says what to show and when: a show flag, a time and a command from
 * the nested enum.
 */
using System;

namespace Rennoria.App {
    /// <summary>
    /// 显示参数
    /// </summary>
    [Serializable]
    internal sealed class ShowArgument {
        internal bool Show;
        internal DateTime Time;
        private Commands _command;

        internal Commands GetCommand() {
            return _command;
        }

        internal void SetCommand(Commands value) {
            _command = value;
        }

        internal enum Commands {
            ShowMainWindow = 0,
            ShowMarketing = 1,
        }
    }
}
