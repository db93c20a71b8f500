// Stand-in for the Avalon ConsoleLogger from the J# FOP library: writes "[LEVEL] message"
// (and a throwable's message on the next line) to Console.Out when the level is enabled.
using System;

namespace org.apache.avalon.framework.logger
{
    public class ConsoleLogger
    {
        public const int LEVEL_DEBUG = 0;
        public const int LEVEL_INFO = 1;
        public const int LEVEL_WARN = 2;
        public const int LEVEL_ERROR = 3;
        public const int LEVEL_FATAL = 4;
        public const int LEVEL_DISABLED = 5;

        private readonly int level;

        public ConsoleLogger(int level)
        {
            this.level = level;
        }

        private static void Output(string prefix, string message, java.lang.Throwable throwable)
        {
            Console.Out.WriteLine(prefix + " " + message);
            if (throwable != null)
            {
                // A throwable gives only its message here, whereas Avalon's ConsoleLogger prints
                // its whole stack trace.
                Console.Out.WriteLine(throwable.getMessage());
            }
        }

        public virtual void debug(string message) { debug(message, null); }
        public virtual void debug(string message, java.lang.Throwable throwable)
        {
            if (isDebugEnabled()) Output("[DEBUG]", message, throwable);
        }

        public virtual void info(string message) { info(message, null); }
        public virtual void info(string message, java.lang.Throwable throwable)
        {
            if (isInfoEnabled()) Output("[INFO]", message, throwable);
        }

        public virtual void warn(string message) { warn(message, null); }
        public virtual void warn(string message, java.lang.Throwable throwable)
        {
            if (isWarnEnabled()) Output("[WARN]", message, throwable);
        }

        public virtual void error(string message) { error(message, null); }
        public virtual void error(string message, java.lang.Throwable throwable)
        {
            if (isErrorEnabled()) Output("[ERROR]", message, throwable);
        }

        public virtual void fatalError(string message) { fatalError(message, null); }
        public virtual void fatalError(string message, java.lang.Throwable throwable)
        {
            if (isFatalErrorEnabled()) Output("[FATAL]", message, throwable);
        }

        public bool isDebugEnabled() { return level <= LEVEL_DEBUG; }
        public bool isInfoEnabled() { return level <= LEVEL_INFO; }
        public bool isWarnEnabled() { return level <= LEVEL_WARN; }
        public bool isErrorEnabled() { return level <= LEVEL_ERROR; }
        public bool isFatalErrorEnabled() { return level <= LEVEL_FATAL; }
    }
}
